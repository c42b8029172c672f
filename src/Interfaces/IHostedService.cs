namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Interfaces
{
    /// <summary>
    /// A service the plugin starts when it loads and stops when it unloads.
    /// </summary>
    internal interface IHostedService
    {
        void Start();
        void Stop();
    }
}
