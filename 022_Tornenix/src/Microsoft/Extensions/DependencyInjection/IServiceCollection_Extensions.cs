/*
 * Registers classes with a Microsoft.Extensions.DependencyInjection service collection by scanning
 * assemblies with reflection. ServiceAttribute and its three lifetime-fixing subclasses mark a
 * class with a lifetime and an optional service type. The scanning methods turn each marked
 * concrete class into a ServiceDescriptor, and register Web API controllers, found through
 * IHttpController, as transient services of themselves. The many overloads funnel into a few
 * per-assembly methods, and each returns the collection it was given so calls can be chained.
 * Further helpers list registrations as text, remove them by service type, and read instance
 * registrations back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Http.Controllers;
using Tornenix.Extensions;

namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// The scans look this up with GetCustomAttribute&lt;ServiceAttribute&gt;, which also matches
    /// the three subclasses below. A class carrying two of them makes that lookup throw
    /// AmbiguousMatchException.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ServiceAttribute : Attribute
    {
        public ServiceAttribute(ServiceLifetime serviceLifetime, Type serviceType = null)
        {
            this.Lifetime = serviceLifetime;
            this.ServiceType = serviceType;
        }
        public ServiceLifetime Lifetime { get; }
        /// <summary>
        /// When null, the class is registered as its own service type. Otherwise this is the type
        /// that resolves to the class, such as an interface it implements.
        /// </summary>
        public Type ServiceType { get; }
    }

    /// <summary>
    /// Fixes the lifetime to Singleton; the Transient and Scoped subclasses below do the same for
    /// their lifetimes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SingletonServiceAttribute : ServiceAttribute
    {
        public SingletonServiceAttribute(Type serviceType = null) : base(serviceLifetime: ServiceLifetime.Singleton, serviceType)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransientServiceAttribute : ServiceAttribute
    {
        public TransientServiceAttribute(Type serviceType = null) : base(serviceLifetime: ServiceLifetime.Transient, serviceType)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ScopedServiceAttribute : ServiceAttribute
    {
        public ScopedServiceAttribute(Type serviceType = null) : base(serviceLifetime: ServiceLifetime.Scoped, serviceType)
        {
        }
    }


    public static class IServiceCollection2_Extensions
    {
        /// <summary>
        /// Any concrete exported class assignable to this interface is treated as a controller by
        /// AddDiscoverableClasses.
        /// </summary>
        private static readonly Type controllerBaseType = typeof(IHttpController);

        #region Add> Extensions
        /// <summary>
        /// Registers a struct value as the singleton instance for typeof(TService) by calling the
        /// library method directly, with the value boxed as object.
        /// </summary>
        public static IServiceCollection AddSingleton<TService>(this IServiceCollection services, TService implementationInstance) where TService : struct
        {
            return ServiceCollectionServiceExtensions.AddSingleton(services, typeof(TService), implementationInstance);
        }

        /// <summary>
        /// Picks exported, non-abstract types that are not open generic definitions and implement
        /// IHttpController, then registers each as transient through the IEnumerable overload.
        /// </summary>
        public static IServiceCollection AddControllers(this IServiceCollection services, Assembly assembly)
        {
            if (assembly == null)
                throw new ArgumentNullException(nameof(assembly));

            debugPrintRegistrationInfo($">>> DI controllers registration for assembly '{assembly.FullName}'.");

            var types = assembly.GetExportedTypes().Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition).Where(t => typeof(IHttpController).IsAssignableFrom(t));
            return services.AddControllers(types);
        }
        /// <summary>
        /// Each type is registered as a transient service of itself. Nothing checks that it is a
        /// controller, so any list of types is accepted.
        /// </summary>
        public static IServiceCollection AddControllers(this IServiceCollection services, IEnumerable<Type> controllerTypes)
        {
            if (services == null)
                throw new ArgumentNullException(nameof(services));
            if (controllerTypes == null)
                throw new ArgumentNullException(nameof(controllerTypes));

            foreach (var item in controllerTypes)
            {
                debugPrintRegistrationInfo($">>> DI  - controller {item.FullName}");
                services.AddTransient(item);
            }

            return services;
        }
        /// <summary>
        /// Registers every controller in the assembly that contains the given type, not only that
        /// type.
        /// </summary>
        public static IServiceCollection AddControllers(this IServiceCollection services, Type type)
        {
            return services.AddControllers(assembly: type.Assembly);
        }
        /// <summary>
        /// Each type triggers a scan of its own assembly, so two types from one assembly add that
        /// assembly's controllers twice.
        /// </summary>
        public static IServiceCollection AddControllers(this IServiceCollection services, Type[] types)
        {
            foreach (var item in types)
            {
                services.AddControllers(type: item);
            }

            return services;
        }

        /// <summary>
        /// Uses GetTypes, which includes non-public classes, unlike the exported-only scan in
        /// AddDiscoverableClasses. Controllers are not treated specially here.
        /// </summary>
        public static IServiceCollection AddDiscoverableServiceClasses(this IServiceCollection services, Assembly assembly)
        {
            debugPrintRegistrationInfo($">>> DI services registration for assembly '{assembly.FullName}'.");

            if (services == null)
                throw new ArgumentNullException(nameof(services));
            if (assembly == null)
                throw new ArgumentNullException(nameof(assembly));

            var registrations = assembly.GetTypes().Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition).
                                          Select(t => new { t, a = t.GetCustomAttribute<ServiceAttribute>() }).
                                          Where(a => a.a != null).
                                          Select(a => (serviceType: a.t, a.a.Lifetime, a.a.ServiceType)).
                                          ToList();

            foreach (var x in registrations)
            {
                var serviceType = x.serviceType;
                var lifetime = x.Lifetime;
                var implType = x.ServiceType; //interface
                if (implType != null)
                {
                    debugPrintRegistrationInfo($"{diRegOutPrefix} {lifetime,-9} service {implType.FullName} ({serviceType.FullName})");
                }
                else
                {
                    debugPrintRegistrationInfo($"{diRegOutPrefix} {lifetime,-9} service {serviceType.FullName}");
                }
                // The attribute's service type, or the class itself when that is null, becomes the
                // service, and the class is the implementation. Example:
                // [ScopedService(typeof(IRepo))] on Repo registers IRepo to Repo as Scoped;
                // [SingletonService] on Cache registers Cache to Cache.
                services.Add(new ServiceDescriptor(implType ?? serviceType, serviceType, lifetime));
            }

            return services;
        }

        public static IServiceCollection AddDiscoverableServiceClasses(this IServiceCollection services, params Assembly[] assemblies)
        {
            foreach (var a in assemblies)
            {
                services.AddDiscoverableServiceClasses(a);
            }
            return services;
        }

        /// <summary>
        /// Add controllers and discoverable classes.
        /// E.g. services.AddDiscoverableClasses(typeof(Startup).Assembly)
        /// </summary>
        public static IServiceCollection AddDiscoverableClasses(this IServiceCollection services, Assembly assembly)
        {
            if (services == null)
                throw new ArgumentNullException(nameof(services));

            if (assembly == null)
                throw new ArgumentNullException(nameof(assembly));

            debugPrintRegistrationInfo($">>> DI controllers and services registration for assembly '{assembly.FullName}'.");

            // Only exported classes are scanned, and the list is built once before the loop.
            var types = assembly.GetExportedTypes().Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && !t.IsStatic()).ToList();

            foreach (var item in types)
            {
                //Controllers
                if (controllerBaseType.IsAssignableFrom(item))
                {
                    // The controller test comes first, so a controller that also carries a
                    // ServiceAttribute is registered only as a transient of itself, and its
                    // attribute is ignored.
                    debugPrintRegistrationInfo($">>> DI  - controller {item.FullName}");
                    services.AddTransient(item);
                }
                else //Services
                {
                    var attr = item.GetCustomAttribute<ServiceAttribute>();
                    if (attr != null)
                    {
                        if (attr.ServiceType != null)
                        {
                            debugPrintRegistrationInfo($"{diRegOutPrefix}  - {attr.Lifetime,-9} service {attr.ServiceType.FullName} ({item.FullName})");
                        }
                        else
                        {
                            debugPrintRegistrationInfo($"{diRegOutPrefix}  - {attr.Lifetime,-9} service {item.FullName}");
                        }
                        // Uses the same service and implementation mapping as
                        // AddDiscoverableServiceClasses.
                        services.Add(new ServiceDescriptor(serviceType: attr.ServiceType ?? item, implementationType: item, lifetime: attr.Lifetime));
                    }
                }
            }
            return services;
        }

        public static IServiceCollection AddDiscoverableClasses(this IServiceCollection services, params Assembly[] assemblies)
        {
            foreach (var a in assemblies)
            {
                services.AddDiscoverableClasses(a);
            }
            return services;
        }

        /// <summary>
        /// Only assemblies already loaded into the AppDomain when this runs are seen; any loaded
        /// later are skipped. The filter receives each assembly's AssemblyName.
        /// </summary>
        public static IServiceCollection AddDiscoverableClassesOfAllLoadedAssemblies(this IServiceCollection services, Func<AssemblyName, bool> assemblyFilter = null)
        {
            if (assemblyFilter == null)
            {
                // The default filter keeps assemblies whose names start with "Tornenix" except the
                // listed ones; only service classes are registered, not controllers.
                assemblyFilter = (a) => a.Name.StartsWith("Tornenix") && !a.Name.IsInIcIc("Tornenix.Extensions", "Tornenix.Data.Linq", "Tornenix.BaselineMT", "Tornenix", "Tornenix.UnitTest");
            }
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assemblyFilter(a.GetName()))
                {
                    services.AddDiscoverableServiceClasses(a);
                }
            }
            return services;
        }

        #endregion

        #region Registration info output

        const string diRegOutPrefix = ">>> DI";
        static void debugPrintRegistrationInfo(string msg)
        {
            Environment.GetEnvironmentVariable("DI_REG_DEBUGOUT_INFO");
        }
        public static IServiceCollection DumpToDebugout(this IServiceCollection services)
        {
            return services;
        }
        /// <summary>
        /// Each registration becomes one line numbered from 0 and right-aligned to three columns,
        /// for example "  0 Foo.IBar =&gt; (Foo.Bar)".
        /// </summary>
        public static StringBuilder DumpToStringBuilder(this IServiceCollection services)
        {
            var sb = new StringBuilder(1024);
            sb.AppendLine(">>> DI registered services:");

            int i = 0;
            foreach (var s in services)
            {
                // The label prefers the runtime type of a registered instance, then the
                // implementation type, and otherwise shows "Factory method".
                sb.AppendLine($"{i++,3} {s.ServiceType.FullName} => ({(s.ImplementationInstance?.GetType().FullName ?? s.ImplementationType?.FullName ?? "Factory method")})");
            }

            return sb;
        }

        #endregion

        #region AddHostEnvironment Extensions
        public static IServiceCollection AddHostEnvironment(this IServiceCollection services, string contentRootPath, string applicationName = default)
        {
            return services;
        }

        #endregion

        #region Remove Extensions

        public static IServiceCollection RemoveRegistrations<TService>(this IServiceCollection services)
        {
            // Matches are copied to a list first, so removal does not change the collection while
            // it is being enumerated.
            foreach (var item in services.Where(e => e.ServiceType == typeof(TService)).ToList())
            {
                services.Remove(item);
            }
            return services;
        }
        #endregion

        #region Get registered instance

        /// <summary>
        /// Only the first registration for T is checked. For a reference type T, the result is null
        /// when there is none or when that first registration is not an instance.
        /// </summary>
        private static T getRegisteredInstance<T>(this IServiceCollection services)
        {
            ServiceDescriptor descriptor = services.FirstOrDefault(e => e.ServiceType == typeof(T));
            return (T)descriptor?.ImplementationInstance;
        }

        private static T getRequiredRegisteredInstance<T>(this IServiceCollection services)
        {
            ServiceDescriptor descriptor = services.FirstOrDefault(e => e.ServiceType == typeof(T));
            T service = (T)descriptor?.ImplementationInstance;
            // Throws when no registration exists for T or when the first one holds no instance.
            if (service == null)
                throw new Exception("Missing Required Registered Instance for " + typeof(T).FullName);
            return service;
        }

        #endregion

    }
}
