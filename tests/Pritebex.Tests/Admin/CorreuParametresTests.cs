/*
 * Drives the admin main window's mail-sending and parameter screens from end to end. Each test
 * opens a MainForm through the EntitatsCompresTests helpers and fills controls by name inside
 * Ui.Fer. It then runs the screen's command, drains the message boxes collected by Ui.Missatges,
 * and checks the stored result through a manager or the mail queue DAO. The parameter test writes
 * 2525 back to the SMTP port parameter in a finally block, so the value is reset even when an
 * assertion fails, and then closes the window.
 */
using System.Linq;
using System.Windows.Forms;
using Pritebex.Admin.Forms.Admin;
using Pritebex.Admin.Forms.Enviaments;
using Pritebex.Admin.Resources;
using Pritebex.Common.Constants;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Data.Infrastructure.Factory;
using Pritebex.Tests.Manager;
using Xunit;

namespace Pritebex.Tests.Admin
{
    /// <summary>
    /// Pantalles d'enviament de correus i de gestió de paràmetres
    /// </summary>
    public class CorreuParametresTests
    {
        [Fact]
        public void EnviarCorreu_EncuaPerAUsuarisEmpresesIAdreces()
        {
            var usuari = Dades.NouUsuari();
            var empresa = Dades.Empresa();
            Crida.Fer(() => Crida.Manager<IEmpresaManager>().GuardarEmpresa(empresa));
            var finestra = EntitatsCompresTests.Finestra();
            var pantalla = EntitatsCompresTests.Pantalla<EnviarCorreuGeneral>(finestra, "btnEnviamentCorreus");
            // Sending with nothing filled in must raise exactly one message box, the
            // select-an-element text, and nothing else.
            Ui.Fer(() => pantalla.ExecuteCommand(EnviarCorreuGeneral.COMMAND_ENVIAR));
            Assert.Equal(new[] { CommonResources.SeleccioniElement }, Ui.Missatges());

            // The unique suffix keeps this title apart from mails queued by earlier runs, because
            // the pending queue is filtered by title below.
            string titol = "Avís " + Dades.Unic();
            Ui.Fer(() =>
            {
                Ui.Control<TextBox>(pantalla, "txtTitol").Text = titol;
                Ui.Control<TextBox>(pantalla, "txtMissatge").Text = "Noves condicions";
                Ui.Control<CheckBox>(pantalla, "chkUsuaris").Checked = true;
                Ui.Control<CheckBox>(pantalla, "chkEmpreses").Checked = true;
                // The free-address box takes one address per line, so the CRLF separator yields
                // two extra recipients.
                Ui.Control<TextBox>(pantalla, "txtAdreces").Text = "una@prova.cat\r\naltra@prova.cat";
            });
            Ui.Fer(() => pantalla.ExecuteCommand(EnviarCorreuGeneral.COMMAND_ENVIAR));
            Assert.Equal(new[] { CommonResources.InfoOperacioOK }, Ui.Missatges());
            var destinataris = Crida.Fer(() => DaoFactory.GetDao<ICuaCorreuDao>().GetCorreusPendents()).Where(c => c.Titol == titol).Select(c => c.Destinatari).ToList();
            // xUnit's Subset takes the superset first, so this requires all four expected
            // addresses to be among the recipients queued under this title. Other users and
            // companies that the checkboxes also reach may appear as well.
            Assert.Subset(destinataris.ToHashSet(), new[] { usuari.Email, empresa.Email, "una@prova.cat", "altra@prova.cat" }.ToHashSet());
            Ui.Fer(() => finestra.Close());
        }

        [Fact]
        public void GestioParametres_GuardaElValorCanviat()
        {
            var manager = Crida.Manager<IParametreManager>();
            var finestra = EntitatsCompresTests.Finestra();
            var pantalla = EntitatsCompresTests.Pantalla<GestioParametres>(finestra, "btnGestioParametres");
            var graella = Ui.Control<DataGridView>(pantalla, "gridParametres");
            try
            {
                // Com l'usuari: la primera vegada que es mostra, edita la cel·la Valor amb el seu control d'edició
                Ui.Fer(() =>
                {
                    Assert.False(graella.Columns["Id"].Visible);
                    // Single() fails the test if the grid lists the SMTP port code zero times or
                    // more than once.
                    var fila = graella.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Codi"].Value == CommonConstants.PARAM_SMTP_PORT);
                    graella.CurrentCell = fila.Cells["Valor"];
                    // BeginEdit and EndEdit push the typed text through the cell's editing control
                    // into the bound value, the way a keyboard user would; both must report
                    // success.
                    Assert.True(graella.BeginEdit(true));
                    graella.EditingControl.Text = "2526";
                    Assert.True(graella.EndEdit());
                });
                Ui.Fer(() => pantalla.ExecuteCommand(GestioParametres.COMMAND_GUARDAR));
                Assert.Equal(new[] { CommonResources.InfoDadesGuardades }, Ui.Missatges());
                // Reading the value back through the manager proves that the save reached storage
                // and did not just change the grid.
                Assert.Equal("2526", Crida.Fer(() => manager.GetParamValueByCodi(CommonConstants.PARAM_SMTP_PORT)));
            }
            finally
            {
                // The parameter is looked up again by code to get its Id, because UpdateParamValue
                // takes an Id and the test never kept one.
                var port = Crida.Fer(() => manager.GetAllParametres()).Single(p => p.Codi == CommonConstants.PARAM_SMTP_PORT);
                Crida.Fer(() => manager.UpdateParamValue(port.Id, "2525"));
                Ui.Fer(() => finestra.Close());
            }
        }
    }
}
