namespace Pritebex.Admin
{
    using System;
    using System.Windows.Forms;
    using Forms;
    using Forms.Admin;
    using Infrastructure.Config;
    using Utils;
    using Pritebex.Admin.Forms.Taules.Dreta;
    using Pritebex.Admin.Forms.Taules;
    using Pritebex.Admin.Forms.EspaiCircuit;
    using Pritebex.Admin.Infrastructure.Cache;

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
