/*
 * Validates and stores Empresa data and wraps the IEmpresaDao queries. GuardarEmpresa runs every
 * field check first and throws one PritebexBusinessException listing all failures. It then copies
 * the DetallEmpresa model onto a new Empresa entity and calls SaveOrUpdate. The other methods
 * check little or nothing and delegate to the DAO. Each method logs a PritebexDaoException and
 * rethrows it as PritebexBusinessException.
 */
using System.Collections.Generic;
using System.Text;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Empresa;
using Pritebex.Common.Resources;
using Pritebex.Common.Utils;
using Pritebex.Manager.Infrastructure.Base;

namespace Pritebex.Business.Manager
{
    public class EmpresaManager : BaseManager, IEmpresaManager
    {
        /// <summary>
        /// Validation sits outside the try block, so its exception goes to the caller without being
        /// logged here.
        /// </summary>
        public int GuardarEmpresa(DetallEmpresa empresa)
        {
            StringBuilder sb = new StringBuilder();

            if (string.IsNullOrEmpty(empresa.Nom))
            {
                sb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.Nom));
            }

            if (string.IsNullOrEmpty(empresa.Cif))
            {
                sb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.Cif));
            }
            else if (!ValidationUtils.IsCifValid(empresa.Cif))
            {
                sb.AppendLine(string.Format(CommonErrors.CifInvalid, CommonFields.Cif));
            }

            if (string.IsNullOrEmpty(empresa.Email))
            {
                sb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.EMail));
            }
            else if (!ValidationUtils.IsEmail(empresa.Email))
            {
                sb.AppendLine(string.Format(CommonErrors.FormatIncorrecte, CommonFields.EMail));
            }

            // IdPoblacio must be positive; 0 or a negative value adds the required-field message.
            if (empresa.IdPoblacio <= 0)
            {
                sb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.Poblacio));
            }

            if (sb.Length > 0)
            {
                throw new PritebexBusinessException(sb.ToString());
            }

            try
            {
                Empresa eEmpresa = new Empresa();
                // Id is copied from the model and passed to SaveOrUpdate along with the other
                // fields.
                eEmpresa.Id = empresa.Id;
                eEmpresa.Nom = empresa.Nom;
                eEmpresa.Cif = empresa.Cif;
                eEmpresa.Adreca = empresa.Adreca;
                eEmpresa.Email = empresa.Email;

                if (empresa.IdPoblacio > 0)
                {
                    eEmpresa.Poblacio = new Poblacio(empresa.IdPoblacio);
                }
                else
                {
                    eEmpresa.Poblacio = null;
                }

                eEmpresa.Contactes = empresa.Contactes;

                var empresaDao = GetDao<IEmpresaDao>();
                // Returns the value produced by SaveOrUpdate.
                return empresaDao.SaveOrUpdate(eEmpresa);
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("EmpresaManager.GuardarEmpresa", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        public IList<ItemLlistaEmpreses> ConsultarEntitats(ParamsSearchEmpreses parametres)
        {
            // A search with no filters set (NumParametresInformats is 0) is rejected before the
            // DAO is called.
            if (parametres.NumParametresInformats == 0)
            {
                throw new PritebexBusinessException(CommonErrors.NoParametresCerca);
            }

            try
            {
                var empresaDao = GetDao<IEmpresaDao>();
                return empresaDao.ConsultarEntitats(parametres);
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("EmpresaManager.ConsultarEntitats", ex);
                throw new PritebexBusinessException(ex);
            }

        }

        public DetallEmpresa GetDetallEmpresa(int idEmpresa)
        {
            try
            {
                var empresaDao = GetDao<IEmpresaDao>();
                var detallEmpresa = empresaDao.GetDetallEmpresa(idEmpresa);

                // Makes two DAO calls: first the detail, then the Ofertes list, which is attached
                // to the returned detail.
                detallEmpresa.Ofertes = empresaDao.GetOfertesEmpresa(idEmpresa);

                return detallEmpresa;
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("EmpresaManager.GetDetallEmpresa", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        public IList<string> GetAllEmailsFromEmpreses()
        {
            try
            {
                return GetDao<IEmpresaDao>().GetAllEmailsFromEmpreses();
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("EmpresaManager.GetAllEmailsFromEmpreses", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        public void EsborrarEmpreses(int[] idEmpreses)
        {
            try
            {
                var empresaDao = GetDao<IEmpresaDao>();

                // Deletes one Empresa per id, in array order, each through an entity built from
                // the id alone. An empty array makes no calls. If a Delete throws, the loop stops,
                // and the ids before it have already been passed to Delete.
                foreach (var idEmpresa in idEmpreses)
                {
                    empresaDao.Delete(new Empresa(idEmpresa));
                }
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("EmpresaManager.EsborrarEmpreses", ex);
                throw new PritebexBusinessException(ex);
            }
        }
    }
}
