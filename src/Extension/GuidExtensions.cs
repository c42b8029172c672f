/*
 * Gives a Guid's first twelve hex digits with dashes removed, which are its first two groups.
 */
using System;

namespace Resto.Front.Api.RENMETEC.PaymentPlugin.Extension
{
    internal static class GuidExtensions
    {
        internal static string ToShortString(this Guid guid)
            => guid.ToString().Replace("-", "").Substring(0, 12);
    }
}
