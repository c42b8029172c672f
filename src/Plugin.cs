/*
 * Ties the plugin's services to its lifetime through a dependency-injection container. The
 * constructor registers the context wrapper, settings and transaction verification as singletons
 * and the lifetime log service as a hosted service. It then builds the provider and starts the
 * hosted services, so the start line is logged as soon as the host creates the plugin. Dispose
 * stops them, then disposes the provider.
 */
using Microsoft.Extensions.DependencyInjection;
using Resto.Front.Api.RENMETEC.PaymentPlugin.Extension;
using Resto.Front.Api.RENMETEC.PaymentPlugin.Interfaces;
using Resto.Front.Api.RENMETEC.PaymentPlugin.Service.Project;
using Resto.Front.Api.RENMETEC.PaymentPlugin.Service.Project.Validators;

namespace Resto.Front.Api.RENMETEC.PaymentPlugin
{
    /// <summary>
    /// The class the host creates when it loads the plugin and disposes when it unloads it.
    /// </summary>
    public sealed class Plugin : IFrontPlugin
    {
        private readonly ServiceProvider _services;

        public Plugin()
        {
            var services = new ServiceCollection();
            services.AddSingleton<IPluginContextWrapper, PluginContextWrapper>();
            services.AddSingleton<ISettingsService, SettingsService>();
            services.AddSingleton<ITransactionVerification, TransactionVerification>();
            services.AddHostedService<PluginLifetimeLogService>();
            _services = services.BuildServiceProvider();
            _services.StartHost();
        }

        public void Dispose()
        {
            _services.StopHost();
            _services.Dispose();
        }
    }
}
