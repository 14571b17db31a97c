/*
 * Calls each service operation over HTTP through Servei.Crida and mixes in data built in process
 * by Dades and Crida.Fer, so both paths must reach the same data. Business errors are checked as
 * FaultException, and changed parameters are set back at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Pritebex.Common.Constants;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Admin;
using Pritebex.Common.Models.Common;
using Pritebex.Common.Models.Compra;
using Pritebex.Common.Models.Empresa;
using Pritebex.Common.Models.Oferta;
using Pritebex.Common.Models.Users;
using Pritebex.Common.Resources;
using Pritebex.Data.Infrastructure.Factory;
using Pritebex.Tests.Manager;
using Pritebex.WCF.Contracts;
using Xunit;

namespace Pritebex.Tests.WCF
{
    /// <summary>
    /// Cada operació dels serveis, cridada per HTTP com ho fa el programa d'administració
    /// </summary>
    public class ServeisTests
    {
        [Fact]
        public void TaulesBase_LlistesAmbFilaInicialIParametres()
        {
            // ToArray runs inside the lambda because the channel is aborted once Servei.Crida
            // returns.
            var provincies = Servei.Crida<ITaulesBase, ItemIdDescripcio[]>(s => s.GetLlistaProvincies().ToArray());
            // The service's list starts with a placeholder row before the provinces.
            Assert.Equal(CommonFields.ComboSeleccioni, provincies[0].Descripcio);
            Assert.Contains(provincies, p => p.Descripcio == "Lleida");
            Assert.Contains(Servei.Crida<ITaulesBase, ItemIdDescripcio[]>(s => s.GetLlistaPoblacionsByProvincia(4).ToArray()), p => p.Descripcio == "Reus");
            // The service's category list is expected to have 6 entries.
            Assert.Equal(6, Servei.Crida<ITaulesBase, int>(s => s.GetLlistaCategories().Count));

            var timeout = Servei.Crida<ITaulesBase, ParametreModel>(s => s.GetAllParametres().Single(p => p.Codi == CommonConstants.PARAM_SMTP_TIMEOUT));
            // The timeout is changed, read back by its id, and then restored to the value read
            // first.
            Servei.Crida<ITaulesBase>(s => s.UpdateParamValue(timeout.Id, "20000"));
            Assert.Equal("20000", Servei.Crida<ITaulesBase, string>(s => s.GetAllParametres().Single(p => p.Id == timeout.Id).Valor));
            Servei.Crida<ITaulesBase>(s => s.UpdateParamValue(timeout.Id, timeout.Valor));
        }

        [Fact]
        public void Entitats_GuardarConsultarDetallIEsborrar()
        {
            var empresa = Dades.Empresa();
            empresa.Id = Servei.Crida<IEntitats, int>(s => s.GuardarEntitat(empresa));
            empresa.Contactes = "Pere Vila";
            // This updates the existing entity; the returned id is not checked here.
            Servei.Crida<IEntitats, int>(s => s.GuardarEntitat(empresa));
            Assert.Equal(empresa.Id, Servei.Crida<IEntitats, int>(s => s.ConsultarEntitats(new ParamsSearchEmpreses { Email = empresa.Email }).Single().Id));
            Assert.Equal("Pere Vila", Servei.Crida<IEntitats, string>(s => s.GetDetallEmpresa(empresa.Id).Contactes));
            Servei.Crida<IEntitats>(s => s.EsborrarEmpreses(new[] { empresa.Id }));
            // After deletion, the same email search returns no entities.
            Assert.Equal(0, Servei.Crida<IEntitats, int>(s => s.ConsultarEntitats(new ParamsSearchEmpreses { Email = empresa.Email }).Count));
        }

        [Fact]
        public void ErrorsDeNegoci_ArribenComAFaultAmbElMissatge()
        {
            // ThrowsAny also accepts a typed subclass of FaultException, and the fault carries the
            // business message unchanged.
            var cerca = Assert.ThrowsAny<FaultException>(() => Servei.Crida<IEntitats, int>(s => s.ConsultarEntitats(new ParamsSearchEmpreses()).Count));
            Assert.Equal(CommonErrors.NoParametresCerca, cerca.Message);
            // Only the name is missing, since B12345674 is the CIF that Dades also uses and the
            // email and town are set, so the fault holds that single error; Trim strips
            // surrounding whitespace such as a line ending.
            var guardar = Assert.ThrowsAny<FaultException>(() => Servei.Crida<IEntitats, int>(s => s.GuardarEntitat(new DetallEmpresa { Cif = "B12345674", Email = "a@b.cat", IdPoblacio = 1 })));
            Assert.Equal(string.Format(CommonErrors.CampObligatori, CommonFields.Nom), guardar.Message.Trim());
        }

        [Fact]
        public void Usuaris_GuardarConsultarDetallIEsborrar()
        {
            var usuari = Dades.Usuari(2, 4);
            usuari.IdUsuari = Servei.Crida<IUsuaris, int>(s => s.GuardarUsuari(usuari, true));
            Assert.Equal(usuari.IdUsuari, Servei.Crida<IUsuaris, int>(s => s.ConsultarUsuaris(new ParamsSearchUsuaris { Nif = usuari.Nif }).Single().IdUsuari));
            var detall = Servei.Crida<IUsuaris, DetallUsuari>(s => s.GetDetallUsuari(usuari.IdUsuari));
            Assert.Equal(usuari.LoginUsuari, detall.LoginUsuari);
            // Only the active entries are compared, in the order the service returns them.
            Assert.Equal(new[] { 2, 4 }, detall.LlistaCategories.Where(c => c.CategoriaActiva).Select(c => c.IdCategoria));
            // Una crida que falla després d'escriure no en desa res
            usuari.Nom = "Canviat";
            // With LlistaCategories null, this update is expected to fail with a fault.
            usuari.LlistaCategories = null;
            Assert.ThrowsAny<FaultException>(() => Servei.Crida<IUsuaris, int>(s => s.GuardarUsuari(usuari, false)));
            // The name read back is still the one fetched before the failed call.
            Assert.Equal(detall.Nom, Servei.Crida<IUsuaris, string>(s => s.GetDetallUsuari(usuari.IdUsuari).Nom));
            Servei.Crida<IUsuaris>(s => s.EsborrarUsuaris(new[] { usuari.IdUsuari }));
            Assert.Equal(0, Servei.Crida<IUsuaris, int>(s => s.ConsultarUsuaris(new ParamsSearchUsuaris { Nif = usuari.Nif }).Count));
        }

        [Fact]
        public void OfertesICompres_GuardarAmbImatgeDetallIConsultes()
        {
            var oferta = Dades.Oferta(Dades.NovaEmpresa(), 2);
            // These 300000 bytes cycle through 0 to 255 because of the byte cast; this is larger
            // than WCF's default message size, so the test depends on the limits raised in Servei.
            oferta.Imatge = Enumerable.Range(0, 300000).Select(i => (byte)i).ToArray();
            oferta.IdOferta = Servei.Crida<IOfertes, int>(s => s.GuardarOfertaFromWCF(oferta));
            // The whole array must come back identical.
            Assert.Equal(oferta.Imatge, Servei.Crida<IOfertes, byte[]>(s => s.GetDetallOfertaForWCF(oferta.IdOferta, true).Imatge));
            Assert.Null(Servei.Crida<IOfertes, byte[]>(s => s.GetDetallOfertaForWCF(oferta.IdOferta, false).Imatge));
            Assert.Equal(oferta.IdOferta, Servei.Crida<IOfertes, int>(s => s.ConsultarOfertes(new ParamsSearchOfertes { Titol = oferta.Titol }).Single().IdOferta));

            var usuari = Dades.NouUsuari();
            // The purchase goes through the manager in process, and then the service must see it.
            Crida.Fer(() => Crida.Manager<ICompraUsuariManager>().ComprarArticle(oferta.IdOferta, usuari.LoginUsuari, "1234567890123456", "456", ""));
            var compra = Servei.Crida<ICompres, ItemLlistaCompres>(s => s.ConsultarCompres(new ParamsSearchCompres { Titol = oferta.Titol }).Single());
            Assert.Equal(oferta.IdOferta, compra.IdOferta);
            // One purchase gives NumCompres 1.
            Assert.Equal(1, compra.NumCompres);
        }

        [Fact]
        public void Estadistiques_QuatreSeriesDeVuitDies()
        {
            var series = new Func<IEstadistiques, IList<ItemDataValor>>[] { s => s.GetEstadisticaVendes(), s => s.GetEstadisticaBeneficis(),
                                                                             s => s.GetEstadisticaRegistres(), s => s.GetEstadisticaPublicacions() };
            foreach (var serie in series)
            {
                // The type arguments are inferred from the Func: IEstadistiques and
                // IList<ItemDataValor>.
                var punts = Servei.Crida(serie);
                // Each series is expected to start seven days before today and to have at least 7
                // points.
                Assert.Equal(DateTime.Today.AddDays(-7), punts.First().Data);
                Assert.True(punts.Count >= 7);
            }
        }

        [Fact]
        public void EMail_EncuaElsCorreus()
        {
            // The address starts with dest, unlike the u and empresa addresses from Dades, so only
            // the mails sent to it directly should reach it.
            string adreca = "dest" + Dades.Unic() + "@prova.cat";
            var usuari = Dades.NouUsuari();
            Servei.Crida<IEMail>(s => s.EnqueueMail(adreca, "Un", "Primer"));
            Servei.Crida<IEMail>(s => s.EnqueueMultirecipientMail(new[] { adreca, usuari.Email }, "Dos", "Segon"));
            Servei.Crida<IEMail>(s => s.EnqueueGlobalMail(true, true, "Tots", "Global"));
            var cua = Crida.Fer(() => DaoFactory.GetDao<ICuaCorreuDao>().GetCorreusPendents());
            // The global mail must not reach this address, so exactly Un and then Dos are queued
            // for it, in that order.
            Assert.Equal(new[] { "Un", "Dos" }, cua.Where(c => c.Destinatari == adreca).Select(c => c.Titol));
            // With both flags true, the global mail is expected to reach the new user.
            Assert.Contains(cua, c => c.Destinatari == usuari.Email && c.Titol == "Tots");
            // Every company email must also have a queued Tots mail.
            Assert.All(Crida.Fer(() => Crida.Manager<IEmpresaManager>().GetAllEmailsFromEmpreses()), e => Assert.Contains(cua, c => c.Destinatari == e && c.Titol == "Tots"));
        }
    }
}
