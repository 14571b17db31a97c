namespace Pritebex.Common.Models.Common
{
    using System;

    /// <summary>
    /// Classe per poder retornar una fila de dades del tipus data valor decimal, utilitzat per Ctx
    /// </summary>
    public class ItemDataValor
    {
        public DateTime Data { get; set; }
        public Decimal Valor { get; set; }

        public ItemDataValor()
        {
        }

        /// <summary>
        /// DateTime throws ArgumentOutOfRangeException for an impossible date such as day 31 in
        /// month 2.
        /// </summary>
        public ItemDataValor(int day, int month, int year, decimal valor)
        {
            Data = new DateTime(year, month, day);
            this.Valor = valor;
        }

        /// <summary>
        /// A long value widens to Decimal without loss, so counts of any size are kept exactly.
        /// </summary>
        public ItemDataValor(int day, int month, int year, long valor)
        {
            Data = new DateTime(year, month, day);
            this.Valor = valor;
        }

        public ItemDataValor(DateTime data, int valor)
        {
            this.Data = data;
            this.Valor = valor;
        }
    }
}
