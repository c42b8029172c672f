/*
 * Registers implementations of the plugin's hosted-service interface in a dependency-injection
 * container and starts or stops them all from the built provider. Services are started in
 * registration order and stopped in reverse, so one registered earlier outlives those that may
 * depend on it. Register before building the provider, then call StartHost, then StopHost.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using System;
using System.Linq;

namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Extension
{
    internal static class AppHostExtension
    {
        public static IServiceCollection AddHostedService<THostedService>(this IServiceCollection services) where THostedService : 
            class,
            Interfaces.IHostedService
        {
            if (services == null)
                throw new ArgumentNullException();
            // TryAddEnumerable skips a second registration of the same implementation type, so
            // each type starts once.
            services.TryAddEnumerable(
                ServiceDescriptor.Singleton<Interfaces.IHostedService, THostedService>());
            return services;
        }

        public static void StartHost(this IServiceProvider services)
        {
            foreach (var service in services.GetServices<Interfaces.IHostedService>())
            {
                service.Start();
            }
        }

        public static void StopHost(this IServiceProvider services)
        {
            foreach (var service in services.GetServices<Interfaces.IHostedService>().Reverse())
            {
                service.Stop();
            }
        }
    }
}
