/*
 * Declares parameter reads that match IParametreDao, plus UpdateParamValue, which changes a value
 * by Parametre id rather than by code.
 */
using System.Collections.Generic;
using Pritebex.Common.Infrastructure.Manager;
using Pritebex.Common.Models.Admin;

namespace Pritebex.Common.Interfaces.Manager
{
    public interface IParametreManager : IBaseManager
    {
        string GetParamValueByCodi(string codiParametre);
        IList<ParametreModel> GetAllParametres();
        void UpdateParamValue(int idParametre, string nouValor);
    }
}
