/*
 * Exposes the static PluginContext log, operation, integration and notification services through
 * an instance, so callers can depend on IPluginContextWrapper.
 */
using Resto.Front.Api.RENMETEC.PaymentPlugin.Interfaces;

namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Service.Project
{
    internal class PluginContextWrapper : IPluginContextWrapper
    {
        /// <summary>
        /// Each member is virtual, so a subclass can override it and return other services.
        /// </summary>
        public virtual ILog Log => PluginContext.Log;
        public virtual IOperationService Operation => PluginContext.Operations;
        public virtual IPluginIntegrationService Integration => PluginContext.Integration;
        public virtual INotificationService Notification => PluginContext.Notifications;
    }
}
