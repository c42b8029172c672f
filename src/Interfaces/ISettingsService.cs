/*
 * Terminal settings: COM port, terminal index, merchant id and whether tips are asked for.
 */
namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Interfaces
{
    internal interface ISettingsService
    {
        string ComPort { get; }
        string TerminalIndex { get; }
        bool NeedTips { get; }
        string MerchantID { get; }
    }
}
