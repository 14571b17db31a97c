using System;

namespace Pritebex.Common.Utils
{
    /// <summary>
    /// Utilitats per passar els filtres a les consultes
    /// </summary>
    public static class QueryUtils
    {
        /// <summary>
        /// Prepara el paràmetre per a una cerca LIKE per qualsevol part del text; buit o nul troba tots els valors
        /// </summary>
        public static string FormatLikeMiddleParam(string valor)
        {
            return "%" + (valor ?? string.Empty) + "%";
        }

        /// <summary>
        /// Data mínima dels filtres de data que no s'han informat
        /// </summary>
        public static DateTime GetMinDataIniciFiltre()
        {
            return new DateTime(1900, 1, 1);
        }

        /// <summary>
        /// Data màxima dels filtres de data que no s'han informat
        /// </summary>
        public static DateTime GetMaxDataFiFiltre()
        {
            return new DateTime(9999, 12, 31);
        }
    }
}
