/*
 * Exercises the purchase, comment, mail-queue and statistics managers against stored data. The
 * tests build a company, an offer and users through Dades and act through a manager. They check
 * the results either by reading back through other managers or by scanning the pending mail queue
 * with HiHaCorreu. The purchase test also checks that one failing call reports several validation
 * errors together in a single business exception.
 */
using System;
using System.Linq;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Browse;
using Pritebex.Common.Models.Compra;
using Pritebex.Common.Resources;
using Pritebex.Data.Infrastructure.Factory;
using Xunit;

namespace Pritebex.Tests.Manager
{
    public class CompraTests
    {
        private static bool HiHaCorreu(string destinatari, string text)
        {
            // True when any pending mail to that recipient contains the text; the substring match
            // lets the text sit inside longer HTML bodies.
            return Crida.Fer(() => DaoFactory.GetDao<ICuaCorreuDao>().GetCorreusPendents()).Any(c => c.Destinatari == destinatari && c.Text.Contains(text));
        }

        [Fact]
        public void ComprarArticle_GuardaLaCompraIEncuaElsDosCorreus()
        {
            var empresa = Dades.Empresa();
            // GuardarEmpresa returns the new id, which both the offer and the company mail check
            // need.
            empresa.Id = Crida.Fer(() => Crida.Manager<IEmpresaManager>().GuardarEmpresa(empresa));
            var oferta = Dades.NovaOferta(empresa.Id, 2);
            var usuari = Dades.NouUsuari();

            var manager = Crida.Manager<ICompraUsuariManager>();
            int idCompra = Crida.Fer(() => manager.ComprarArticle(oferta.IdOferta, usuari.LoginUsuari, "1234567890123456", "456", "http://oferta/1"));
            // One purchase queues mail to the buyer, carrying the buyer's name and the purchase
            // code, and mail to the company, carrying the buyer's NIF.
            Assert.True(HiHaCorreu(usuari.Email, "Joan Garcia Serra"));
            Assert.True(HiHaCorreu(usuari.Email, "Codi de la compra: " + idCompra));
            Assert.True(HiHaCorreu(empresa.Email, usuari.Nif));

            Assert.Equal(1, Crida.Fer(() => Crida.Manager<IOfertaManager>().GetDetallOfertaForWCF(oferta.IdOferta, false)).NumCompres);
            Assert.True(Crida.Fer(() => Crida.Manager<IUsuariManager>().OfertaCompradaPerUsuari(oferta.IdOferta, usuari.IdUsuari)));
            var compra = Crida.Fer(() => manager.ConsultarCompres(new ParamsSearchCompres { Titol = oferta.Titol, Categories = new[] { 2 } })).Single();
            Assert.Equal(idCompra, compra.IdCompra);
            // 50 and 40 are the sale and base prices the purchase is expected to carry over from
            // the offer.
            Assert.Equal(50m, compra.PreuVenda);
            Assert.Equal(40m, compra.PreuBase);
            Assert.Equal(idCompra, Crida.Fer(() => Crida.Manager<IUsuariManager>().GetDetallUsuariById(usuari.IdUsuari)).LlistaCompres.Single().IdCompra);

            // Offer id 0 and a code that does not match the card must both be reported in the one
            // exception's message, so validation collects its errors instead of stopping at the
            // first.
            var error = Assert.Throws<PritebexBusinessException>(() => Crida.Fer(() => manager.ComprarArticle(0, usuari.LoginUsuari, "1234567890123456", "999", "")));
            Assert.Contains(CommonErrors.ErrorNoArticle, error.Message);
            Assert.Contains(CommonErrors.ErrorTarjaNoValida, error.Message);
        }

