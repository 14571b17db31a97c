/*
 * Declares storing and reading an offer's image as a raw byte array keyed by Oferta id.
 */
using Pritebex.Common.Infrastructure.Manager;

namespace Pritebex.Common.Interfaces.Manager
{
    public interface IFotoOfertaManager : IBaseManager
    {
        void GuardarFotoOferta(int idOferta, byte[] foto);
        byte[] GetImageFromOferta(int idOferta);
    }
}
