/*
 * Checks the main window's statistics panel and the endpoint login dialog. The first test fetches
 * the four statistics series from the manager beforehand. It steps through the reports with the
 * next button, comparing each title, each chart point and the button's enabled state, then exits.
 * The second test feeds the dialog one malformed address and two well-formed ones. It expects an
 * error box and an open dialog for every address except the reachable one.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Pritebex.Admin.Forms;
using Pritebex.Admin.Forms.Admin;
using Pritebex.Admin.Infrastructure.Config;
using Pritebex.Admin.Infrastructure.Factory;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Tests.Manager;
using Xunit;

namespace Pritebex.Tests.Admin
{
    public class MainFormTests
    {
        [Fact]
        public void MainForm_MostraElsPuntsDeCadaInformeISurt()
        {
            var estadistiques = Crida.Manager<IEstadistiquesManager>();
            // The expected series are read before the window opens, in the same order in which the
            // next button walks through the reports.
            var esperats = new[] { Crida.Fer(() => estadistiques.GetEstadisticaVendes()), Crida.Fer(() => estadistiques.GetEstadisticaBeneficis()),
                                   Crida.Fer(() => estadistiques.GetEstadisticaRegistres()), Crida.Fer(() => estadistiques.GetEstadisticaPublicacions()) };
            var finestra = Ui.Fer(() => new MainForm());
            Ui.Fer(() => finestra.Show());
            var grafic = Ui.Control<Chart>(finestra, "chartEstadistiques");
            var titols = new[] { "Vendes", "Beneficis", "Registres d'usuari", "Publicacions" };
            for (int i = 0; i < 4; i++)
            {
                Assert.Equal(titols[i], Ui.Fer(() => Ui.Control<Label>(finestra, "lblTitolInforme").Text));
                // Chart Y values are doubles, so each Valor is cast before the points are compared
                // one by one.
                Assert.Equal(esperats[i].Select(v => (double)v.Valor), Ui.Fer(() => grafic.Series[0].Points.Select(p => p.YValues[0]).ToList()));
                // The next button is expected to be enabled on the first three reports and
                // disabled on the last (i < 3).
                Assert.Equal(i < 3, Ui.Fer(() => Ui.Control<Button>(finestra, "btnInformeSeguent").Enabled));
                Ui.Clic(finestra, "btnInformeSeguent");
            }
            Ui.Clic(finestra, "btnSortir");
            Assert.True(Ui.Fer(() => finestra.IsDisposed));
        }

        [Fact]
        public void EndpointLogin_AdrecaMalFormadaOInaccessibleNoTancaElDialeg()
        {
            // A credential check against an address that cannot answer must return false rather
            // than throw.
            Assert.False(WcfFactory.CheckCredentials("http://127.0.0.1:9", "admin", "admin"));

            foreach (var adreca in new[] { "no és una adreça", "http://127.0.0.1:9", "http://127.0.0.1:8081" })
            {
                var dialeg = Ui.Fer(() => new EndpointLogin(adreca, "admin"));
                Ui.Fer(() => dialeg.Show());
                // Drains any boxes raised while the dialog was shown, so the count below covers
                // only the accept click.
                Ui.Missatges();
                Ui.Fer(Ui.AccioClic(Ui.Fer(() => Ui.Control<Button>(dialeg, "btnAcceptar"))));
                // Only the address ending in 8081 is expected to be accepted: it closes with OK
                // and raises no box. Each of the others raises one box and leaves the dialog
                // without an OK result.
                bool correcte = adreca.EndsWith("8081");
                Assert.Equal(correcte ? 0 : 1, Ui.Missatges().Count);
                Assert.Equal(correcte, Ui.Fer(() => dialeg.DialogResult == DialogResult.OK));
                Assert.Equal(adreca, Ui.Fer(() => dialeg.SelectedAddress));
                Ui.Fer(() => dialeg.Dispose());
            }
            // Accepting the good address rewrites the service endpoints from it, as the TaulesBase
            // endpoint built on it shows.
            Assert.Equal("http://127.0.0.1:8081/Services/TaulesBase.svc/TaulesBase", Ui.Fer(() => ConfigManager.GetEndpointTaulesBase()));
        }
    }
}
