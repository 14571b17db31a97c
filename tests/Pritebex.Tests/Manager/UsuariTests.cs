/*
 * Tests the user manager: creation with categories and a welcome mail, replacing the category set,
 * checking and changing passwords, searches and deletion, and the list of missing fields. Two
 * helpers read the state back. CategoriesActives reads it through the manager, and Relacions reads
 * it straight from the DAO so that the tests can see whether relation rows survive an update.
 */
using System.Linq;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Profile;
using Pritebex.Common.Models.Users;
using Pritebex.Common.Resources;
using Pritebex.Data.Infrastructure.Factory;
using Xunit;

namespace Pritebex.Tests.Manager
{
    public class UsuariTests
    {
        private readonly IUsuariManager manager = Crida.Manager<IUsuariManager>();

        private int[] CategoriesActives(int idUsuari)
        {
            // Keeps only the ids flagged active and sorts them, so the assertions can compare
            // against ordered arrays.
            return Crida.Fer(() => manager.GetCategoriesUsuari(idUsuari)).Where(c => c.CategoriaActiva).Select(c => c.IdCategoria).OrderBy(c => c).ToArray();
        }

        /// <summary>
        /// Files de CategoriaUsuari de l'usuari, com a parelles (categoria, id de la fila)
        /// </summary>
        private static int[][] Relacions(int idUsuari)
        {
            // The projection runs inside Crida.Fer, while the session that loaded the user is
            // still open; each pair is [category id, row id], sorted by category.
            return Crida.Fer(() => DaoFactory.GetDao<IUsuariDao>().GetById(idUsuari).CategoriesUsuari
                                       .Select(c => new[] { c.Categoria.Id, c.Id }).OrderBy(c => c[0]).ToArray());
        }

        [Fact]
        public void GuardarUsuari_NouIExistent_ActualitzaLesCategories()
        {
            Dades.NouUsuari(5); // perquè els ids de les relacions no coincideixin amb els de les categories
            var usuari = Dades.NouUsuari(1, 2);
            Assert.Equal(new[] { 1, 2 }, CategoriesActives(usuari.IdUsuari));
            // Saving with true, as a new user, queues a welcome mail to the user's address.
            Assert.Contains(Crida.Fer(() => DaoFactory.GetDao<ICuaCorreuDao>().GetCorreusPendents()), c => c.Destinatari == usuari.Email && c.Titol == CommonFields.SubjectBenvinguda);

            // For categories 1 and 2 this holds [[1, r1], [2, r2]], where r1 and r2 are the row
            // ids.
            var abans = Relacions(usuari.IdUsuari);
            usuari.Adreca = "Carrer Nou 3";
            usuari.LlistaCategories = new[] { 2, 3 }.Select(c => new ItemLlistaCategories(true, c, null)).ToList();
            Crida.Fer(() => manager.GuardarUsuari(usuari, false));
            Assert.Equal(new[] { 2, 3 }, CategoriesActives(usuari.IdUsuari));
            // abans[1] is [2, r2]. After the update category 2 still has row r2, so the kept
            // category keeps its row while category 1 is dropped and category 3 is added.
            Assert.Equal(abans[1], Relacions(usuari.IdUsuari)[0]);

            var detall = Crida.Fer(() => manager.GetDetallUsuariByUserName(usuari.LoginUsuari));
            Assert.Equal(usuari.IdUsuari, detall.IdUsuari);
            Assert.Equal("Carrer Nou 3", detall.Adreca);
            Assert.Equal("Barcelona", detall.NomPoblacio);
            // The detail lists 5 categories although only 2 are active, so it also carries
            // inactive entries.
            Assert.Equal(5, detall.LlistaCategories.Count);
            // Updating the address left the password unchanged.
            Assert.True(Crida.Fer(() => manager.ValidateUser(usuari.LoginUsuari, "secret1")));
        }

