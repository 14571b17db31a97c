/*
 * Reads the reference tables (provinces, towns by province, categories) and the parameter table
 * through the managers, and expects the seeded values that the other tests also rely on.
 */
using System.Linq;
using Pritebex.Common.Constants;
using Pritebex.Common.Interfaces.Manager;
using Xunit;

namespace Pritebex.Tests.Manager
{
    public class TaulesBaseTests
    {
        [Fact]
        public void TaulesBase_ProvinciesPoblacionsICategories()
        {
            var manager = Crida.Manager<ITaulesBaseManager>();
            var provincies = Crida.Fer(() => manager.GetProvincies());
            Assert.Contains(provincies, p => p.Id == 2 && p.Descripcio == "Girona");
            var poblacions = Crida.Fer(() => manager.GetPoblacionsByIdProvincia(1));
            Assert.Contains(poblacions, p => p.Descripcio == "Sabadell");
            Assert.DoesNotContain(poblacions, p => p.Descripcio == "Girona");
            // Province id 0 gives an empty list, not an error.
            Assert.Empty(Crida.Fer(() => manager.GetPoblacionsByIdProvincia(0)));
            Assert.Contains(Crida.Fer(() => manager.GetCategories()), c => c.Descripcio == "Restaurants");
        }

        [Fact]
        public void Parametres_LlistaActualitzaILlegeixPerCodi()
        {
            var manager = Crida.Manager<IParametreManager>();
            var port = Crida.Fer(() => manager.GetAllParametres()).Single(p => p.Codi == CommonConstants.PARAM_SMTP_PORT);
            // The SMTP port is changed and read back by its code, then set back to the value read
            // at the start so that later runs see the original.
            Crida.Fer(() => manager.UpdateParamValue(port.Id, "2526"));
            Assert.Equal("2526", Crida.Fer(() => manager.GetParamValueByCodi(CommonConstants.PARAM_SMTP_PORT)));
            Crida.Fer(() => manager.UpdateParamValue(port.Id, port.Valor));
            // An unknown code yields an empty string.
            Assert.Equal(string.Empty, Crida.Fer(() => manager.GetParamValueByCodi("NO_EXISTEIX")));
        }
    }
}
