/*
 * Pins down the rules of the shared validation, parsing, crypto and formatting utilities, together
 * with how search models count filled-in parameters, which the manager validations rely on. Each
 * test calls a static helper or reads a search model with matching and non-matching inputs.
 */
using System;
using Pritebex.Common.Models.Compra;
using Pritebex.Common.Models.Empresa;
using Pritebex.Common.Models.Oferta;
using Pritebex.Common.Models.Users;
using Pritebex.Common.Utils;
using Xunit;

namespace Pritebex.Tests.Common
{
    /// <summary>
    /// Regles de les utilitats i dels paràmetres de cerca en què es basen les validacions dels managers
    /// </summary>
    public class UtilsTests
    {
        [Fact]
        public void ValidationUtils_ValidaCifNifITargeta()
        {
            // The CIF used by the entity screen test is valid; changing its last character, or
            // cutting it down to one letter, makes it invalid.
            Assert.True(ValidationUtils.IsCifValid("B12345674"));
            Assert.False(ValidationUtils.IsCifValid("B12345675"));
            Assert.False(ValidationUtils.IsCifValid("B"));
            Assert.True(ValidationUtils.IsNifValid("12345678Z"));
            Assert.False(ValidationUtils.IsNifValid("12345678A"));
            Assert.False(ValidationUtils.IsNifValid("1234567Z"));
            // The card check depends on both arguments: the 16-digit number passes with one code
            // and fails with another, and a 15-digit number fails.
            Assert.True(ValidationUtils.IsTarjaValida("1234567890123456", "456"));
            Assert.False(ValidationUtils.IsTarjaValida("1234567890123456", "457"));
            Assert.False(ValidationUtils.IsTarjaValida("123456789012345", "345"));
            Assert.True(ValidationUtils.IsEmail("nom@domini.cat"));
            Assert.False(ValidationUtils.IsEmail("nom.domini.cat"));
        }

        [Fact]
        public void ParseUtils_ParseBoolAcceptaParaulesINumeros()
        {
            Assert.True(ParseUtils.ParseBool("cert"));
            Assert.True(ParseUtils.ParseBool("S"));
            // Besides words, a number such as 2 counts as true, and null gives false rather than
            // an exception.
            Assert.True(ParseUtils.ParseBool("2"));
            Assert.False(ParseUtils.ParseBool("no"));
            Assert.False(ParseUtils.ParseBool(null));
        }

        [Fact]
        public void ParamsSearch_NomesCompten_ElsCampsInformats()
        {
            // Empty strings, zero ids and empty arrays do not count as filled in.
            Assert.Equal(0, new ParamsSearchEmpreses { Nom = "", IdProvincia = 0 }.NumParametresInformats);
            Assert.Equal(2, new ParamsSearchEmpreses { Nom = "abc", IdProvincia = 8 }.NumParametresInformats);
            Assert.Equal(0, new ParamsSearchUsuaris { Interessos = new int[0] }.NumParametresInformats);
            // A category array counts as one parameter however many ids it holds, so a title plus
            // two categories gives 2.
            Assert.Equal(2, new ParamsSearchOfertes { Titol = "spa", idCategories = new[] { 2, 3 } }.NumParametresInformats);
            Assert.Equal(2, new ParamsSearchCompres { IdEmpresa = 4, DataFiFins = DateTime.Today }.NumParametresInformats);
        }

        [Fact]
        public void CryptoUtils_NomesLaContrasenyaCorrectaEsRecupera()
        {
            // The stored text depends on the user name as well: decrypting needs the same user and
            // the right password, and any mismatch yields an empty string rather than an
            // exception.
            string guardat = CryptoUtils.EncryptPassword("usuari", "secret1");
            Assert.NotEqual("secret1", guardat);
            Assert.Equal("secret1", CryptoUtils.DecryptPassword("usuari", guardat, "secret1"));
            Assert.Equal(string.Empty, CryptoUtils.DecryptPassword("usuari", guardat, "secret2"));
            Assert.Equal(string.Empty, CryptoUtils.DecryptPassword("altre", guardat, "secret1"));
        }

        [Fact]
        public void FormatUtils_FormatNameIData()
        {
            // FormatName puts the surnames first, then a comma and the given name; a null second
            // surname is left out without a trailing space.
            Assert.Equal("Puig, Anna", FormatUtils.FormatName("Anna", "Puig", null));
            Assert.Equal("Puig Vila, Anna", FormatUtils.FormatName("Anna", "Puig", "Vila"));
            // A zero DateTime formats as an empty string; other dates come out day first, with
            // leading zeros, so 3 February 2024 gives 03/02/2024.
            Assert.Equal("", FormatUtils.FormatData(new DateTime(0)));
            Assert.Equal("03/02/2024", FormatUtils.FormatData(new DateTime(2024, 2, 3)));
        }
    }
}
