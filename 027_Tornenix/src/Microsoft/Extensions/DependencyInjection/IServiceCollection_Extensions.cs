using System;
using log4net;

namespace Microsoft.Extensions.DependencyInjection;

public static class IServiceCollection_Extensions {

	/// <summary>
	/// Enables Log4Net functionality on <see cref="IServiceCollection" />.
	/// </summary>
	/// <returns>The <see cref="IServiceCollection"/> so that additional calls can be chained.</returns>
	public static IServiceCollection AddLog4Net(
			this IServiceCollection services,
			string loggerName) {

		if(services is null)
			throw new ArgumentNullException(nameof( services ));

		if(loggerName is null)
			throw new ArgumentNullException(nameof( loggerName ));


		// Log4Net configuration runs before the logger is fetched, so the registered singleton is
		// bound to a configured repository.
		Tornenix.Extensions.Log4Net.Configure();
		services.AddSingleton(
			LogManager.GetLogger(loggerName)
		);

		return services;
	}

}
