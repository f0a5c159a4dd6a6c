/*
 * Attributes that mark a class for dependency-injection registration with a lifetime, an optional
 * service type and an optional custom registrator type. The three derived attributes only fix the
 * lifetime to Scoped, Singleton or Transient and pass the other arguments to ServiceAttribute,
 * whose constructor checks the registrator type.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Microsoft.Extensions.DependencyInjection;

[AttributeUsage( AttributeTargets.Class )]
public class ScopedServiceAttribute : ServiceAttribute {
	public ScopedServiceAttribute(
			Type serviceType = null,
			Type customRegistrator = null
			)
		: base(
				ServiceLifetime.Scoped,
				serviceType,
				customRegistrator
		)
	{  }
}

[AttributeUsage( AttributeTargets.Class )]
public class ServiceAttribute : System.Attribute {

	public ServiceLifetime Lifetime { get; }
	public Type            ServiceType { get; }
	public Type            CustomRegistrator { get; }

	public ServiceAttribute(
			ServiceLifetime serviceLifetime,
			Type serviceType = null,
			Type customRegistrator = null
		) {
		
		// A registrator type must implement ICustomDiRegistrator and have a public parameterless
		// constructor, or constructing the attribute throws; attribute constructors run when the
		// attribute is read through reflection, so the error appears then.
		if(customRegistrator != null) {
			if(!customRegistrator.GetTypeInfo().ImplementedInterfaces.Contains( typeof(ICustomDiRegistrator))) {
				throw new Exception(
						$"Type {customRegistrator.FullName} doesn't implement ICustomDiRegistrator interface."
				);
			}
			if(customRegistrator.GetConstructor( Type.EmptyTypes ) == null) {
				throw new Exception(
						$"Type {customRegistrator.FullName} doesn't have a required public empty constructor."
				);
			}
		}

		Lifetime          = serviceLifetime;
		ServiceType       = serviceType;
		CustomRegistrator = customRegistrator;
	}
}

[AttributeUsage( AttributeTargets.Class )]
public class SingletonServiceAttribute : ServiceAttribute {
	public SingletonServiceAttribute(
			Type serviceType = null,
			Type customRegistrator = null
			)
		: base(
				ServiceLifetime.Singleton,
				serviceType,
				customRegistrator
		)
	{  }
}

[AttributeUsage( AttributeTargets.Class )]
public class TransientServiceAttribute : ServiceAttribute {
	public TransientServiceAttribute(
			Type serviceType = null,
			Type customRegistrator = null
			)
		: base(
				ServiceLifetime.Transient,
				serviceType,
				customRegistrator
		)
	{  }
}
