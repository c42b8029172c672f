/*
 * Stores a typed object as JSON in a payment data context's custom data and reads it back. Null
 * data is not written, so the context keeps what it had. Reading returns null for a null context
 * or for blank or unparsable data.
 */
using Newtonsoft.Json;

namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Extension
{
    internal static class PaymentDataContextExtension
    {
        internal static void SetCustomDataJson<T>(this Resto.Front.Api.IPaymentDataContext context, T data)
            where T : class
        {
            if (data == null)
                return;
            string json = JsonConvert.SerializeObject(data);
            context.SetCustomData(json);
        }

        internal static T GetCustomDataJson<T>(this Resto.Front.Api.IPaymentDataContext context)
            where T : class
        {
            if (context == null)
                return default;
            var json = context.GetCustomData();
            if (!json.TryParseJson<T>(out var data, out _))
                return default;
            return data;
        }
    }
}
