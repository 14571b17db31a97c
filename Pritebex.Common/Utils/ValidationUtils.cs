/*
 * Format checks for an email address, a company tax code, a personal id, and a card number with
 * its security code. IsCifValid sums the characters between the first and last ones, doubling
 * those at odd positions and reducing each product to its digit sum through SumaDigitos. It then
 * compares the ten's complement of the total with the last character, as a digit or a letter
 * depending on the first character.
 */
using System.Text.RegularExpressions;
using System;

namespace Pritebex.Common.Utils
{
    public static class ValidationUtils
    {
        public static bool IsEmail(string mail)
        {
            //Regex for mail validation
            Regex emailReg = new Regex(@"^[A-Z0-9._%+-]+@[A-Z0-9.-]+\.[A-Z]{2,4}$", RegexOptions.IgnoreCase);

            // Regex.IsMatch throws ArgumentNullException on null, and the domain must end in a dot
            // followed by 2 to 4 letters.
            return emailReg.IsMatch(mail);
        }

        public static bool IsCifValid(string cif)
        {
            string[] control = new string[] { "J", "A", "B", "C", "D", "E", "F", "G", "H", "I" };
            string firstNumber, lastNumber, sequence;
            int addPair, addOdd, totalSum, lastDigit, tmpNumber;
            bool validResult = false;

            // a cif needs at least its first and last characters, as IsNifValid checks the length first
            if (string.IsNullOrEmpty(cif) || cif.Length < 2)
                return false;

            // get first number
            firstNumber = cif[0].ToString();

            // get last number
            lastNumber = cif[cif.Length - 1].ToString();

            // get cif format: 7-8 number
            sequence = cif.Substring(1, cif.Length - 2);

            addPair = addOdd = totalSum = lastDigit = 0;

            // adding nums
            for (int i = 0; i < sequence.Length; i++)
            {
                // A non-digit fails TryParse and leaves tmpNumber at 0, so it adds nothing to
                // either sum.
                int.TryParse(sequence[i].ToString(), out tmpNumber);

                // even positions
                if ((i + 1) % 2 == 0)
                {
                    addPair += tmpNumber;
                }
                // add odds
                else
                {
                    tmpNumber *= 2;
                    addOdd += SumaDigitos(tmpNumber);
                }
            }

            // Example: for A1234567 plus a check character, the sequence is 1234567; the odd
            // positions 1, 3, 5, 7 double to 2, 6, 10, 14 with digit sums 2 + 6 + 1 + 5 = 14, the
            // even positions add 2 + 4 + 6 = 12, and the total is 26.
            totalSum += addPair + addOdd;
            lastDigit = totalSum % 10;

            // apply 10's complement
            if (lastDigit != 0)
            {
                // A total of 26 ends in 6, so the check value is 4, while a total ending in 0
                // keeps 0; lastDigit stays within 0..9, the range of control's indexes.
                lastDigit = 10 - lastDigit;
            }

            switch (firstNumber)
            {
                case "A":
                case "B":
                case "E":
                case "H":
                    validResult = (lastNumber == lastDigit.ToString()); // lastNumber == equivalente numeric
                    break;
                case "K":
                case "P":
                case "Q":
                case "S":
                    // For the example total, control[4] is "D", the letter these first characters
                    // require.
                    validResult = (lastNumber == control[lastDigit]); // lastNumber == equivalente alfabetic
                    break;
                default: // every case
                    // Any other first character, a digit included, accepts either form, so the
                    // example could end in 4 or D.
                    validResult = (lastNumber == lastDigit.ToString() || lastNumber == control[lastDigit]);
                    break;
            }

            return validResult;
        }

        public static bool IsNifValid(string nif)
        {
            string control = "TRWAGMYFPDXBNJZSQVHLCKE";
            int tmpNumber;
            char letra;
            if (string.IsNullOrEmpty(nif) || nif.Length != 9)
                return false;

            if (!int.TryParse(nif.Substring(0, 8), out tmpNumber))
                return false;

            // 12345678 % 23 is 14, which picks Z, so 12345678Z passes, with lowercase z too
            // because the comparison ignores case.
            letra = control[tmpNumber % 23];

            return letra.ToString().Equals(nif.Substring(8, 1), StringComparison.InvariantCultureIgnoreCase);
        }

        public static bool IsTarjaValida(string numTarjaCredit, string codiValidacio)
        {
            if (string.IsNullOrEmpty(numTarjaCredit)) { return false; }
            if (string.IsNullOrEmpty(codiValidacio)) { return false; }
            if (numTarjaCredit.Length != 16) { return false; }
            if (codiValidacio.Length != 3) { return false; }
            // The number must parse as a nonzero decimal, so sixteen zeros or any letters fail,
            // and a code of "000" fails the same way.
            if (ParseUtils.ParseDecimal(numTarjaCredit) == 0) { return false; }
            if (ParseUtils.ParseInt32(codiValidacio) == 0) { return false; }
            
            // Aquest algoritme es extremadament trivial i simplement verifica que
            // el CCV (o si es vol la validacio de la tarja) coincideixi amb els darrers
            // 3 digits del numero de la targeta de credit.
            return numTarjaCredit.EndsWith(codiValidacio);
        }
        
        #region Metodes privats
        /// <summary>
        /// Adds the decimal digits of a non-negative value, so 14 gives 5; here it receives only
        /// doubled digits from 0 to 18.
        /// </summary>
        private static int SumaDigitos(int digitos)
        {
            string lista = digitos.ToString();
            int suma = 0;
            int numDigit = 0;
            for (int i = 0; i < lista.Length; i++)
            {
                int.TryParse(lista[i].ToString(), out numDigit);
                suma += numDigit;
            }

            return suma;
        }
        #endregion
    }
}
