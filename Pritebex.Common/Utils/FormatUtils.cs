/*
 * Turns amounts, dates and personal names into display strings, using the current culture's
 * separators.
 */
using System;
namespace Pritebex.Common.Utils
{
    public static class FormatUtils
    {
        public static string FormatImport(decimal import)
        {
            // A custom format with grouping, two fixed decimals and a literal euro sign: 1234.5
            // gives "1,234.50 €" in a culture that groups with a comma.
            return import.ToString("##,##0.00 €");
        }

        public static string FormatData(DateTime data)
        {
            // DateTime(0) is the value ParseUtils.ParseDateTime returns on failure, and it prints
            // as empty instead of as year 0001.
            if (data == new DateTime(0)) { return ""; }

            return data.ToString("dd/MM/yyyy");
        }

        public static string FormatDecimal(decimal import)
        {
            return import.ToString("##,##0.00");
        }

        public static string FormatName(string nom, string cognom1, string cognom2)
        {
            string cadena = "{1}, {0}";
            // With cognom2 the result is "cognom1 cognom2, nom"; without it, index 2 is simply
            // unused, giving "cognom1, nom".
            if (!string.IsNullOrEmpty(cognom2))
            {
                cadena = "{1} {2}, {0}";
            }

            return string.Format(cadena, nom, cognom1, cognom2);
        }

        public static string FormatNameSurname(string nom, string cognom1, string cognom2)
        {
            string cadena = "{0} {1} {2}";

            return string.Format(cadena, nom, cognom1, cognom2);
        }
    }
}
