using System.Collections.Generic;
using Anonymous.FormsCrossCutting.Helpers;
using Anonymous.FormsCrossCutting.Requests;
using Anonymous.FormsCrossCutting.Validators;
using Anonymous.WebAPI.Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Checks of shared helpers and validators that run without the server.
    /// </summary>
    public class LibraryTests
    {
        [Fact]
        public void ResponseContentClassifiesMissingEmptyAndFilledLists()
        {
            // A null list is Null and an empty one is Fail, so callers can tell "no answer" from
            // "nothing found". Only a list with at least one item is Success.
            Assert.Equal(Result.Null, new ResponseContent<int>(null).Result);
            Assert.Equal(Result.Fail, new ResponseContent<int>(new List<int>()).Result);
            Assert.Equal(Result.Success, new ResponseContent<int>(new List<int> { 1 }).Result);
        }

        [Fact]
        public void PasswordHashVerifiesOnlyTheSamePassword()
        {
            // The hash verifies only against the password it was made from, so a second password
            // must not pass.
            var hash = MyCryptoHelper.HashPassword("secret1");
            Assert.True(MyCryptoHelper.ValidatePassword("secret1", hash));
            Assert.False(MyCryptoHelper.ValidatePassword("secret2", hash));
        }

        [Fact]
        public void SaltedBodyReadsBackOnlyWithTheSameSalt()
        {
            // The non-ASCII characters check that the round trip keeps the text encoding intact.
            var body = "{\"status\":true,\"data\":\"çğü\"}";
            var sealedBody = MyCryptoHelper.EncryptWithSpecificSalt(body, "user@example.com");
            Assert.NotEqual(body, sealedBody);
            Assert.Equal(body, MyCryptoHelper.DecryptWithSpecificSalt(sealedBody, "user@example.com"));
            // With another salt, decryption still returns a value rather than throwing, but that
            // value must not be the body.
            Assert.NotEqual(body, MyCryptoHelper.DecryptWithSpecificSalt(sealedBody, "other@example.com"));
        }

        /// <summary>
        /// Each row breaks one rule and only the first error is compared, so rule order matters:
        /// emptiness, then length, then address format.
        /// </summary>
        [Theory]
        [InlineData("", "secret", "E-posta boş geçilemez.")]
        [InlineData("a@", "secret", "Geçersiz e-posta uzunluğu.")]
        [InlineData("not-an-address.com", "secret", "Geçersiz e-posta adresi.")]
        [InlineData("someone@example.com", "", "Şifre alanı boş geçilemez!")]
        [InlineData("someone@example.com", "ab", "Geçersiz şifre uzunluğu.")]
        public void LoginValidatorShowsTheFirstBrokenRule(string email, string password, string message)
        {
            var result = new LoginValidator().Validate(new LoginRequestDTO { Email = email, Password = password, AppId = 1 });
            Assert.False(result.IsValid);
            Assert.Equal(message, result.Errors[0].ErrorMessage);
        }

        [Fact]
        public void LoginValidatorAcceptsAValidSignIn()
        {
            // AppId stays at its default here, so a valid sign-in does not depend on it.
            Assert.True(new LoginValidator().Validate(new LoginRequestDTO { Email = "ab@cd.com", Password = "secret" }).IsValid);
        }

        /// <summary>
        /// An age of 0 counts as empty. The range excludes negatives and 100 itself. Each row
        /// expects exactly one message, so 0 must not also raise the greater-than-zero rule.
        /// </summary>
        [Theory]
        [InlineData(0, true, "Yaş alanı boş geçilemez!")]
        [InlineData(-3, true, "Yaş alanı 0'dan büyük olmalıdır.")]
        [InlineData(100, true, "Yaş alanı 100'den küçük olmalıdır.")]
        [InlineData(20, false, "Lütfen sözleşmeyi onaylayın!")]
        public void RegisterValidatorChecksAgeAndAgreement(int age, bool agreed, string message)
        {
            var result = new RegisterValidator().Validate(new RegisterRequestDTO { Email = "ab@cd.com", Password = "secret", Age = age, IsAgreedContract = agreed });
            Assert.Equal(new[] { message }, result.Errors.ConvertAll(e => e.ErrorMessage));
        }

        [Fact]
        public void ChangePasswordValidatorChecksOnlyTheMail()
        {
            var validator = new ChangePasswordValidator();
            // A default DTO fails only on Mail. The next line shows no password fields are needed
            // to pass.
            Assert.Equal("E-posta boş geçilemez.", validator.Validate(new Entity.Dtos.ChangePasswordRequestDTO()).Errors[0].ErrorMessage);
            Assert.True(validator.Validate(new Entity.Dtos.ChangePasswordRequestDTO { Mail = "ab@cd.com" }).IsValid);
        }
    }
}
