namespace Pritebex.Admin
{
    using System;
    using System.Windows.Forms;
    using Forms;
    using Forms.Admin;
    using Infrastructure.Config;
    using Utils;

    /// <summary>
    /// Entry point: asks for a server address and credentials, stores them in the configuration,
    /// then runs the main window.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Sota Mono, el client HTTP de vegades no rep el "100 Continue" i la crida al servei es queda esperant fins
            // que s'esgota el temps: les peticions s'envien senceres sense esperar-lo.
            System.Net.ServicePointManager.Expect100Continue = false;
            // Sota Mono, el client WCF torna la resposta pel context de sincronització del fil de la interfície, que
            // l'està esperant: sense aquest context les crides no es bloquegen fins que s'esgota el temps.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The dialog is pre-filled with the stored base address and the last user name.
            var endpointForm = new EndpointLogin(ConfigManager.GetBaseAddress(), ConfigManager.GetLastUserName());

            try
            {
                // If the dialog is not confirmed with OK, the application exits without opening
                // the main window.
                if (endpointForm.ShowDialog() == DialogResult.OK)
                {
                    // The endpoint address and login must be stored before MainForm is created,
                    // since it is built after them.
                    ConfigManager.UpdateEndpointsAddress(endpointForm.SelectedAddress);
                    ConfigManager.SetCurrentLogin(endpointForm.SelectedUser, endpointForm.SelectedPassword);
                Application.Run(new MainForm());
                }
            }
            catch (Exception ex)
            {
                // Any exception from the login dialog or from the main window's message loop ends
                // up here and is shown with its stack trace.
                FormUtils.MissatgeError("S'ha produït un error:\n" + ex.Message + "\n" + ex.StackTrace);
            }
        }
    }
}
