namespace Microsoft.Extensions.DependencyInjection;

public static class ServiceProvider_Extensions {

	/// <summary>
	/// Shorthand for <code> ServiceLocator.SetLocatorProvider(<paramref name="serviceProvider"/>, true) </code>
	/// </summary>
	/// <param name="onlyIfNotAlreadyRegisterd">prevents swapping the service provider if one has already been registered.
	/// If <code>false</code> (default), any pre-registered services (through <see cref="ServiceLocator.SetLocatorProvider"/>) will be disposed.</param>
	public static ServiceProvider RegisterAsLocatorProvider(this ServiceProvider serviceProvider, bool onlyIfNotAlreadyRegisterd = false) {
		// With the flag false, the provider is always replaced; with it true, it is set only when
		// the locator has not yet been initialized.
		if( ! onlyIfNotAlreadyRegisterd
				|| !Tornenix.DependencyInjection.ServiceLocator.Inizialized) {
			Tornenix.DependencyInjection.ServiceLocator.SetLocatorProvider(serviceProvider, true);
		}

		return serviceProvider;
	}
}
