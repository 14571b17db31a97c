/*
 * Lenient converters that don't throw for bad input: unparsable text gives a DateTime with zero
 * ticks or 0, and unreadable bytes give null.
 */
using System;
using System.IO;
using System.Drawing;

namespace Pritebex.Admin.Utils
{
    public static class ParseUtils
    {
        public static DateTime ParseDateTime(string date)
        {
            DateTime result = new DateTime(0);
            try
            {
                // TryParse follows the current culture, so the order of day and month depends on
                // the machine's regional settings.
                if (DateTime.TryParse(date, out result)) return result;
                return new DateTime(0);
            }
            catch
            {
                return new DateTime(0);
            }
        }

        public static decimal ParseDecimal(string numero)
        {
            decimal result = 0;
            try
            {
                // This also depends on the culture: "1,5" is 1.5 where the comma is the decimal
                // separator, and 15 where it groups thousands.
                if (decimal.TryParse(numero, out result)) return result;
                return 0;
            }
            catch
            {
                return 0;
            }
        }

        public static int ParseInt32(string numero)
        {
            int result = 0;
            try
            {
                if (int.TryParse(numero, out result)) return result;
                return 0;
            }
            catch
            {
                return 0;
            }
        }

        public static Image ParseImageFromByteArray(byte[] byteImage)
        {
            Image converted;

            try
            {
                MemoryStream stream = new MemoryStream(byteImage, 0, byteImage.Length);
                stream.Write(byteImage, 0, byteImage.Length);

                // A null array already fails at byteImage.Length, and that failure or any invalid
                // image data ends in the catch and returns null.
                converted = Image.FromStream(stream, true);
            }
            catch
            {
                converted = null;
            }

            return converted;
        }
    }
}
