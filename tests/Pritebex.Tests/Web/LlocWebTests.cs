/*
 * Runs the web site's actions end to end over HTTP through Lloc sessions. Dades creates users,
 * companies and offers, and Crida calls managers and DAOs directly to set up data and check
 * results. Most tests log on, GET or POST a page, and look for substrings in the returned HTML or
 * JSON. The mail tests put messages for unique addresses in the queue, then poll until a file
 * named after the address appears in the mail directory and the queue no longer holds that
 * message. The queue and that directory are shared with the site's own timer, so the tests must
 * allow for its timing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Users;
using Pritebex.Common.Resources;
using Pritebex.Data.Infrastructure.Factory;
using Pritebex.Tests.Manager;
using Xunit;

namespace Pritebex.Tests.Web
{
    /// <summary>
    /// Cada acció del lloc web, cridada per HTTP. Els correus arriben al servidor SMTP de les proves (correus.py),
    /// que només lliura els del domini correu.prova.
    /// </summary>
    public class LlocWebTests
    {
        /// <summary>
        /// A delivered message shows up here as a file named after its recipient address, and
        /// Enviat looks for that file.
        /// </summary>
        private const string Correus = "/tmp/pritebex-correus";

        // Textos de GlobalMessages (Pritebex.Web)
        private const string TitolDetallPerfil = "Detall del perfil";
        /// <summary>
        /// This title appears when a session is not logged on and the site serves the log on page
        /// instead of the profile.
        /// </summary>
        private const string TitolAccesSistema = "Accés al sistema";
        private const string ErrorLogin = "El nom d'usuari o la contrasenya han estat introduïts incorrectament.";
        private const string InfoDadesGuardades = "Les dades s'han guardat correctament.";

        /// <summary>
        /// Logs on with "secret1", the password these tests use for users from Dades, and fails the
        /// test unless the page after logging on is the profile detail.
        /// </summary>
        private static Lloc Entrar(DetallUsuari usuari)
        {
            string pagina;
            var lloc = Lloc.Entrar(usuari.LoginUsuari, "secret1", out pagina);
            Assert.Contains(TitolDetallPerfil, pagina);
            return lloc;
        }

        /// <summary>
        /// Builds flat name/value pairs for the profile form, with the address and birth date
        /// fixed. Each category gets a zero-based LlistaCategories[i] pair, so categories 3 gives
        /// "LlistaCategories[0].IdCategoria", "3", "LlistaCategories[0].CategoriaActiva", "true".
        /// Categories left out of the list are not sent at all.
        /// </summary>
        private static string[] Formulari(DetallUsuari u, string nom, string nif, params int[] categories)
        {
            var camps = new List<string> { "Nom", nom, "Cognom1", u.Cognom1, "Cognom2", u.Cognom2, "Nif", nif, "Email", u.Email, "Adreca", "Carrer Nou 3",
                                           "idProvincia", "1", "idPoblacio", u.IdPoblacio.ToString(), "CodiPostal", u.CodiPostal, "DataNaixement", "1980-05-04",
                                           "PreguntaClau", u.PreguntaClau, "RespostaClau", u.RespostaClau, "MailOfertes", "true" };
            for (int i = 0; i < categories.Length; i++)
            {
                camps.AddRange(new[] { "LlistaCategories[" + i + "].IdCategoria", categories[i].ToString(), "LlistaCategories[" + i + "].CategoriaActiva", "true" });
            }
            return camps.ToArray();
        }

        /// <summary>
        /// Each call uses a fresh address in the delivered domain, so no file or queue row from
        /// another test can match it.
        /// </summary>
        private static string Encuar()
        {
            string adreca = "c" + Dades.Unic() + "@correu.prova";
            Crida.Fer(() => Crida.Manager<ICuaCorreuManager>().EnqueueMail(adreca, "Prova", "<p>Hola</p>"));
            return adreca;
        }

        /// <summary>
        /// When titol is null, a pending row for the recipient matches whatever its title.
        /// </summary>
        private static bool Pendent(string destinatari, string titol = null)
        {
            return Crida.Fer(() => DaoFactory.GetDao<ICuaCorreuDao>().GetCorreusPendents()).Any(c => c.Destinatari == destinatari && (titol == null || c.Titol == titol));
        }

        private static bool Enviat(string adreca)
        {
            // Sent means the file exists and the queue row is gone. Checking the file alone could
            // pass before the queue is cleaned up.
            return File.Exists(Path.Combine(Correus, adreca)) && !Pendent(adreca);
        }

        /// <summary>
        /// Espera que el temporitzador del lloc (cada 10 s, Web.config) enviï el correu
        /// </summary>
        private static bool EsperarEnviament(string adreca)
        {
            // Polls up to 60 times at 500 ms, about 30 s, then checks once more so the return
            // value reflects the final state.
            for (int i = 0; i < 60 && !Enviat(adreca); i++) { Thread.Sleep(500); }
            return Enviat(adreca);
        }

        [Fact]
        public void LogOn_AmbLaContrasenyaCorrecta_EntraAlPerfil()
        {
            var usuari = Dades.NouUsuari();
            // A session that has not logged on gets the log on page rather than the profile.
            Assert.Contains(TitolAccesSistema, new Lloc().Get("Profile/Detail"));
            var lloc = Entrar(usuari);
            Assert.Contains(usuari.LoginUsuari, lloc.Get("Profile/Detail"));
            // Esborrat amb la sessió oberta, el perfil en mostra el missatge d'error
            Crida.Fer(() => Crida.Manager<IUsuariManager>().EsborrarUsuaris(new[] { usuari.IdUsuari }));
            Assert.Contains(CommonErrors.UsuariInexistent, lloc.Get("Profile/Detail"));
        }

        [Fact]
        public void LogOn_AmbUnaContrasenyaIncorrecta_MostraElMissatge()
        {
            string pagina;
            var lloc = Lloc.Entrar(Dades.NouUsuari().LoginUsuari, "dolenta", out pagina);
            Assert.Contains(ErrorLogin, pagina);
            // The session returned after a failed log on is still not logged on.
            Assert.Contains(TitolAccesSistema, lloc.Get("Profile/Detail"));
        }

        [Fact]
        public void Detail_MostraLesDadesLesCategoriesILesCompres()
        {
            var usuari = Dades.NouUsuari(2, 4);
            var oferta = Dades.NovaOferta(Dades.NovaEmpresa(), 1);
            // Buys the offer so its title shows in the user's purchase table on the profile page.
            Crida.Fer(() => Crida.Manager<ICompraUsuariManager>().ComprarArticle(oferta.IdOferta, usuari.LoginUsuari, "1234567890123456", "456", ""));

            string pagina = Entrar(usuari).Get("Profile/Detail");
            Assert.Contains("value=\"" + usuari.Email + "\"", pagina);
            Assert.Contains("value=\"" + usuari.Nif + "\"", pagina);
            Assert.Contains("value=\"1980-05-04\"", pagina);
            // Each category row has a hidden IdCategoria input and then, on the same line, a label
            // input that carries "checked" only when the category is active. The lazy [^\n]*?
            // keeps each match on one line. Group 2 succeeds only for checked rows, so the result
            // is the ids of the checked rows in page order, here 2 and 4.
            var marcades = Regex.Matches(pagina, "IdCategoria\" type=\"hidden\" value=\"(\\d+)\"[^\\n]*?<label><input (checked)?")
                                .Cast<Match>().Where(m => m.Groups[2].Success).Select(m => m.Groups[1].Value);
            Assert.Equal(new[] { "2", "4" }, marcades);
            Assert.Contains("<td>" + oferta.Titol + "</td>", pagina);
        }

        [Fact]
        public void Detail_Post_GuardaElsCanvis()
        {
            var usuari = Dades.NouUsuari(2, 4);
            // Sends only category 3, so 2 and 4 should no longer be active after saving.
            string pagina = Entrar(usuari).Post("Profile/Detail", Formulari(usuari, "Pere", usuari.Nif, 3));
            Assert.Contains(InfoDadesGuardades, pagina);
            var desat = Crida.Fer(() => Crida.Manager<IUsuariManager>().GetDetallUsuariByUserName(usuari.LoginUsuari));
            Assert.Equal("Pere", desat.Nom);
            Assert.Equal("Carrer Nou 3", desat.Adreca);
            Assert.Equal(new[] { 3 }, desat.LlistaCategories.Where(c => c.CategoriaActiva).Select(c => c.IdCategoria));
        }

        [Fact]
        public void Detail_Post_AmbDadesIncorrectes_MostraElsMissatges()
        {
            var usuari = Dades.NouUsuari();
            // An empty name and a NIF the site rejects should produce a validation message for
            // each field.
            string pagina = Entrar(usuari).Post("Profile/Detail", Formulari(usuari, "", "12345678A"));
            Assert.Contains(string.Format(CommonErrors.CampObligatori, CommonFields.Nom), pagina);
            Assert.Contains(string.Format(CommonErrors.NifInvalid, CommonFields.Nif), pagina);
            Assert.DoesNotContain(InfoDadesGuardades, pagina);
            // The stored name is unchanged, which shows the rejected post saved nothing.
            Assert.Equal(usuari.Nom, Crida.Fer(() => Crida.Manager<IUsuariManager>().GetDetallUsuariByUserName(usuari.LoginUsuari)).Nom);
        }

        [Fact]
        public void ChangePassword_AmbLaContrasenyaActual_LaCanvia()
        {
            var usuari = Dades.NouUsuari();
            var lloc = Entrar(usuari);
            string parcial = lloc.Get("Profile/ChangePassword");
            Assert.Contains("name=\"OldPassword\"", parcial);
            // The GET returns a fragment without a full html document, not a whole page.
            Assert.DoesNotContain("<html", parcial);
            Assert.Contains("\"result\":true", lloc.Post("Profile/ChangePassword", "OldPassword", "secret1", "NewPassword", "secret2", "ConfirmPassword", "secret2"));
            string pagina;
            // A new session that logs on with the new password shows the change was stored.
            Lloc.Entrar(usuari.LoginUsuari, "secret2", out pagina);
            Assert.Contains(TitolDetallPerfil, pagina);
        }

        [Fact]
        public void ChangePassword_AmbUnaContrasenyaIncorrecta_RetornaElMissatge()
        {
            string resposta = Entrar(Dades.NouUsuari()).Post("Profile/ChangePassword", "OldPassword", "dolenta", "NewPassword", "secret2", "ConfirmPassword", "secret2");
            Assert.Contains("\"result\":false", resposta);
            Assert.Contains(CommonErrors.ErrorOldPassword, resposta);
        }

        [Fact]
        public void ProcessMail_EnviaLaCuaIEsborraElsEnviats()
        {
            // Primer s'espera un enviament del temporitzador, perquè no coincideixi amb aquesta crida
            Assert.True(EsperarEnviament(Encuar()));
            // Una adreça mal formada no atura la resta de la cua
            Crida.Fer(() => Crida.Manager<ICuaCorreuManager>().EnqueueMail("c" + Dades.Unic() + ".correu.prova", "Prova", "<p>Hola</p>"));
            string[] adreces = { Encuar(), Encuar() };
            // Processing runs within this request, so the files are checked right after it
            // returns, with no polling.
            Assert.Contains("\"result\":true", new Lloc().Get("Mail/ProcessMail"));
            Assert.All(adreces, a => Assert.True(Enviat(a)));
        }

        [Fact]
        public void ProcessOfertes_EncuaLesOfertesALesCategoriesSubscrites()
        {
            var subscrit = Dades.NouUsuari(3);
            var altre = Dades.NouUsuari();
            // An offer in category 3 should queue a notice only for users subscribed to that
            // category.
            Dades.NovaOferta(Dades.NovaEmpresa(), 3);
            Assert.Contains("\"result\":true", new Lloc().Get("Mail/ProcessOfertes"));
            // ProcessOfertes only puts the notices in the queue, so the test looks for a pending
            // row instead of a delivered file.
            Assert.True(Pendent(subscrit.Email, "Noves ofertes en la categoria 'Oci'"));
            Assert.False(Pendent(altre.Email, "Noves ofertes en la categoria 'Oci'"));
        }

        [Fact]
        public void Temporitzador_EnviaLaCuaSolDespresDeLaPrimeraPeticio()
        {
            string adreca = Encuar();
            // Any request to the site starts its timer, and the message queued before it should
            // then be sent without calling ProcessMail.
            new Lloc().Get("Account/LogOn");
            Assert.True(EsperarEnviament(adreca));
        }
    }
}