        [Fact]
        public void Contrasenyes_ValidarICanviar()
        {
            var usuari = Dades.NouUsuari();
            Assert.False(Crida.Fer(() => manager.ValidateUser(usuari.LoginUsuari, "dolenta")));
            // An unknown login gives false rather than an exception.
            Assert.False(Crida.Fer(() => manager.ValidateUser("ningu", "secret1")));

            var error = Assert.Throws<PritebexBusinessException>(() => Crida.Fer(() => manager.CanviarContrasenya(usuari.LoginUsuari, "dolenta", "nova123", "nova123")));
            Assert.Equal(CommonErrors.ErrorOldPassword, error.Message);
            error = Assert.Throws<PritebexBusinessException>(() => Crida.Fer(() => manager.CanviarContrasenya(usuari.LoginUsuari, "secret1", "nova123", "nova124")));
            Assert.Equal(CommonErrors.ParaulesClauDiferents, error.Message);
            // The two rejected changes left the old password in force.
            Assert.True(Crida.Fer(() => manager.ValidateUser(usuari.LoginUsuari, "secret1")));
            Assert.True(Crida.Fer(() => manager.CanviarContrasenya(usuari.LoginUsuari, "secret1", "nova123", "nova123")));
            Assert.True(Crida.Fer(() => manager.ValidateUser(usuari.LoginUsuari, "nova123")));

            error = Assert.Throws<PritebexBusinessException>(() => Crida.Fer(() => manager.CanviarContrasenyaPreguntaSeguretat(usuari.LoginUsuari, "verd", "altra12", "altra12")));
            Assert.Equal(CommonErrors.ErrorRespostaSeguretat, error.Message);
            error = Assert.Throws<PritebexBusinessException>(() => Crida.Fer(() => manager.CanviarContrasenyaPreguntaSeguretat("ningu", "blau", "altra12", "altra12")));
            // Unlike ValidateUser, the security-question change reports an unknown login as an
            // error.
            Assert.Equal(CommonErrors.UsuariInexistent, error.Message);
            // blau is the security answer set by Dades.
            Assert.True(Crida.Fer(() => manager.CanviarContrasenyaPreguntaSeguretat(usuari.LoginUsuari, "blau", "altra12", "altra12")));
            Assert.True(Crida.Fer(() => manager.ValidateUser(usuari.LoginUsuari, "altra12")));
        }

        [Fact]
        public void ConsultarUsuaris_PerFiltresIInteressos_IEsborrar()
        {
            var usuari = Dades.NouUsuari(4);
            Assert.True(Crida.Fer(() => manager.ExisteixUsuariByNIF(usuari.Nif)));
            Assert.Equal(usuari.IdUsuari, Crida.Fer(() => manager.ConsultarUsuaris(new ParamsSearchUsuaris { Nif = usuari.Nif })).Single().IdUsuari);
            // "joa" matches part of "Joan" in lower case, and Interessos filters by the user's
            // categories: 4 is one of them and 5 is not.
            Assert.Contains(Crida.Fer(() => manager.ConsultarUsuaris(new ParamsSearchUsuaris { Nom = "joa", Interessos = new[] { 4 } })), u => u.IdUsuari == usuari.IdUsuari);
            Assert.DoesNotContain(Crida.Fer(() => manager.ConsultarUsuaris(new ParamsSearchUsuaris { Nom = "joa", Interessos = new[] { 5 } })), u => u.IdUsuari == usuari.IdUsuari);
            Assert.Contains(usuari.Email, Crida.Fer(() => manager.GetAllEmailsFromUsers()));

            Crida.Fer(() => manager.EsborrarUsuaris(new[] { usuari.IdUsuari }));
            // After deletion the login no longer exists.
            Assert.False(Crida.Fer(() => manager.ExisteixUsuariByUserName(usuari.LoginUsuari)));
            // An empty filter is rejected.
            Assert.Throws<PritebexBusinessException>(() => Crida.Fer(() => manager.ConsultarUsuaris(new ParamsSearchUsuaris())));
        }

        [Fact]
        public void GuardarUsuari_SenseDades_LlistaTotsElsCampsQueFalten()
        {
            // The passwords differ, so besides each missing field the message also carries the
            // mismatch error.
            var error = Assert.Throws<PritebexBusinessException>(() => Crida.Fer(() => manager.GuardarUsuari(new DetallUsuari { LoginPassword = "a", LoginPasswordConfirm = "b" }, true)));
            foreach (var camp in new[] { CommonFields.Nom, CommonFields.Cognom1, CommonFields.Nif, CommonFields.EMail, CommonFields.Adreca, CommonFields.Poblacio,
                                         CommonFields.CodiPostal, CommonFields.DataNaixement, CommonFields.LoginUsername, CommonFields.PreguntaSeguretat, CommonFields.RespostaSeguretat })
            {
                Assert.Contains(string.Format(CommonErrors.CampObligatori, camp), error.Message);
            }
            Assert.Contains(CommonErrors.ParaulesClauDiferents, error.Message);
        }
    }
}
