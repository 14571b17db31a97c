/*
 * Offer service that hands saving, searching and detail loading to the offer manager and returns
 * its results as they are. Business exceptions from those calls become Server faults that carry
 * their message.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Oferta;
using Pritebex.Common.Exceptions;
using Pritebex.WCF.Contracts;
using Pritebex.WCF.Infrastructure.Service;

namespace Pritebex.WCF.Services
{
    public class Ofertes : BaseService, IOfertes
    {
        public int GuardarOfertaFromWCF(DetallOfertaWcf oferta)
        {
            try
            {
                // The manager receives the WCF-shaped detail directly, and its int result is
                // returned as is.
                return GetManager<IOfertaManager>()
                            .GuardarOfertaFromWCF(oferta);
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }

        public IList<ItemLlistaOfertes> ConsultarOfertes(ParamsSearchOfertes parametres)
        {
            try
            {
                // The search rules live in the manager, and its list is returned unchanged.
                return GetManager<IOfertaManager>()
                            .ConsultarOfertes(parametres);
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }

        /// <summary>
        /// The flag is named recuperarImatge here and carregarImatge in IOfertes. WCF takes
        /// parameter names from the contract interface, so the difference does not change the
        /// message.
        /// </summary>
        public DetallOfertaWcf GetDetallOfertaForWCF(int idOferta, bool recuperarImatge)
        {
            try
            {
                // The flag is forwarded unchanged, so the manager decides whether the image is
                // loaded into the returned detail.
                return GetManager<IOfertaManager>()
                            .GetDetallOfertaForWCF(idOferta, recuperarImatge);
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }

        public void EsborrarOfertes(int[] idOfertes)
        {
            // Every call throws. NotSupportedException is not a PritebexBusinessException, so it is
            // not wrapped in a Server fault.
            throw new NotSupportedException();
        }
    }
}
