/*
 * Serves lookup lists and parameters. The three list operations fetch id/description pairs from
 * the lookup manager and put a placeholder entry at the front, with id 0 and the
 * CommonFields.ComboSeleccioni text, so the placeholder is always the first row a client receives.
 * The parameter operations pass straight through to the parameter manager. Business exceptions
 * become Server faults with their message.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Common;
using Pritebex.Common.Models.Admin;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Resources;
using Pritebex.WCF.Contracts;
using Pritebex.WCF.Infrastructure.Service;

namespace Pritebex.WCF.Services
{
    public class TaulesBase : BaseService, ITaulesBase
    {
        public IList<ItemIdDescripcio> GetLlistaProvincies()
        {
            IList<ItemIdDescripcio> llista = new List<ItemIdDescripcio>();
            try
            {
                ITaulesBaseManager taulesBaseManager = GetManager<ITaulesBaseManager>();
                // The manager's list replaces the local one, and the insert below changes that
                // same list object. The list must allow Insert: a fixed-size IList such as an
                // array throws NotSupportedException, which is not wrapped in a fault.
                llista = taulesBaseManager.GetProvincies();

                // Example: the manager returns (5, A), (8, B), and the client gets (0,
                // placeholder), (5, A), (8, B). A null list throws NullReferenceException, not a
                // fault.
                llista.Insert(0, new ItemIdDescripcio(0, CommonFields.ComboSeleccioni));
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }

            return llista;
        }

        public IList<ItemIdDescripcio> GetLlistaPoblacionsByProvincia(int idProvincia)
        {
            IList<ItemIdDescripcio> llista = new List<ItemIdDescripcio>();
            try
            {
                ITaulesBaseManager taulesBaseManager = GetManager<ITaulesBaseManager>();
                // Filtering by province is left to the manager. The placeholder is added even when
                // the province has no towns, so an empty result still returns one entry.
                llista = taulesBaseManager.GetPoblacionsByIdProvincia(idProvincia);

                llista.Insert(0, new ItemIdDescripcio(0, CommonFields.ComboSeleccioni));
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }

            return llista;
        }


        public IList<ItemIdDescripcio> GetLlistaCategories()
        {
            IList<ItemIdDescripcio> llista = new List<ItemIdDescripcio>();
            try
            {
                ITaulesBaseManager taulesBaseManager = GetManager<ITaulesBaseManager>();
                llista = taulesBaseManager.GetCategories();

                // Categories get the same id-0 placeholder at index 0 as provinces and towns.
                llista.Insert(0, new ItemIdDescripcio(0, CommonFields.ComboSeleccioni));
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }

            return llista;
        }

        public IList<ParametreModel> GetAllParametres()
        {
            try
            {
                IParametreManager parametreManager = GetManager<IParametreManager>();
                // Unlike the lookup lists, this list gets no placeholder.
                return parametreManager.GetAllParametres();
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }

        public void UpdateParamValue(int idParametre, string nouValor)
        {
            try
            {
                IParametreManager parametreManager = GetManager<IParametreManager>();
                // The new value is passed as a string, and any parsing or checking of it happens
                // in the manager.
                parametreManager.UpdateParamValue(idParametre, nouValor);
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }
    }
}
