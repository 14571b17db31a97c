/*
 * Tests the running web site over HTTP. Each instance keeps one cookie container, so the
 * forms-authentication cookie set by the logon POST in Entrar is sent on every later Get or Post
 * from the same instance. Both methods go through Enviar, which requests WebBaseAddress plus "/"
 * plus the path and returns the decoded body.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Text;

namespace Pritebex.Tests.Web
{
    /// <summary>
    /// Client per HTTP del lloc web en marxa, amb les seves galetes (la de l'autenticació per formulari)
    /// </summary>
    public class Lloc
    {
        private readonly CookieContainer galetes = new CookieContainer();

        /// <summary>
        /// Text de la resposta, amb les entitats HTML ja descodificades
        /// </summary>
        public string Get(string cami)
        {
            return Enviar(cami, null);
        }

        /// <summary>
        /// Envia un formulari: noms i valors alternats
        /// </summary>
        public string Post(string cami, params string[] camps)
        {
            var dades = new StringBuilder();
            // Fields come in name/value pairs, so camps needs an even length; an odd count makes
            // camps[i + 1] throw.
            for (int i = 0; i < camps.Length; i += 2)
            {
                // For example, ("UserName", "a b") becomes "UserName=a+b", with the pairs joined
                // by '&'.
                dades.Append(dades.Length > 0 ? "&" : "").Append(WebUtility.UrlEncode(camps[i])).Append('=').Append(WebUtility.UrlEncode(camps[i + 1]));
            }
            return Enviar(cami, dades.ToString());
        }

        private string Enviar(string cami, string formulari)
        {
            var peticio = (HttpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["WebBaseAddress"] + "/" + cami);
            // Sharing this container across requests is what keeps the user logged in between
            // calls.
            peticio.CookieContainer = galetes;
            // A null body means GET. An empty string, from Post with no fields, still sends a
            // POST.
            if (formulari != null)
            {
                peticio.Method = "POST";
                peticio.ContentType = "application/x-www-form-urlencoded";
                byte[] cos = Encoding.UTF8.GetBytes(formulari);
                using (var sortida = peticio.GetRequestStream()) { sortida.Write(cos, 0, cos.Length); }
            }
            // For HTTP error statuses, GetResponse throws a WebException instead of returning the
            // page.
            using (var resposta = peticio.GetResponse())
            using (var lector = new System.IO.StreamReader(resposta.GetResponseStream()))
            {
                return WebUtility.HtmlDecode(lector.ReadToEnd());
            }
        }

        public static Lloc Entrar(string usuari, string contrasenya, out string pagina)
        {
            var lloc = new Lloc();
            pagina = lloc.Post("Account/LogOn", "UserName", usuari, "Password", contrasenya);
            return lloc;
        }
    }
}
