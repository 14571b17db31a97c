/*
 * Exercises the offer manager through Crida.Fer against data built by Dades. It covers saving and
 * updating with an image, the detail for WCF and for the web, filtered, sorted and paged searches,
 * visit counting, deletion and the list of missing fields. Several expectations come from the
 * fixed values in Dades, such as town 5 in province 2 and a base price of 40.
 */
using System;
using System.Linq;
using Pritebex.Common.Constants;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Oferta;
using Pritebex.Common.Resources;
using Xunit;

namespace Pritebex.Tests.Manager
{
    public class OfertaTests
    {
        private readonly IOfertaManager manager = Crida.Manager<IOfertaManager>();

        [Fact]
        public void GuardarOfertaFromWCF_AmbImatge_IDetallAmbISenseImatge()
        {
            var oferta = Dades.Oferta(Dades.NovaEmpresa(), 3);
            oferta.Imatge = new byte[] { 1, 2, 3, 4 };
            oferta.IdOferta = Crida.Fer(() => manager.GuardarOfertaFromWCF(oferta));
            // The same offer is saved again with a new price and a different image, and the detail
            // must show only the second image.
            oferta.PreuVenda = 55;
            oferta.Imatge = new byte[] { 5, 6 };
            Crida.Fer(() => manager.GuardarOfertaFromWCF(oferta));

            var detall = Crida.Fer(() => manager.GetDetallOfertaForWCF(oferta.IdOferta, true));
            Assert.Equal(oferta.Titol, detall.Titol);
            Assert.Equal(55m, detall.PreuVenda);
            // Benefici is the sale price minus the base price: 55 - 40 = 15.
            Assert.Equal(15m, detall.Benefici);
            Assert.Equal(2, detall.IdProvincia);
            Assert.Equal("Oci", detall.DescCategoria);
            Assert.Equal(new byte[] { 5, 6 }, detall.Imatge);
            // With false, the detail comes back without the image bytes.
            Assert.Null(Crida.Fer(() => manager.GetDetallOfertaForWCF(oferta.IdOferta, false)).Imatge);
        }

        [Fact]
        public void ConsultarOfertes_FiltresOrdenacioIPaginacio()
        {
            int idEmpresa = Dades.NovaEmpresa();
            var barata = Dades.NovaOferta(idEmpresa, 5);
            // cara shares its company and category 5 with barata but sells at 80 against 50; the
            // category 4 offer added next is left out by the category filter.
            var cara = Dades.Oferta(idEmpresa, 5);
            cara.PreuVenda = 80;
            Crida.Fer(() => manager.GuardarOfertaFromWCF(cara));
            Dades.NovaOferta(idEmpresa, 4);

            var parametres = new ParamsSearchOfertes { IdEmpresa = idEmpresa, idCategories = new[] { 5 }, IdOrdenacio = CommonConstants.ORDER_BY_PREU_DESC };
            var resultat = Crida.Fer(() => manager.ConsultarOfertes(parametres));
            Assert.Equal(new[] { cara.Titol, barata.Titol }, resultat.Select(o => o.Titol));
            Assert.Equal("Salut", resultat[0].NomCategoria);
            Assert.Equal("Girona", resultat[0].NomProvincia);

            parametres.IdOrdenacio = CommonConstants.ORDER_BY_PREU_ASC;
            // Ascending order gives barata and then cara, and the arguments (1, 1) are expected to
            // yield only cara, the second item.
            var plana = Crida.Fer(() => manager.ConsultarOfertesPaginat(parametres, 1, 1));
            Assert.Equal(cara.Titol, plana.Single().Titol);
            // The offers end 30 days from today, so a DataFiDesDe one year ahead is expected to
            // match none of them.
            Assert.Empty(Crida.Fer(() => manager.ConsultarOfertes(new ParamsSearchOfertes { IdEmpresa = idEmpresa, DataFiDesDe = DateTime.Today.AddYears(1) })));
            // Without the category filter, all three offers of the company come back.
            Assert.Equal(3, Crida.Fer(() => manager.ConsultarOfertes(new ParamsSearchOfertes { IdEmpresa = idEmpresa })).Count);
            Assert.Throws<PritebexBusinessException>(() => Crida.Fer(() => manager.ConsultarOfertes(new ParamsSearchOfertes())));
        }

        [Fact]
        public void DetallForWeb_VisitesIEsborrar()
        {
            var oferta = Dades.NovaOferta(Dades.NovaEmpresa(), 1);
            Crida.Fer(() => manager.AfegirVisita(oferta.IdOferta));
            Crida.Fer(() => manager.AfegirVisita(oferta.IdOferta));
            // Each AfegirVisita adds one visit, so two calls give 2.
            Assert.Equal(2, Crida.Fer(() => manager.GetDetallOfertaForWCF(oferta.IdOferta, false)).NumVisites);

            var web = Crida.Fer(() => manager.GetDetallOfertaForWeb(oferta.IdOferta));
            Assert.Equal(oferta.Titol, web.Titol);
            Assert.Equal("Girona", web.NomPoblacio);
            Assert.Empty(web.Comentaris);

            Crida.Fer(() => manager.EsborrarOfertes(new[] { oferta.IdOferta }));
            // A deleted offer gives null from the detail instead of an exception.
            Assert.Null(Crida.Fer(() => manager.GetDetallOfertaForWCF(oferta.IdOferta, false)));
        }

        [Fact]
        public void GuardarOfertaFromWCF_SenseDades_LlistaTotsElsCampsQueFalten()
        {
            var error = Assert.Throws<PritebexBusinessException>(() => Crida.Fer(() => manager.GuardarOfertaFromWCF(new DetallOfertaWcf())));
            var camps = new[] { CommonFields.Empresa, CommonFields.DataInici, CommonFields.DataFi, CommonFields.PreuBase, CommonFields.PreuVenda, CommonFields.Titol,
                                CommonFields.Poblacio, CommonFields.Categoria, CommonFields.Descripcio, CommonFields.DadesResum, CommonFields.DadesAddicionals,
                                CommonFields.DadesLocalitzacio };
            // The message holds one line for each missing field, in exactly this order;
            // RemoveEmptyEntries drops blank pieces such as the one after a trailing line break.
            Assert.Equal(camps.Select(c => string.Format(CommonErrors.CampObligatori, c)), error.Message.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
