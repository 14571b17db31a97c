/*
 * Builds daily series of sales, profits, registrations and publications for charts. Each method
 * takes a list of date/value items from a DAO, then pads it so that each of the seven days before
 * today has an entry, adding a zero value for days with no data. The DAO list is changed in place
 * and returned. DAO exceptions are logged and wrapped as business exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Infrastructure.Dao;
using Pritebex.Common.Exceptions;
using Pritebex.Manager.Infrastructure.Base;
using Pritebex.Manager.Infrastructure.Factory;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Models.Common;

namespace Pritebex.Business.Manager
{
    public class EstadistiquesManager : BaseManager, IEstadistiquesManager
    {
        /// <summary>
        /// Sales series from the purchase DAO, padded to cover the last seven days.
        /// </summary>
        public IList<ItemDataValor> GetEstadisticaVendes()
        {
            try
            {
                //realitzar la consulta
                IList<ItemDataValor> vendes = GetDao<ICompraUsuariDao>().GetEstadisticaVendes();

                //emplenar els '0'
                DateTime primerDia = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // The window starts at midnight seven days ago: if today is day D, the loop covers
                // D-7 through D-1, and today is never padded.
                primerDia = primerDia.AddDays(-7);
                DateTime dataAux;

                for (int i = 0; i < 7; i++)
                {
                    dataAux = primerDia.AddDays(i);

                    // Matching uses exact DateTime equality, so a DAO item only counts for a day
                    // when its date is at midnight with no time part.
                    if (vendes.Where(v => v.Data == dataAux).Count() == 0)
                    {
                        // Inserting at index i keeps the list in date order when the DAO list is
                        // sorted ascending and has no date before the window; for example, with
                        // data only for D-5, zeros go at indexes 0 and 1, D-5 stays at 2, and
                        // zeros fill 3 to 6.
                        vendes.Insert(i, new ItemDataValor(dataAux, 0));
                    }
                }

                //retornar resultat
                return vendes;
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("EstadistiquesManager.GetEstadisticaVendes", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// Same padding as the sales series, applied to the profit figures from the purchase DAO.
        /// </summary>
        public IList<ItemDataValor> GetEstadisticaBeneficis()
        {
            try
            {
                //realitzar la consulta
                IList<ItemDataValor> beneficis = GetDao<ICompraUsuariDao>().GetEstadisticaBeneficis();

                //emplenar els '0'
                DateTime primerDia = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                primerDia = primerDia.AddDays(-7);
                DateTime dataAux;

                for (int i = 0; i < 7; i++)
                {
                    dataAux = primerDia.AddDays(i);

                    if (beneficis.Where(v => v.Data == dataAux).Count() == 0)
                    {
                        beneficis.Insert(i, new ItemDataValor(dataAux, 0));
                    }
                }

                //retornar resultat
                return beneficis;
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("EstadistiquesManager.GetEstadisticaBeneficis", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// Same padding, applied to the registration counts from the user DAO.
        /// </summary>
        public IList<ItemDataValor> GetEstadisticaRegistres()
        {
            try
            {
                //realitzar la consulta
                IList<ItemDataValor> registres = GetDao<IUsuariDao>().GetEstadisticaRegistres();

                //emplenar els '0'
                DateTime primerDia = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                primerDia = primerDia.AddDays(-7);
                DateTime dataAux;

                for (int i = 0; i < 7; i++)
                {
                    dataAux = primerDia.AddDays(i);

                    if (registres.Where(v => v.Data == dataAux).Count() == 0)
                    {
                        registres.Insert(i, new ItemDataValor(dataAux, 0));
                    }
                }

                //retornar resultat
                return registres;
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("EstadistiquesManager.GetEstadisticaRegistres", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// Same padding, applied to the publication counts from the offer DAO.
        /// </summary>
        public IList<ItemDataValor> GetEstadisticaPublicacions()
        {
            try
            {
                //realitzar la consulta
                IList<ItemDataValor> publicacions = GetDao<IOfertaDao>().GetEstadisticaPublicacions();

                //emplenar els '0'
                DateTime primerDia = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                primerDia = primerDia.AddDays(-7);
                DateTime dataAux;

                for (int i = 0; i < 7; i++)
                {
                    dataAux = primerDia.AddDays(i);

                    if (publicacions.Where(v => v.Data == dataAux).Count() == 0)
                    {
                        publicacions.Insert(i, new ItemDataValor(dataAux, 0));
                    }
                }

                //retornar resultat
                return publicacions;
            }
            catch (PritebexDaoException ex)
            {
                // Only DAO failures are caught; any other exception, for example from Insert,
                // propagates unwrapped.
                logger.Error("EstadistiquesManager.GetEstadisticaPublicacions", ex);
                throw new PritebexBusinessException(ex);
            }
        }
    }
}
