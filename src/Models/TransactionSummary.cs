/*
 * Per-card counts and amounts for debit, credit and overall totals, each kept as a string exactly
 * as it appears in the JSON. Newtonsoft builds instances through the private constructor, matching
 * parameter names to properties without regard to case. No setter is public, so values stay as
 * read. Null members are omitted when serialized.
 */
using Newtonsoft.Json;

namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Models
{
    internal class TransactionSummary
    {
        [JsonConstructor]
        private TransactionSummary(string cardName, string debitQty, string debitAmount, string creditQty, string creditAmount, string totalQty, string totalValue)
        {
            CardName = cardName;
            DebitQty = debitQty;
            DebitAmount = debitAmount;
            CreditQty = creditQty;
            CreditAmount = creditAmount;
            TotalQty = totalQty;
            TotalValue = totalValue;
        }

        [JsonProperty("CardName", NullValueHandling = NullValueHandling.Ignore)]
        public string CardName { get; private set; }

        [JsonProperty("DebitQty", NullValueHandling = NullValueHandling.Ignore)]
        public string DebitQty { get; private set; }

        [JsonProperty("DebitAmount", NullValueHandling = NullValueHandling.Ignore)]
        public string DebitAmount { get; private set; }

        [JsonProperty("CreditQty", NullValueHandling = NullValueHandling.Ignore)]
        public string CreditQty { get; private set; }

        [JsonProperty("CreditAmount", NullValueHandling = NullValueHandling.Ignore)]
        public string CreditAmount { get; private set; }

        /// <summary>
        /// TotalQty and TotalValue are taken as supplied; nothing here adds the debit and credit
        /// figures to derive them.
        /// </summary>
        [JsonProperty("TotalQty", NullValueHandling = NullValueHandling.Ignore)]
        public string TotalQty { get; private set; }

        [JsonProperty("TotalValue", NullValueHandling = NullValueHandling.Ignore)]
        public string TotalValue { get; private set; }
    }
}
