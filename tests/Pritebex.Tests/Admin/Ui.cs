using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Pritebex.Admin.Infrastructure.Config;

namespace Pritebex.Tests.Admin
{
    /// <summary>
    /// Fil de la interfície del programa d'administració (sota Xvfb), amb el bucle de missatges en marxa. Els quadres de
    /// missatge que obren les pantalles es recullen i es tanquen amb la resposta que demana la prova.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Fil on s'ha creat el temporitzador que tanca els diàlegs (cada prova fa servir la interfície en el seu fil)
        /// </summary>
        [ThreadStatic]
        private static System.Windows.Forms.Timer temporitzador;

        static Ui()
        {
            // El que fa Program.Main abans i després d'un accés correcte
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Net.ServicePointManager.Expect100Continue = false;
            ConfigManager.UpdateEndpointsAddress(ConfigurationManager.AppSettings["WcfBaseAddress"]);
            ConfigManager.SetCurrentLogin("admin", "admin");
        }

        /// <summary>
        /// Executa l'acció en aquest fil, que fa de fil de la interfície
        /// </summary>
        public static void Fer(Action accio)
        {
            SynchronizationContext.SetSynchronizationContext(null);
            if (temporitzador == null)
            {
                temporitzador = new System.Windows.Forms.Timer { Interval = 50 };
                temporitzador.Tick += TancarDialegs;
                temporitzador.Start();
            }
            accio();
        }

        public static T Fer<T>(Func<T> accio)
        {
            T resultat = default(T);
            Fer(() => { resultat = accio(); });
            return resultat;
        }

        /// <summary>
        /// Text dels quadres de missatge que han aparegut des de la darrera crida (es tanquen amb "Sí"/"D'acord"). Mono
        /// de vegades mostra un quadre sense esperar-lo, i per això es recullen en acabar i no acció per acció.
        /// </summary>
        public static List<string> Missatges()
        {
            for (int i = 0; i < 6; i++)
            {
                Thread.Sleep(50);
                Application.DoEvents();
            }
            var missatges = recollits.ToList();
            recollits.Clear();
            return missatges;
        }

        /// <summary>
        /// Fitxer que es tria quan s'obre un diàleg de fitxer
        /// </summary>
        public static string Fitxer { get; set; }

        private static readonly List<string> recollits = new List<string>();
        private static readonly HashSet<Form> vists = new HashSet<Form>();

        /// <summary>
        /// Temporitzador del fil de la interfície (funciona també dins dels bucles modals): recull i tanca els quadres de
        /// missatge i tria el fitxer en els diàlegs de fitxer
        /// </summary>
        private static void TancarDialegs(object sender, EventArgs e)
        {
            foreach (Form quadre in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && vists.Add(f)).ToList())
            {
                recollits.Add((string)quadre.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(quadre));
                quadre.DialogResult = DialogResult.Yes;
            }
            foreach (Form dialeg in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm" && f.Visible && vists.Add(f)).ToList())
            {
                var controls = Controls(dialeg).ToList();
                controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = Fitxer;
                AccioClic(controls.OfType<Button>().First(b => b.Text.Contains("Open")))();
            }
        }

        private static IEnumerable<Control> Controls(Control pare)
        {
            return pare.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        /// <summary>
        /// Clic en un botó (Button.PerformClick de Mono no fa res si el botó no es pot seleccionar)
        /// </summary>
        public static Action AccioClic(Button boto)
        {
            return () => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(boto, new object[] { EventArgs.Empty });
        }

        public static void Clic(Control formulari, string boto)
        {
            Fer(AccioClic(Fer(() => Control<Button>(formulari, boto))));
        }

        /// <summary>
        /// Control d'un formulari pel seu nom
        /// </summary>
        public static T Control<T>(Control formulari, string nom) where T : Control
        {
            return (T)formulari.Controls.Find(nom, true).Single();
        }
    }
}
