/*
 * Answers company queries by binding parameters to named NHibernate queries on the inherited
 * session and mapping rows to list, detail or plain string results. Each call builds and binds its
 * own query and keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using Pritebex.Common.Domain.Entities;
using Pritebex.Data.Infrastructure.Dao;
using Pritebex.Common.Utils;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Resources;
using NHibernate;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Models.Empresa;


namespace Pritebex.Data.Dao
{
    /// <summary>
    /// Data access for companies: list search, detail, offers and contact emails. Every method logs
    /// the failure and rethrows it as PritebexDaoException with the generic database error, so
    /// callers see one exception type.
    /// </summary>
    public class EmpresaDao : BaseDao<Empresa,int>, IEmpresaDao
    {
        public IList<ItemLlistaEmpreses> ConsultarEntitats(ParamsSearchEmpreses parametres)
        {
            try
            {
                IQuery query = this.Session.GetNamedQuery("GetEmpresesByFiltre");
                // Only the name goes through FormatLikeMiddleParam; CIF and email are bound as
                // given, and zero province or town ids are passed unchanged, so how blank or zero
                // filters behave is decided by the named query.
                query.SetString("cif", parametres.Cif);
                query.SetString("nom", QueryUtils.FormatLikeMiddleParam(parametres.Nom));
                query.SetString("mail", parametres.Email);
                query.SetInt32("idProvincia", parametres.IdProvincia);
                query.SetInt32("idPoblacio", parametres.IdPoblacio);
                return query.List<ItemLlistaEmpreses>();
            }
            catch (Exception ex)
            {
                logger.Error("EmpresaDao.ConsultarEntitats", ex);
                throw new PritebexDaoException(CommonErrors.ErrorBD, ex);
            }
        }

        public DetallEmpresa GetDetallEmpresa(int idEmpresa)
        {
            try
            {
                IQuery query = this.Session.GetNamedQuery("GetDetallEmpresaById");
                query.SetInt32("idEmpresa", idEmpresa);
                // UniqueResult gives null when no company matches and throws when more than one
                // row comes back; that throw is wrapped below like any other failure.
                return query.UniqueResult<DetallEmpresa>();
            }
            catch (Exception ex)
            {
                logger.Error("EmpresaDao.GetDetallEmpresa", ex);
                throw new PritebexDaoException(CommonErrors.ErrorBD, ex);
            }
        }
        
        public IList<ItemOfertesEmpresa> GetOfertesEmpresa(int idEmpresa)
        {
            try
            {
                IQuery query = this.Session.GetNamedQuery("GetOfertesEmpresaByIdEmpresa");
                query.SetInt32("idEmpresa", idEmpresa);
                return query.List<ItemOfertesEmpresa>();
            }
            catch (Exception ex)
            {
                logger.Error("EmpresaDao.GetOfertesEmpresa", ex);
                throw new PritebexDaoException(CommonErrors.ErrorBD, ex);
            }
        }

        public IList<string> GetAllEmailsFromEmpreses()
        {
            try
            {
                IQuery query = this.Session.GetNamedQuery("GetAllEmailsFromEmpreses");
                // Typing the list as string means the named query must return one scalar column;
                // duplicate addresses are not removed here.
                return query.List<string>();
            }
            catch (Exception ex)
            {
                logger.Error("EmpresaDao.GetAllEmailsFromEmpreses", ex);
                throw new PritebexDaoException(CommonErrors.ErrorBD, ex);
            }
        }
    }
}
