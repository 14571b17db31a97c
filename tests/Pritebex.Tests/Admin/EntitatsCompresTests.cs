/*
 * Covers the entity and purchase screens opened from the main window, and supplies the two helpers
 * that the other admin tests share. Finestra builds and shows a MainForm through Ui.Fer. Pantalla
 * optionally clicks a named button, then returns the newest form of the requested type docked in
 * the right panel of splitMain; this is how a detail form opened by a new or edit command is
 * reached. The tests run search, create, edit, delete and filter cycles through screen commands.
 * They check the message boxes drained by Ui.Missatges and the data read back through the
 * managers.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pritebex.Admin.Forms;
using Pritebex.Admin.Forms.Compres;
using Pritebex.Admin.Forms.Entitats;
using Pritebex.Admin.Forms.Usuaris;
using Pritebex.Admin.Resources;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Empresa;
using Pritebex.Common.Resources;
using Pritebex.Tests.Manager;
using Xunit;

namespace Pritebex.Tests.Admin
{
    /// <summary>
    /// Pantalles d'entitats i de compres, obertes des dels botons de la finestra principal
    /// </summary>
    public class EntitatsCompresTests
    {
        /// <summary>
        /// Obre una pantalla amb el seu botó i en retorna el formulari (o el detall que hi hagi obert)
        /// </summary>
        public static T Pantalla<T>(MainForm finestra, string boto = null) where T : Form
        {
            // With a null button the screens are taken as they stand, which suits a detail form
            // that a command has just opened.
            if (boto != null)
            {
                Ui.Clic(finestra, boto);
            }
            // Last() picks the form of type T added most recently to the panel, so a freshly
            // opened detail wins over an older one; if none is docked, Last throws and the test
            // fails.
            return Ui.Fer(() => Ui.Control<SplitContainer>(finestra, "splitMain").Panel2.Controls.OfType<T>().Last());
        }

        public static MainForm Finestra()
        {
            // The form is created inside Ui.Fer, so the dialog-closing timer already exists on
            // this thread before the window is shown.
            var finestra = Ui.Fer(() => new MainForm());
            Ui.Fer(() => finestra.Show());
            return finestra;
        }

        [Fact]
        public void Entitats_CercarCrearEditarIEsborrar()
        {
            var finestra = Finestra();
            var cerca = Pantalla<SearchEntitats>(finestra, "btnEntitats");
            // A search with no criteria filled in must be refused with the no-search-parameters
            // error.
            Ui.Fer(() => cerca.ExecuteCommand(SearchEntitats.COMMAND_CERCAR));
            Assert.Equal(new[] { CommonErrors.NoParametresCerca }, Ui.Missatges());

            // The unique suffix lets the later name search return exactly one row.
            string nom = "Entitat " + Dades.Unic();
            Ui.Fer(() => cerca.ExecuteCommand(SearchEntitats.COMMAND_NOU));
            var detall = Pantalla<DetallEntitat>(finestra);
            Ui.Fer(() =>
            {
                Ui.Control<TextBox>(detall, "txtNom").Text = nom;
                // This CIF is one the validator accepts (UtilsTests checks the same value), so the
                // save is not refused on that field.
                Ui.Control<TextBox>(detall, "txtCif").Text = "B12345674";
                Ui.Control<TextBox>(detall, "txtEmail").Text = "entitat@prova.cat";
                Ui.Control<ComboBox>(detall, "cmbProvincia").SelectedValue = 3;
                Ui.Control<ComboBox>(detall, "cmbPoblacio").SelectedIndex = 1;
            });
            Ui.Fer(() => detall.ExecuteCommand(DetallEntitat.COMMAND_GUARDAR));
            Assert.Equal(new[] { CommonResources.InfoDadesGuardades }, Ui.Missatges());
            Ui.Fer(() => detall.ExecuteCommand(DetallEntitat.COMMAND_TANCAR));

            Ui.Fer(() => Ui.Control<TextBox>(cerca, "txtNom").Text = nom);
            Ui.Fer(() => cerca.ExecuteCommand(SearchEntitats.COMMAND_CERCAR));
            // Single() requires the name search to match exactly one entity; the bound row item
            // supplies the Id used for the manager checks below.
            var fila = Ui.Fer(() => (Pritebex.Admin.WCF.Services.Entitats.ItemLlistaEmpreses)Ui.Control<DataGridView>(cerca, "gridResultats").Rows.Cast<DataGridViewRow>().Single().DataBoundItem);
            Assert.Equal("Lleida", fila.NomProvincia);

            Ui.Fer(() => cerca.ExecuteCommand(SearchEntitats.COMMAND_EDITAR));
            detall = Pantalla<DetallEntitat>(finestra);
            Assert.Equal("entitat@prova.cat", Ui.Fer(() => Ui.Control<TextBox>(detall, "txtEmail").Text));
            // Clearing the name must make the save fail with the required-field message for the
            // Nom field; Trim ignores any whitespace or line breaks around the shown text.
            Ui.Fer(() => Ui.Control<TextBox>(detall, "txtNom").Text = "");
            Ui.Fer(() => detall.ExecuteCommand(DetallEntitat.COMMAND_GUARDAR));
            var error = Ui.Missatges().Single();
            Assert.Equal(string.Format(CommonErrors.CampObligatori, CommonFields.Nom), error.Trim());
            Ui.Fer(() => Ui.Control<TextBox>(detall, "txtNom").Text = nom + " SL");
            Ui.Fer(() => detall.ExecuteCommand(DetallEntitat.COMMAND_GUARDAR));
            // Drains the save confirmation so that it cannot leak into the delete check below.
            Ui.Missatges();
            Assert.Equal(nom + " SL", Crida.Fer(() => Crida.Manager<IEmpresaManager>().GetDetallEmpresa(fila.Id)).Nom);
            Ui.Fer(() => detall.ExecuteCommand(DetallEntitat.COMMAND_TANCAR));

            // Deleting first raises a confirmation box, which the Ui timer answers Yes, and then
            // the deleted notice; both are expected, in that order.
            Ui.Fer(() => cerca.ExecuteCommand(SearchEntitats.COMMAND_ESBORRAR));
            var missatges = Ui.Missatges();
            Assert.Equal(new[] { CommonResources.ConfirmarEliminacio, CommonResources.InfoRegistreEliminat }, missatges);
            // Searching by the base name must find nothing once the delete has gone through.
            Assert.Empty(Crida.Fer(() => Crida.Manager<IEmpresaManager>().ConsultarEntitats(new ParamsSearchEmpreses { Nom = nom })));

            // Amb un detall obert, el botó d'una altra pantalla el tanca i la barra d'eines envia les ordres a la nova
            Ui.Fer(() => cerca.ExecuteCommand(SearchEntitats.COMMAND_NOU));
            detall = Pantalla<DetallEntitat>(finestra);
            // Opening the users screen while the entity detail is open must dispose that detail.
            Pantalla<SearchUsuaris>(finestra, "btnUsuaris");
            Assert.True(Ui.Fer(() => detall.IsDisposed));
            var barra = Ui.Control<ToolStrip>(finestra, "toolMenu");
            // The toolbar item is found by its Tag, which must hold the command name of the screen
            // that is now active.
            var cercar = Ui.Fer(() => barra.Items.Cast<ToolStripItem>().First(i => SearchUsuaris.COMMAND_CERCAR.Equals(i.Tag)));
            // Clic en el botó (ToolStripItem.PerformClick de Mono no avisa la barra)
            Ui.Fer(() => typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(barra, new object[] { new ToolStripItemClickedEventArgs(cercar) }));
            // The same no-parameters error shows that the toolbar's command reached the users
            // search screen and not the closed detail.
            Assert.Equal(new[] { CommonErrors.NoParametresCerca }, Ui.Missatges());
            Ui.Fer(() => finestra.Close());
        }

        [Fact]
        public void Compres_CercaPerTitolICategoria()
        {
            // An offer in category 4, bought by a new user, gives a purchase that the
            // title-and-category filter must find.
            var oferta = Dades.NovaOferta(Dades.NovaEmpresa(), 4);
            var usuari = Dades.NouUsuari();
            // This card number and code pair is one the validator accepts, so the purchase goes
            // through.
            Crida.Fer(() => Crida.Manager<ICompraUsuariManager>().ComprarArticle(oferta.IdOferta, usuari.LoginUsuari, "1234567890123456", "456", ""));

            var finestra = Finestra();
            var cerca = Pantalla<SearchCompres>(finestra, "btnCompres");
            Ui.Fer(() =>
            {
                Ui.Control<TextBox>(cerca, "txtTitol").Text = oferta.Titol;
                var categories = Ui.Control<CheckedListBox>(cerca, "lstCategories");
                // FindIndex locates the item with Id 4 by its position; a missing id would give
                // -1, and SetItemChecked would then throw.
                categories.SetItemChecked(categories.Items.Cast<Pritebex.Admin.WCF.Services.TaulesBase.ItemIdDescripcio>().ToList().FindIndex(c => c.Id == 4), true);
                cerca.ExecuteCommand(SearchCompres.COMMAND_CERCAR);
            });
            // Only row 0 is read, and indexing it throws if the search returned no rows.
            var compra = Ui.Fer(() => (Pritebex.Admin.WCF.Services.Compres.ItemLlistaCompres)Ui.Control<DataGridView>(cerca, "gridResultats").Rows[0].DataBoundItem);
            Assert.Equal(oferta.IdOferta, compra.IdOferta);
            Ui.Fer(() => finestra.Close());
        }
    }
}
