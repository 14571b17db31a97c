/*
 * Checks the company manager from end to end. Each call goes through Crida.Fer, so it runs in its
 * own session and transaction, and the next call sees committed data. The tests cover saving,
 * updating, searching, the detail with its offers, deletion and the combined validation message.
 */
using System.Linq;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Empresa;
using Pritebex.Common.Resources;
using Xunit;

namespace Pritebex.Tests.Manager
{
    public class EmpresaTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test fetches the manager once, but
        /// its calls still run on Crida's thread.
        /// </summary>
        private readonly IEmpresaManager manager = Crida.Manager<IEmpresaManager>();

        [Fact]
        public void GuardarEmpresa_NovaIExistent_EsConsultaAmbElDetallIOfertes()
        {
            var empresa = Dades.Empresa();
            empresa.Id = Crida.Fer(() => manager.GuardarEmpresa(empresa));
            empresa.Nom += " SL";
            // A second save of an object that already has an Id returns the same Id, so it updates
            // the row instead of inserting a new one.
            Assert.Equal(empresa.Id, Crida.Fer(() => manager.GuardarEmpresa(empresa)));
            var oferta = Dades.NovaOferta(empresa.Id, 2);

            // The name is "Empresa 12345678 SL"; dropping the first 8 characters and lowercasing
            // gives "12345678 sl", so the search must match part of the name regardless of case.
            var trobades = Crida.Fer(() => manager.ConsultarEntitats(new ParamsSearchEmpreses { Nom = empresa.Nom.Substring(8).ToLower() }));
            Assert.Equal(empresa.Id, trobades.Single().Id);
            Assert.Equal("Barcelona", trobades[0].NomProvincia);
            Assert.Equal("Sabadell", trobades[0].NomPoblacio);

            var detall = Crida.Fer(() => manager.GetDetallEmpresa(empresa.Id));
            Assert.Equal(empresa.Nom, detall.Nom);
            Assert.Equal(1, detall.IdProvincia);
            Assert.Equal(oferta.Titol, detall.Ofertes.Single().Titol);
            Assert.Contains(empresa.Email, Crida.Fer(() => manager.GetAllEmailsFromEmpreses()));
        }

        [Fact]
        public void EsborrarEmpreses_DeixaDeTrobarLes()
        {
            var empresa = Dades.Empresa();
            empresa.Id = Crida.Fer(() => manager.GuardarEmpresa(empresa));
            Crida.Fer(() => manager.EsborrarEmpreses(new[] { empresa.Id }));
            Assert.Empty(Crida.Fer(() => manager.ConsultarEntitats(new ParamsSearchEmpreses { Nom = empresa.Nom })));
        }

        [Fact]
        public void Errors_CercaSenseParametresIEmpresaSenseDades()
        {
            var cerca = Assert.Throws<PritebexBusinessException>(() => Crida.Fer(() => manager.ConsultarEntitats(new ParamsSearchEmpreses())));
            Assert.Equal(CommonErrors.NoParametresCerca, cerca.Message);

            // All the faults are reported in one exception: no name, a CIF whose last digit
            // differs from the accepted B12345674, the email "x", and no town.
            var error = Assert.Throws<PritebexBusinessException>(() => Crida.Fer(() => manager.GuardarEmpresa(new DetallEmpresa { Cif = "B12345675", Email = "x" })));
            Assert.Contains(string.Format(CommonErrors.CampObligatori, CommonFields.Nom), error.Message);
            Assert.Contains(string.Format(CommonErrors.CifInvalid, CommonFields.Cif), error.Message);
            Assert.Contains(string.Format(CommonErrors.FormatIncorrecte, CommonFields.EMail), error.Message);
            Assert.Contains(string.Format(CommonErrors.CampObligatori, CommonFields.Poblacio), error.Message);
        }
    }
}
