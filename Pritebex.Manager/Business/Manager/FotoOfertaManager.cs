/*
 * Stores and reads the photo bytes of an Oferta through IFotoOfertaDao. Saving updates the
 * FotoOferta record found for that Oferta, or creates a new one when none is found. Reading
 * returns the stored bytes, or an empty array when there are none.
 */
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
    public class FotoOfertaManager : BaseManager, IFotoOfertaManager
    {
        public void GuardarFotoOferta(int idOferta, byte[] foto)
        {
            try
            {
                var fotoOfertaDao = GetDao<IFotoOfertaDao>();
                var fotoOferta = fotoOfertaDao.GetByIdOferta(idOferta);

                // When no record exists a new FotoOferta is created. The Oferta link is set only
                // when it is missing, so a record that was found keeps its own link.
                if (fotoOferta == null)
                {
                    fotoOferta = new FotoOferta();
                }

                if (fotoOferta.Oferta == null)
                {
                    fotoOferta.Oferta = new Oferta(idOferta);
                }

                // The byte array is stored exactly as passed, with no size or content checks.
                fotoOferta.Foto = foto;
                
                fotoOfertaDao.SaveOrUpdate(fotoOferta);
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("EmpresaManager.GetAllEmailsFromEmpreses", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        public byte[] GetImageFromOferta(int idOferta)
        {
            // Starts as an empty array, so a missing record or a null photo returns zero bytes
            // rather than null.
            byte[] sortida = new byte[0];

            try
            {
	            var fotoOfertaDao = GetDao<IFotoOfertaDao>();
                var fotoOferta = fotoOfertaDao.GetByIdOferta(idOferta);

                if (fotoOferta != null && fotoOferta.Foto != null)
                {
                    sortida = fotoOferta.Foto;
                }

                return sortida;
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("EmpresaManager.GetImageFromOferta", ex);
                throw new PritebexBusinessException(ex);
            }
        }
    }
}