        [Fact]
        public void AfegirComentari_CertificaElCompradorIActualitzaLaNota()
        {
            var oferta = Dades.NovaOferta(Dades.NovaEmpresa(), 2);
            var comprador = Dades.NouUsuari();
            var altre = Dades.NouUsuari();
            Crida.Fer(() => Crida.Manager<ICompraUsuariManager>().ComprarArticle(oferta.IdOferta, comprador.LoginUsuari, "1234567890123456", "456", ""));

            var manager = Crida.Manager<IComentariOfertaManager>();
            Crida.Fer(() => manager.AfegirComentari(oferta.IdOferta, comprador.LoginUsuari, "Molt bo", 8));
            Crida.Fer(() => manager.AfegirComentari(oferta.IdOferta, altre.LoginUsuari, "Normal", 5));
            var comentaris = Crida.Fer(() => manager.GetComentarisOferta(oferta.IdOferta));
            // Only the user who bought the offer is marked certified; the other commenter is not.
            Assert.True(comentaris.Single(c => c.Comentari == "Molt bo").UsuariCertificat);
            Assert.False(comentaris.Single(c => c.Comentari == "Normal").UsuariCertificat);
            // The average note counts both comments, certified or not: (8 + 5) / 2 = 6.5.
            Assert.Equal(6.5m, Crida.Fer(() => Crida.Manager<IOfertaManager>().GetDetallOfertaForWeb(oferta.IdOferta)).NotaMitja);

            // A comment with empty text and a note of 11 must be refused with a business
            // exception.
            Assert.Throws<PritebexBusinessException>(() => Crida.Fer(() => manager.AfegirComentari(oferta.IdOferta, altre.LoginUsuari, "", 11)));
        }

        [Fact]
        public void Correu_RecomanacioIOfertesPerCategoria()
        {
            var manager = Crida.Manager<ICuaCorreuManager>();
            string amic = "amic" + Dades.Unic() + "@prova.cat";
            Crida.Fer(() => manager.EnqueueMailRecommend(new RecommendPopUpModel { NomAmic = "Pere", MailAmic = amic, NomPropi = "Marta", Missatge = "Mira-la", Titol = "Oferta" }, "http://oferta/2"));
            // The recommendation mail embeds the sender's name and a link to the offer address
            // that was passed in.
            Assert.True(HiHaCorreu(amic, "Marta et recomana aquesta oferta de Pritebex.NET: <a href=\"http://oferta/2\">"));

            // The user and the offer are both built with 3; ProcessMailOfertes must then queue
            // mail to that user that contains the offer title and the name in FormatName's
            // surname-first form.
            var usuari = Dades.NouUsuari(3);
            var oferta = Dades.NovaOferta(Dades.NovaEmpresa(), 3);
            Crida.Fer(() => manager.ProcessMailOfertes());
            Assert.True(HiHaCorreu(usuari.Email, "Garcia Serra, Joan"));
            Assert.True(HiHaCorreu(usuari.Email, oferta.Titol));
        }

        [Fact]
        public void Estadistiques_SetDiesOmplertsAmbZerosIElDiaDAvui()
        {
            var oferta = Dades.NovaOferta(Dades.NovaEmpresa(), 1);
            var usuari = Dades.NouUsuari();
            Crida.Fer(() => Crida.Manager<ICompraUsuariManager>().ComprarArticle(oferta.IdOferta, usuari.LoginUsuari, "1234567890123456", "456", ""));

            var manager = Crida.Manager<IEstadistiquesManager>();
            foreach (var serie in new[] { Crida.Fer(() => manager.GetEstadisticaVendes()), Crida.Fer(() => manager.GetEstadisticaBeneficis()),
                                          Crida.Fer(() => manager.GetEstadisticaRegistres()), Crida.Fer(() => manager.GetEstadisticaPublicacions()) })
            {
                // Each series covers exactly eight days, from seven days ago through today, in
                // order, with days that have no data still present; Range(-7, 8) yields -7 to 0.
                Assert.Equal(Enumerable.Range(-7, 8).Select(d => DateTime.Today.AddDays(d)), serie.Select(v => v.Data));
                // The purchase, user and offer created above all fall on today, so today's value,
                // the last one in each series, must be positive.
                Assert.True(serie.Last().Valor > 0);
            }
        }
    }
}
