/*
 * Holds a single process-wide IServiceProvider in a static field and forwards service lookups to
 * it. SetLocatorProvider must run first. It refuses a second call unless reinitialization is
 * allowed, and it returns the provider that was there before. While no provider is set, GetService
 * and GetService<T> return null or default. In the same state, the required lookups, both
 * GetServices overloads and CreateScope throw InvalidOperationException.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;

namespace Tornenix.DependencyInjection
{
    public class ServiceLocator
    {
        public static IServiceProvider Current;
        public static bool Inizialized => Current != null;

        public static IServiceProvider SetLocatorProvider(
            IServiceProvider serviceProvider, bool allowReinizialization = false)
        {
            var oldInstance = Current;

            // With the flag set, the previous provider is replaced and returned. Without it, a
            // second call throws before Current changes.
            if (oldInstance != null && !allowReinizialization)
                throw new Exception("ServiceLocator.SetLocatorProvider already done.");

            // A null argument throws here, before assignment, so Current keeps its earlier value.
            Current = serviceProvider ??
                throw new ArgumentNullException(nameof(serviceProvider));

            return oldInstance;
        }

        public static object GetService(Type serviceType)
            => Current?.GetService(serviceType);

        public static T GetService<T>()
            => Current != null ? Current.GetService<T>() : default;

        public static object GetRequiredService(Type serviceType)
            => (Current ?? throw diNotInitialized()).GetRequiredService(serviceType);

        public static T GetRequiredService<T>() where T : notnull
            => (Current ?? throw diNotInitialized()).GetRequiredService<T>();


        public static IEnumerable<T> GetServices<T>()
            => (Current ?? throw diNotInitialized()).GetServices<T>();

        public static IEnumerable<object> GetServices(Type serviceType) 
            => (Current ?? throw diNotInitialized()).GetServices(serviceType);
  

        public static IServiceScope CreateScope()
            => (Current ?? throw diNotInitialized()).CreateScope();

        static InvalidOperationException diNotInitialized() => new InvalidOperationException("ServiceLocator not initialized.");
    }
}
