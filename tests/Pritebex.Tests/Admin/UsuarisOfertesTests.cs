/*
 * Covers the user and offer screens opened from the main window. The user test creates a user
 * through the detail form and finds it by NIF. It then edits the user's interest categories,
 * checks the stored categories, province and password through the user manager, and deletes the
 * user. The offer test first shows that saving the empty form lists every missing field. It then
 * fills the form, rejects an oversized image, accepts a small PNG picked through Ui.Fitxer, and
 * saves. Finally it reopens the offer to check the loaded image and a price change, and compares
 * the stored data and image bytes through the offer manager.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pritebex.Admin.Forms.Ofertes;
using Pritebex.Admin.Forms.Usuaris;
using Pritebex.Admin.Resources;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Oferta;
using Pritebex.Common.Resources;
using Pritebex.Tests.Manager;
using Xunit;
using ItemIdDescripcio = Pritebex.Admin.WCF.Services.TaulesBase.ItemIdDescripcio;

namespace Pritebex.Tests.Admin
{
    /// <summary>
    /// Pantalles d'usuaris i d'ofertes, obertes des dels botons de la finestra principal
    /// </summary>
    public class UsuarisOfertesTests
    {
        /// <summary>
        /// Sets the check state of every item, not just the listed ones, so items checked earlier
        /// are cleared; this is what lets the edit below move the selection from 1 and 3 to 3 and
        /// 4.
        /// </summary>
        private static void MarcarCategories(CheckedListBox llista, params int[] ids)
        {
            for (int i = 0; i < llista.Items.Count; i++)
            {
                // Each item is cast to ItemIdDescripcio, so an item of any other type would throw.
                llista.SetItemChecked(i, ids.Contains(((ItemIdDescripcio)llista.Items[i]).Id));
            }
        }

        [Fact]
        public void Usuaris_CercarCrearEditarIEsborrar()
        {
            var finestra = EntitatsCompresTests.Finestra();
            var cerca = EntitatsCompresTests.Pantalla<SearchUsuaris>(finestra, "btnUsuaris");
            Ui.Fer(() => cerca.ExecuteCommand(SearchUsuaris.COMMAND_CERCAR));
            Assert.Equal(new[] { CommonErrors.NoParametresCerca }, Ui.Missatges());

            var dades = Dades.Usuari();
            Ui.Fer(() => cerca.ExecuteCommand(SearchUsuaris.COMMAND_NOU));
            var detall = EntitatsCompresTests.Pantalla<DetallUsuari>(finestra);
            Ui.Fer(() =>
            {
                Ui.Control<TextBox>(detall, "txtNom").Text = dades.Nom;
                Ui.Control<TextBox>(detall, "txtCognom1").Text = dades.Cognom1;
                Ui.Control<TextBox>(detall, "txtNif").Text = dades.Nif;
                Ui.Control<TextBox>(detall, "txtEmail").Text = dades.Email;
                Ui.Control<TextBox>(detall, "txtAdreca").Text = dades.Adreca;
                Ui.Control<ComboBox>(detall, "cmbProvincia").SelectedValue = 2;
                Ui.Control<ComboBox>(detall, "cmbPoblacio").SelectedIndex = 1;
                Ui.Control<TextBox>(detall, "txtCodiPostal").Text = "17001";
                Ui.Control<TextBox>(detall, "txtDataNaixement").Text = new DateTime(1975, 3, 2).ToShortDateString();
                Ui.Control<TextBox>(detall, "txtLogin").Text = dades.LoginUsuari;
                // The password and its confirmation match, and ValidateUser later proves that this
                // password was stored for the login.
                Ui.Control<TextBox>(detall, "txtPassword").Text = "secret1";
                Ui.Control<TextBox>(detall, "txtPasswordConfirm").Text = "secret1";
                Ui.Control<TextBox>(detall, "txtPregunta").Text = "Ciutat?";
                Ui.Control<TextBox>(detall, "txtResposta").Text = "Olot";
                MarcarCategories(Ui.Control<CheckedListBox>(detall, "lstCategories"), 1, 3);
            });
            Ui.Fer(() => detall.ExecuteCommand(DetallUsuari.COMMAND_GUARDAR));
            Assert.Equal(new[] { CommonResources.InfoDadesGuardades }, Ui.Missatges());
            Ui.Fer(() => detall.ExecuteCommand(DetallUsuari.COMMAND_TANCAR));

            Ui.Fer(() => Ui.Control<TextBox>(cerca, "txtNif").Text = dades.Nif);
            Ui.Fer(() => cerca.ExecuteCommand(SearchUsuaris.COMMAND_CERCAR));
            // Exactly one row is expected, because the NIF search must match only the new user.
            Assert.Equal(1, Ui.Fer(() => Ui.Control<DataGridView>(cerca, "gridResultats").Rows.Count));

            Ui.Fer(() => cerca.ExecuteCommand(SearchUsuaris.COMMAND_EDITAR));
            detall = EntitatsCompresTests.Pantalla<DetallUsuari>(finestra);
            // The reopened form must show the categories saved at creation, in the list's item
            // order.
            Assert.Equal(new[] { 1, 3 }, Ui.Fer(() => Ui.Control<CheckedListBox>(detall, "lstCategories").CheckedItems.Cast<ItemIdDescripcio>().Select(c => c.Id).ToArray()));
            Ui.Fer(() => MarcarCategories(Ui.Control<CheckedListBox>(detall, "lstCategories"), 3, 4));
            Ui.Fer(() => detall.ExecuteCommand(DetallUsuari.COMMAND_GUARDAR));
            // Drains the save confirmation without checking it, so it cannot reach the delete
            // check.
            Ui.Missatges();
            var usuaris = Crida.Manager<IUsuariManager>();
            var desat = Crida.Fer(() => usuaris.GetDetallUsuariByUserName(dades.LoginUsuari));
            // Only active category links count: after the edit, category 1 must no longer be
            // active, and 3 and 4 must be.
            Assert.Equal(new[] { 3, 4 }, desat.LlistaCategories.Where(c => c.CategoriaActiva).Select(c => c.IdCategoria));
            Assert.Equal("Girona", desat.NomProvincia);
            Assert.True(Crida.Fer(() => usuaris.ValidateUser(dades.LoginUsuari, "secret1")));
            Ui.Fer(() => detall.ExecuteCommand(DetallUsuari.COMMAND_TANCAR));

            Ui.Fer(() => cerca.ExecuteCommand(SearchUsuaris.COMMAND_ESBORRAR));
            // The Ui timer answers the confirmation box Yes, so the delete goes ahead and its
            // notice follows.
            Assert.Equal(new[] { CommonResources.ConfirmarEliminacio, CommonResources.InfoRegistreEliminat }, Ui.Missatges());
            Assert.False(Crida.Fer(() => usuaris.ExisteixUsuariByUserName(dades.LoginUsuari)));
            Ui.Fer(() => finestra.Close());
        }

        [Fact]
        public void Ofertes_CrearAmbImatgeCercarIEditar()
        {
            var empresa = Dades.Empresa();
            Crida.Fer(() => Crida.Manager<IEmpresaManager>().GuardarEmpresa(empresa));
            // Unique temp file names keep runs from overwriting each other's images.
            string imatge = Path.Combine(Path.GetTempPath(), "oferta" + Dades.Unic() + ".png");
            // A 40 by 30 PNG is written; that size is checked again when the offer is reopened.
            using (var bitmap = new Bitmap(40, 30)) { bitmap.SetPixel(1, 1, Color.Red); bitmap.Save(imatge, ImageFormat.Png); }
            string gran = Path.Combine(Path.GetTempPath(), "gran" + Dades.Unic() + ".png");
            // A 3 MiB file of zero bytes only needs to be large: the expected outcome is the
            // image-too-big message.
            File.WriteAllBytes(gran, new byte[3 * 1024 * 1024]);

            var finestra = EntitatsCompresTests.Finestra();
            var cerca = EntitatsCompresTests.Pantalla<SearchOfertes>(finestra, "btnOfertes");
            Ui.Fer(() => cerca.ExecuteCommand(SearchOfertes.COMMAND_NOU));
            var detall = EntitatsCompresTests.Pantalla<DetallOferta>(finestra);
            // Saving the empty form gives a single box with one error per line; 12 non-empty lines
            // are expected, the company error among them.
            Ui.Fer(() => detall.ExecuteCommand(DetallOferta.COMMAND_GUARDAR));
            var error = Ui.Missatges().Single();
            Assert.Equal(12, error.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Length);
            Assert.Contains(string.Format(CommonErrors.CampObligatori, CommonFields.Empresa), error);

            string titol = "Escapada " + Dades.Unic();
            Ui.Fer(() =>
            {
                Ui.Control<TextBox>(detall, "txtTitol").Text = titol;
                Ui.Control<TextBox>(detall, "txtEmpresa").Text = empresa.Nom;
                // Focus is moved into the company box and then away to the category combo, as a
                // user tabbing out of it would, before the remaining values are set.
                Ui.Control<TextBox>(detall, "txtEmpresa").Select();
                Ui.Control<ComboBox>(detall, "cmbCategoria").Select();
                Ui.Control<ComboBox>(detall, "cmbCategoria").SelectedValue = 4;
                Ui.Control<ComboBox>(detall, "cmbProvincia").SelectedValue = 4;
                Ui.Control<ComboBox>(detall, "cmbPoblacio").SelectedIndex = 2;
                Ui.Control<TextBox>(detall, "txtDataInici").Text = DateTime.Today.ToShortDateString();
                Ui.Control<TextBox>(detall, "txtDataFi").Text = DateTime.Today.AddDays(20).ToShortDateString();
                Ui.Control<TextBox>(detall, "txtPreuBase").Text = "60";
                Ui.Control<TextBox>(detall, "txtPreuVenda").Text = "75";
                foreach (var camp in new[] { "txtDescripcio", "txtDadesResum", "txtDadesAddicionals", "txtDadesLocalitzacio" })
                {
                    Ui.Control<TextBox>(detall, camp).Text = "Text de " + camp;
                }
            });
            // Ui.Fitxer is the path the Ui timer types into the next file dialog before pressing
            // its Open button.
            Ui.Fitxer = gran;
            Ui.Fer(() => detall.ExecuteCommand(DetallOferta.COMMAND_IMATGE));
            Assert.Equal(new[] { CommonResources.ErrorImatgeGran }, Ui.Missatges());
            Ui.Fitxer = imatge;
            Ui.Fer(() => detall.ExecuteCommand(DetallOferta.COMMAND_IMATGE));
            // No box at all is expected: the small image is accepted silently.
            Assert.Empty(Ui.Missatges());
            Ui.Fer(() => detall.ExecuteCommand(DetallOferta.COMMAND_GUARDAR));
            Assert.Equal(new[] { CommonResources.InfoDadesGuardades }, Ui.Missatges());
            Ui.Fer(() => detall.ExecuteCommand(DetallOferta.COMMAND_TANCAR));

            Ui.Fer(() => Ui.Control<TextBox>(cerca, "txtTitol").Text = titol);
            Ui.Fer(() => cerca.ExecuteCommand(SearchOfertes.COMMAND_CERCAR));
            // Edit acts on the search result, here the single offer with the unique title.
            Ui.Fer(() => cerca.ExecuteCommand(SearchOfertes.COMMAND_EDITAR));
            detall = EntitatsCompresTests.Pantalla<DetallOferta>(finestra);
            // The loaded picture must keep the 40 by 30 size written above.
            Assert.Equal(new Size(40, 30), Ui.Fer(() => Ui.Control<PictureBox>(detall, "picImatge").Image.Size));
            Ui.Fer(() => Ui.Control<TextBox>(detall, "txtPreuVenda").Text = "70");
            Ui.Fer(() => detall.ExecuteCommand(DetallOferta.COMMAND_GUARDAR));
            Ui.Missatges();

            var oferta = Crida.Fer(() => Crida.Manager<IOfertaManager>().ConsultarOfertes(new ParamsSearchOfertes { Titol = titol })).Single();
            // The sale price must be the edited value: 75 was replaced by 70.
            Assert.Equal(70m, oferta.PreuVenda);
            Assert.Equal(empresa.Nom, oferta.NomEmpresa);
            // The stored image must equal the PNG file's bytes exactly.
            Assert.Equal(File.ReadAllBytes(imatge), Crida.Fer(() => Crida.Manager<IOfertaManager>().GetDetallOfertaForWCF(oferta.IdOferta, true)).Imatge);
            Ui.Fer(() => finestra.Close());
        }
    }
}
