/*
 * Declares Empresa management: saving a DetallEmpresa and receiving an int, searching, loading
 * details by id, collecting e-mail addresses, and deleting several Empresa records at once from an
 * array of ids.
 */
using System.Collections.Generic;
using Pritebex.Common.Infrastructure.Manager;
using Pritebex.Common.Models.Empresa;

namespace Pritebex.Common.Interfaces.Manager
{
    public interface IEmpresaManager : IBaseManager
    {
        int GuardarEmpresa(DetallEmpresa empresa);
        IList<ItemLlistaEmpreses> ConsultarEntitats(ParamsSearchEmpreses parametres);
        DetallEmpresa GetDetallEmpresa(int idEmpresa);
        IList<string> GetAllEmailsFromEmpreses();
        void EsborrarEmpreses(int[] idEmpreses);
    }
}
