/*
 * Details of one card transaction as read from JSON. Every value is a string, so amounts, dates
 * and expiry are neither parsed nor validated here. Newtonsoft fills the object through the
 * private constructor, and no setter is public. Null members are left out when the object is
 * serialized.
 */
using Newtonsoft.Json;

namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Models
{
    internal class TrxDetail
    {
        /// <summary>
        /// Each parameter binds to the property of the same name without regard to case, so rRN
        /// fills RRN and ePosInvoice fills EPosInvoice; renaming a parameter to no longer match a
        /// property leaves that value null.
        /// </summary>
        [JsonConstructor]
        private TrxDetail(string trxNo, string cardName, string trxrequiredField, string trxDateTime, string maskedCardNo, string cardExpiryDate, string cardHolderVerf, string trxAmount, string currency, string authCode, string rRN, string ePosInvoice)
        {
            TrxNo = trxNo;
            CardName = cardName;
            TrxrequiredField = trxrequiredField;
            TrxDateTime = trxDateTime;
            MaskedCardNo = maskedCardNo;
            CardExpiryDate = cardExpiryDate;
            CardHolderVerf = cardHolderVerf;
            TrxAmount = trxAmount;
            Currency = currency;
            AuthCode = authCode;
            RRN = rRN;
            EPosInvoice = ePosInvoice;
        }

        [JsonProperty("TrxNo", NullValueHandling = NullValueHandling.Ignore)]
        public string TrxNo { get; private set; }

        [JsonProperty("CardName", NullValueHandling = NullValueHandling.Ignore)]
        public string CardName { get; private set; }

        [JsonProperty("TrxrequiredField", NullValueHandling = NullValueHandling.Ignore)]
        public string TrxrequiredField { get; private set; }

        [JsonProperty("TrxDateTime", NullValueHandling = NullValueHandling.Ignore)]
        public string TrxDateTime { get; private set; }

        /// <summary>
        /// The card number is stored as received; this class applies no masking of its own.
        /// </summary>
        [JsonProperty("MaskedCardNo", NullValueHandling = NullValueHandling.Ignore)]
        public string MaskedCardNo { get; private set; }

        [JsonProperty("CardExpiryDate", NullValueHandling = NullValueHandling.Ignore)]
        public string CardExpiryDate { get; private set; }

        [JsonProperty("CardHolderVerf", NullValueHandling = NullValueHandling.Ignore)]
        public string CardHolderVerf { get; private set; }

        /// <summary>
        /// The amount stays as text, so its decimal separator and precision are whatever the sender
        /// used.
        /// </summary>
        [JsonProperty("TrxAmount", NullValueHandling = NullValueHandling.Ignore)]
        public string TrxAmount { get; private set; }

        [JsonProperty("Currency", NullValueHandling = NullValueHandling.Ignore)]
        public string Currency { get; private set; }

        [JsonProperty("AuthCode", NullValueHandling = NullValueHandling.Ignore)]
        public string AuthCode { get; private set; }

        [JsonProperty("RRN", NullValueHandling = NullValueHandling.Ignore)]
        public string RRN { get; private set; }

        /// <summary>
        /// Unlike the other keys, this one starts with a lowercase letter; changing it breaks
        /// reading data written with the existing key.
        /// </summary>
        [JsonProperty("ePosInvoice", NullValueHandling = NullValueHandling.Ignore)]
        public string EPosInvoice { get; private set; }
    }
}
