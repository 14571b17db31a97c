/*
 * Declares a mail queue. The Enqueue methods add messages, either from a raw recipient, title and
 * body or built from a recommendation, a purchase or a welcome, while ProcessMailQueue and
 * ProcessMailOfertes take no arguments and return nothing.
 */
using Pritebex.Common.Infrastructure.Manager;
using Pritebex.Common.Models.Browse;

namespace Pritebex.Common.Interfaces.Manager
{
    public interface ICuaCorreuManager : IBaseManager
    {
        void EnqueueMail(string destinatari, string titol, string message);
        void EnqueueMailRecommend(RecommendPopUpModel model, string linkOferta);
        void EnqueueMailCompraUsuari(int idCompra, string linkOferta);
        void EnqueueMailCompraEmpresa(int idCompra, string linkOferta);
        void EnqueueMailBenvinguda(int idUsuari);
        void ProcessMailQueue();
        void ProcessMailOfertes();
    }
}
