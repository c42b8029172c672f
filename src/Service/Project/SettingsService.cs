/*
 * Reads plugin configuration from the application's default Settings through ISettingsService,
 * with each property re-reading the stored value on every access.
 */
using Resto.Front.Api.RENMETEC.PaymentPlugin.Interfaces;

namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Service.Project
{
    internal class SettingsService : ISettingsService
    {
        public string ComPort => Properties.Settings.Default.ComPort;

        /// <summary>
        /// Backed by the setting named TerminalTableRecordIndex, not TerminalIndex.
        /// </summary>
        public string TerminalIndex => Properties.Settings.Default.TerminalTableRecordIndex;

        public bool NeedTips => Properties.Settings.Default.NeedTips;

        /// <summary>
        /// Backed by the setting named Mid.
        /// </summary>
        public string MerchantID => Properties.Settings.Default.Mid;
    }
}
