/*
 * Answers purchase searches by passing the parameters to the purchase manager and returning its
 * list unchanged.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Compra;
using Pritebex.Common.Exceptions;
using Pritebex.WCF.Contracts;
using Pritebex.WCF.Infrastructure.Service;

namespace Pritebex.WCF.Services
{
    public class Compres : BaseService, ICompres
    {
        public IList<ItemLlistaCompres> ConsultarCompres(ParamsSearchCompres parametres)
        {
            try
            {
                return GetManager<ICompraUsuariManager>()
                            .ConsultarCompres(parametres);
            }
            catch (PritebexBusinessException ex)
            {
                // Only business exceptions become a fault, with the exception's message as the
                // reason and the Server code. Other exceptions leave the method as they were
                // thrown.
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }
    }
}
