/*
 * Builds test data. The plain builders fill every field the managers require, with random
 * eight-digit parts in names, emails, logins and NIFs so that repeated runs rarely clash. The Nou*
 * variants save the data through the managers inside Crida.Fer and put the returned id back on the
 * object. Other tests depend on the fixed values here, such as the passwords, the security answer,
 * the prices and the town ids.
 */
using System;
using System.Linq;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Empresa;
using Pritebex.Common.Models.Oferta;
using Pritebex.Common.Models.Profile;
using Pritebex.Common.Models.Users;

namespace Pritebex.Tests.Manager
{
    /// <summary>
    /// Dades de prova creades amb els mateixos managers; cada nom és únic perquè les proves no depenguin entre elles
    /// </summary>
    public static class Dades
    {
        /// <summary>
        /// Shared by every builder; Random must not be used from several threads at once, so Unic
        /// locks on it.
        /// </summary>
        private static readonly Random rnd = new Random();

        public static string Unic()
        {
            // Gives a value from 10000000 to 99999998, so every result has exactly eight digits.
            lock (rnd) { return rnd.Next(10000000, 99999999).ToString(); }
        }

        public static string Nif()
        {
            // The number is followed by the control letter picked by its remainder mod 23: for
            // 12345678 the remainder is 14, which picks Z, giving 12345678Z.
            int numero = int.Parse(Unic());
            return numero + "TRWAGMYFPDXBNJZSQVHLCKE"[numero % 23].ToString();
        }

        public static DetallEmpresa Empresa()
        {
            // The tests expect town 2 to show as Sabadell in province 1, Barcelona.
            return new DetallEmpresa { Nom = "Empresa " + Unic(), Cif = "B12345674", Email = "empresa" + Unic() + "@prova.cat",
                                       Contactes = "Anna Puig", Adreca = "Carrer Major 1", IdPoblacio = 2 };
        }

        public static int NovaEmpresa()
        {
            return Crida.Fer(() => Crida.Manager<IEmpresaManager>().GuardarEmpresa(Empresa()));
        }

        public static DetallUsuari Usuari(params int[] categories)
        {
            var usuari = new DetallUsuari
            {
                Nom = "Joan", Cognom1 = "Garcia", Cognom2 = "Serra", Nif = Nif(), Email = "u" + Unic() + "@prova.cat",
                Adreca = "Plaça Nova 2", IdPoblacio = 1, CodiPostal = "08001", DataNaixement = new DateTime(1980, 5, 4),
                LoginUsuari = "u" + Unic(), LoginPassword = "secret1", LoginPasswordConfirm = "secret1",
                PreguntaClau = "Color preferit?", RespostaClau = "blau", MailOfertes = true
            };
            usuari.LlistaCategories = categories.Select(c => new ItemLlistaCategories(true, c, null)).ToList();
            return usuari;
        }

        public static DetallUsuari NouUsuari(params int[] categories)
        {
            var usuari = Usuari(categories);
            // Keeping the id on the object means a later GuardarUsuari with false updates this
            // same user.
            usuari.IdUsuari = Crida.Fer(() => Crida.Manager<IUsuariManager>().GuardarUsuari(usuari, true));
            return usuari;
        }

        public static DetallOfertaWcf Oferta(int idEmpresa, int idCategoria)
        {
            // The tests expect town 5 to resolve to Girona in province 2. The dates keep the offer
            // current from yesterday until 30 days ahead, and the prices leave a margin of 10.
            return new DetallOfertaWcf
            {
                IdEmpresa = idEmpresa, IdCategoria = idCategoria, IdPoblacio = 5, Titol = "Oferta " + Unic(),
                DataInici = DateTime.Today.AddDays(-1), DataFi = DateTime.Today.AddDays(30), PreuBase = 40, PreuVenda = 50,
                Descripcio = "Sopar per a dos", DadesResum = "Resum", DadesAddicionals = "Begudes incloses", DadesLocalitzacio = "Girona"
            };
        }

        public static DetallOfertaWcf NovaOferta(int idEmpresa, int idCategoria)
        {
            var oferta = Oferta(idEmpresa, idCategoria);
            oferta.IdOferta = Crida.Fer(() => Crida.Manager<IOfertaManager>().GuardarOfertaFromWCF(oferta));
            return oferta;
        }
    }
}
