/*
 * Checks the JSON helpers behind terminal replies and stored payment data: TryParseJson into
 * TrxDetail or SummaryReport, the SetCustomDataJson and GetCustomDataJson round trip through an
 * IPaymentDataContext, and ToShortString on a Guid.
 */
using System;
using Resto.Front.Api.RENMETEC.PaymentPlugin.Extension;
using Resto.Front.Api.RENMETEC.PaymentPlugin.Models;
using Xunit;

namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Tests
{
    public class ExtensionTests
    {
        /// <summary>
        /// Besides the twelve checked fields the reply carries a Terminal key, and parsing still
        /// succeeds with it present.
        /// </summary>
        private const string Reply = "{\"TrxNo\":\"000123\",\"CardName\":\"VISA\",\"TrxrequiredField\":\"Y\"," +
            "\"TrxDateTime\":\"2026-12-14 10:05\",\"MaskedCardNo\":\"4111********1111\",\"CardExpiryDate\":\"12/28\"," +
            "\"CardHolderVerf\":\"PIN\",\"TrxAmount\":\"15.50\",\"Currency\":\"AZN\",\"AuthCode\":\"A1B2C3\"," +
            "\"RRN\":\"634812345678\",\"ePosInvoice\":\"INV-7\",\"Terminal\":\"unknown key\"}";

        private readonly RecordingLog _log = new RecordingLog();

        /// <summary>
        /// xUnit makes a new instance per test, so each test installs an empty log and its error
        /// count starts at zero.
        /// </summary>
        public ExtensionTests() => PluginContext.Log = _log;

        [Fact]
        public void TerminalReplyFillsEveryField()
        {
            Assert.True(Reply.TryParseJson<TrxDetail>(out var d, out var error));
            Assert.Equal("", error);
            Assert.Equal(new[] { "000123", "VISA", "Y", "2026-12-14 10:05", "4111********1111", "12/28", "PIN", "15.50", "AZN", "A1B2C3", "634812345678", "INV-7" },
                new[] { d.TrxNo, d.CardName, d.TrxrequiredField, d.TrxDateTime, d.MaskedCardNo, d.CardExpiryDate, d.CardHolderVerf, d.TrxAmount, d.Currency, d.AuthCode, d.RRN, d.EPosInvoice });
        }

        [Fact]
        public void SummaryReportHasOneRowPerCardTypeAndMissingKeysStayNull()
        {
            // Two rows: VISA with every figure, and MASTER with only a name and a total quantity;
            // the figures stay strings.
            var json = "{\"Trasactions\":[{\"CardName\":\"VISA\",\"DebitQty\":\"2\",\"DebitAmount\":\"30.00\",\"CreditQty\":\"1\"," +
                "\"CreditAmount\":\"5.00\",\"TotalQty\":\"3\",\"TotalValue\":\"25.00\"},{\"CardName\":\"MASTER\",\"TotalQty\":\"1\"}]}";
            Assert.True(json.TryParseJson<SummaryReport>(out var report, out _));
            Assert.Equal(2, report.Trasactions.Count);
            var visa = report.Trasactions[0];
            Assert.Equal(new[] { "VISA", "2", "30.00", "1", "5.00", "3", "25.00" },
                new[] { visa.CardName, visa.DebitQty, visa.DebitAmount, visa.CreditQty, visa.CreditAmount, visa.TotalQty, visa.TotalValue });
            Assert.Equal("MASTER", report.Trasactions[1].CardName);
            // Keys missing from a row leave those properties null, not empty.
            Assert.Null(report.Trasactions[1].DebitQty);

            // An empty object still parses, leaving the row list null rather than empty.
            Assert.True("{}".TryParseJson<SummaryReport>(out var empty, out _));
            Assert.Null(empty.Trasactions);
        }

        /// <summary>
        /// Empty input is rejected before parsing and logs nothing; truncated JSON and a literal
        /// null each log one error. The out value is null in every case.
        /// </summary>
        [Theory]
        [InlineData("", "Input string is null or empty", 0)]
        [InlineData("{\"TrxNo\":", "JSON Error: ", 1)]
        [InlineData("null", "Error: Null DeserializeObject", 1)]
        public void BadReplyGivesFalseAndTheReason(string input, string errorStart, int logged)
        {
            Assert.False(input.TryParseJson<TrxDetail>(out var d, out var error));
            Assert.Null(d);
            Assert.StartsWith(errorStart, error);
            Assert.Equal(logged, _log.Errors.Count);
        }

        [Fact]
        public void PaymentDataRoundTripsThroughTheContext()
        {
            var context = new MemoryPaymentDataContext();
            Reply.TryParseJson<TrxDetail>(out var detail, out _);
            context.SetCustomDataJson(detail);
            Assert.Contains("\"ePosInvoice\":\"INV-7\"", context.Data);
            Assert.Equal("634812345678", context.GetCustomDataJson<TrxDetail>().RRN);

            // Storing null keeps the earlier data, so the next read still gives the first
            // transaction.
            context.SetCustomDataJson<TrxDetail>(null);
            Assert.Equal("000123", context.GetCustomDataJson<TrxDetail>().TrxNo);
        }

        [Fact]
        public void PaymentDataIsNullWithoutContextOrWhenItDoesNotParse()
        {
            // A null context, a context without data and data that is not JSON all read back as
            // null instead of throwing.
            Assert.Null(((IPaymentDataContext)null).GetCustomDataJson<TrxDetail>());
            Assert.Null(new MemoryPaymentDataContext().GetCustomDataJson<TrxDetail>());
            Assert.Null(new MemoryPaymentDataContext { Data = "not json" }.GetCustomDataJson<TrxDetail>());
        }

        [Fact]
        public void ShortStringIsTheFirstTwelveHexDigits()
        {
            // Hyphens are dropped and the first twelve hex digits are kept: 3f2504e0 then 4f89.
            Assert.Equal("3f2504e04f89", Guid.Parse("3f2504e0-4f89-11d3-9a0c-0305e82c3301").ToShortString());
        }
    }
}
