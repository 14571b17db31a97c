/*
 * Shows a modal dialog where the user enters a server address, a user and a password, with the
 * address and user prefilled by the constructor. The dialog closes with DialogResult.OK only after
 * two checks pass: the address must parse as an absolute URI, and WcfFactory.CheckCredentials must
 * accept all three values. The caller reads the Selected properties once the dialog has closed.
 * The Cancel button carries DialogResult.Cancel, so it closes the dialog without any check.
 */
using System;
using System.Windows.Forms;
using Pritebex.Admin.Infrastructure.Factory;
using Pritebex.Admin.Resources;
using Pritebex.Admin.Utils;

namespace Pritebex.Admin.Forms.Admin
{
    /// <summary>
    /// Diàleg d'accés: adreça del servidor, usuari i contrasenya, validats contra el servei abans d'obrir l'aplicació
    /// </summary>
    public partial class EndpointLogin : Form
    {
        private const string ERROR_ADRECA = "L'adreça del servidor no és vàlida.";
        private const string ERROR_ACCES = "No s'ha pogut accedir al servidor amb l'usuari i la contrasenya indicats.";

        /// <summary>
        /// Address and user are trimmed, so stray spaces cannot break the URI check or the login;
        /// the password is passed exactly as typed.
        /// </summary>
        public string SelectedAddress { get { return txtAdreca.Text.Trim(); } }
        public string SelectedUser { get { return txtUsuari.Text.Trim(); } }
        public string SelectedPassword { get { return txtPassword.Text; } }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="baseAddress">Adreça base del servidor guardada</param>
        /// <param name="lastUser">Darrer usuari que ha accedit</param>
        public EndpointLogin(string baseAddress, string lastUser)
        {
            InitializeComponent();
            this.Icon = CommonResources.IconApp;
            picBanner.Image = CommonResources.BannerLogin;
            txtAdreca.Text = baseAddress;
            txtUsuari.Text = lastUser;
        }

        private void btnAcceptar_Click(object sender, EventArgs e)
        {
            // A relative or malformed address is rejected here, before any call to the server is
            // made.
            if (!Uri.IsWellFormedUriString(SelectedAddress, UriKind.Absolute))
            {
                FormUtils.MissatgeError(ERROR_ADRECA);
                return;
            }

            // The credential check runs synchronously on the UI thread, so the wait cursor stays
            // up until it returns.
            Cursor = Cursors.WaitCursor;
            bool credencialsCorrectes = WcfFactory.CheckCredentials(SelectedAddress, SelectedUser, SelectedPassword);
            Cursor = Cursors.Default;

            if (!credencialsCorrectes)
            {
                FormUtils.MissatgeError(ERROR_ACCES);
                return;
            }

            // Only this path sets OK; both error paths return with the dialog still open, so the
            // user can try again.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
