/*
 * Company service whose four operations each fetch the company manager, pass their arguments
 * straight through and return its result unchanged. The only behaviour added here is turning
 * business exceptions into faults with the Server code and the exception's message. Any other
 * exception leaves the method as thrown.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Empresa;
using Pritebex.Common.Exceptions;
using Pritebex.WCF.Contracts;
using Pritebex.WCF.Infrastructure.Service;

namespace Pritebex.WCF.Services
{
    public class Entitats : BaseService, IEntitats
    {
        public int GuardarEntitat(DetallEmpresa empresa)
        {
            int rdo = -1;
            try
            {
                IEmpresaManager empresaManager = GetManager<IEmpresaManager>();
                // The method returns only after this call succeeds, so callers always get
                // GuardarEmpresa's value and never the initial one.
                rdo = empresaManager.GuardarEmpresa(empresa);
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }

            return rdo;
        }

        public IList<ItemLlistaEmpreses> ConsultarEntitats(ParamsSearchEmpreses parametres)
        {
            try
            {
                // Filtering is done by the manager, and its list comes back as it returned it.
                return GetManager<IEmpresaManager>()
                            .ConsultarEntitats(parametres);
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }

        public DetallEmpresa GetDetallEmpresa(int idEmpresa)
        {
            try
            {
                return GetManager<IEmpresaManager>()
                            .GetDetallEmpresa(idEmpresa);
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }

        public void EsborrarEmpreses(int[] idEmpreses)
        {
            try
            {
                IEmpresaManager empresaManager = GetManager<IEmpresaManager>();
                // The whole id array goes to the manager in one call. How empty, duplicate or
                // unknown ids are handled is left to the manager.
                empresaManager.EsborrarEmpreses(idEmpreses);
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }
    }
}
