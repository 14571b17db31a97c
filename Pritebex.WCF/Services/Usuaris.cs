/*
 * User service that forwards saving, searching, loading by id and deleting to the user manager,
 * passing arguments through and returning results unchanged.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Users;
using Pritebex.Common.Exceptions;
using Pritebex.WCF.Contracts;
using Pritebex.WCF.Infrastructure.Service;

namespace Pritebex.WCF.Services
{
    /// <summary>
    /// Only PritebexBusinessException becomes a FaultException. Any other exception leaves these
    /// methods as it is.
    /// </summary>
    public class Usuaris : BaseService, IUsuaris
    {
        public int GuardarUsuari(DetallUsuari usuari, bool updatePassword)
		{
			int rdo = -1;
			try
			{
                IUsuariManager usuariManager = GetManager<IUsuariManager>();
                // updatePassword is forwarded as given, and the manager decides whether the stored
                // password changes.
                rdo = usuariManager.GuardarUsuari(usuari, updatePassword);
			}
			catch (PritebexBusinessException ex)
			{
				throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
			}

			// Reached only after GuardarUsuari succeeds, so the caller gets the manager's value
			// rather than the initial one.
			return rdo;
		}

		public IList<ItemLlistaUsuaris> ConsultarUsuaris(ParamsSearchUsuaris parametres)
        {
			try
			{
                // Search parameters go to the manager as received, and the returned list is not
                // filtered further.
                return GetManager<IUsuariManager>()
                            .ConsultarUsuaris(parametres);
			}
			catch (PritebexBusinessException ex)
			{
				throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
			}
        }

		public DetallUsuari GetDetallUsuari(int idUsuari)
        {
            try
            {
                // The contract operation is GetDetallUsuari, but the manager method used is
                // GetDetallUsuariById, called with the same id.
                return GetManager<IUsuariManager>()
                            .GetDetallUsuariById(idUsuari);
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }

		public void EsborrarUsuaris(int[] idUsuaris)
        {
			try
			{
                IUsuariManager usuariManager = GetManager<IUsuariManager>();
                // All ids go to the manager in a single call, and no check for empty or repeated
                // ids is made here.
                usuariManager.EsborrarUsuaris(idUsuaris);
			}
			catch (PritebexBusinessException ex)
			{
				throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
			}
        }
        
    }
}
