/*
 * Holds the list of transaction summaries read from the JSON key "Trasactions", set only by the
 * constructor; a null list is left out when serialized.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Models
{
    internal class SummaryReport
    {
        [JsonConstructor]
        private SummaryReport(List<TransactionSummary> trasactions)
        {
            Trasactions = trasactions;
        }

        [JsonProperty("Trasactions", NullValueHandling = NullValueHandling.Ignore)]
        public List<TransactionSummary> Trasactions { get; private set; }
    }
}
