/*
 * Parses text leniently with the current culture and returns a fixed fallback instead of throwing:
 * DateTime(0), 0 or false.
 */
using System;
using System.Linq;

namespace Pritebex.Common.Utils
{
    public static class ParseUtils
    {
        public static DateTime ParseDateTime(string date)
        {
            DateTime data;
            // The explicit DateTime(0) fallback is the sentinel that FormatUtils.FormatData turns
            // into an empty string.
            if (DateTime.TryParse(date, out data)) { return data; }

            return new DateTime(0);
        }

        public static decimal ParseDecimal(string numero)
        {
            decimal numeroParsejat = new decimal(0);
            if (decimal.TryParse(numero, out numeroParsejat)) { return numeroParsejat; }

            return new decimal(0);
        }

        public static int ParseInt32(string numero)
        {
            int numeroParsejat = 0;
            if (int.TryParse(numero, out numeroParsejat)){ return numeroParsejat; }

            return 0;
        }

        public static bool ParseBool(string cadena)
        {
            if (string.IsNullOrEmpty(cadena)){ return false; }

            // Matches the listed words case-insensitively, and otherwise returns true only for an
            // integer above zero: "s" and "5" give true, while "0", "-1" and "no" give false.
            string[] valorsBool = new string[] { "TRUE", "CERT", "S", "T" };
            if (valorsBool.Contains(cadena.ToUpper())) { return true; }

            return (ParseInt32(cadena) > 0);
        }
    }
}
