/*
 * Statistics service with four operations that share one shape: fetch the statistics manager,
 * return the ItemDataValor list it builds, and turn a business exception into a Server fault that
 * carries its message.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Pritebex.Common.Models.Common;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.WCF.Contracts;
using Pritebex.WCF.Infrastructure.Service;

namespace Pritebex.WCF.Services
{
    public class Estadistiques : BaseService, IEstadistiques
    {
        public IList<ItemDataValor> GetEstadisticaVendes()
        {
            try
            {
                // There is no input. The series is returned exactly as the manager produced it,
                // with no sorting or filling added here.
                return GetManager<IEstadistiquesManager>().GetEstadisticaVendes();
            }
            catch (PritebexBusinessException ex)
            {
                // Clients receive the business message as the fault reason. Exceptions of any
                // other type are not converted here.
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }

        public IList<ItemDataValor> GetEstadisticaBeneficis()
        {
            try
            {
                // Same pattern as the sales series, using the profits query.
                return GetManager<IEstadistiquesManager>().GetEstadisticaBeneficis();
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }

        public IList<ItemDataValor> GetEstadisticaRegistres()
        {
            try
            {
                // Same pattern, using the registrations query.
                return GetManager<IEstadistiquesManager>().GetEstadisticaRegistres();
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }

        public IList<ItemDataValor> GetEstadisticaPublicacions()
        {
            try
            {
                // Same pattern, using the publications query.
                return GetManager<IEstadistiquesManager>().GetEstadisticaPublicacions();
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }
    }
}
