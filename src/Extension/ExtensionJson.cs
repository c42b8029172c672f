/*
 * Turns a JSON string into a typed object without throwing, reporting success as a bool and
 * failure as a message. Blank input is rejected before parsing. Parser errors and other exceptions
 * are written to the plugin log along with the raw data and returned with a prefix.
 */
using Newtonsoft.Json;
using System;

namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Extension
{
    internal static class ExtensionJson
    {
        private static readonly JsonSerializerSettings _settings = new JsonSerializerSettings()
        {
            MissingMemberHandling = MissingMemberHandling.Ignore
        };

        internal static bool TryParseJson<T>(this string json, out T result, out string error)
        {
            error = string.Empty;
            if (string.IsNullOrWhiteSpace(json))
            {
                error = "Input string is null or empty";
                result = default;
                return false;
            }
            try
            {
                // A JSON literal null deserializes to null; throwing here reports it as an error
                // instead of a successful null result.
                result = JsonConvert.DeserializeObject<T>(json, _settings) ?? throw new Exception("Null DeserializeObject");
                return true;
            }
            catch (JsonException jsonErr)
            {
                PluginContext.Log.Error($"JSON parse error: {jsonErr.Message}, data: {json}");
                error = "JSON Error: " + jsonErr.Message;
            }
            catch (Exception err)
            {
                PluginContext.Log.Error($"General error in TryParseJson: {err.Message}, data: {json}, stack trace: {err.StackTrace}");
                error = "Error: " + err.Message;
            }
            result = default;
            return false;
        }
    }
}
