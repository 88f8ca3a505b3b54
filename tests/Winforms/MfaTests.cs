/*
 * Tests cover TotpRoutines: making secrets, storing them encrypted on UsersModel, verifying codes
 * within a window of time steps, refusing malformed codes, and building the otpauth URI and QR
 * image. The tests compute codes with OtpNet's Totp directly, as an authenticator app would.
 */
using System;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms.Classes;
using CYBELIO.Utils.Encryption;
using OtpNet;
using Xunit;

namespace Tests.Winforms
{
    public class MfaTests
    {
        [Fact]
        public void NewSecretIsBase32OfTheAskedBitsAndStoredEncryptedReadsBack()
        {
            // frmMFASetup asks for 160 bits and stores the secret encrypted with the program key.
            string secret = TotpRoutines.GenerateTOTPSecret(160);
            // 160 bits decode to 20 bytes of Base32.
            Assert.Equal(20, Base32Encoding.ToBytes(secret).Length);
            // A second secret differs, so the secrets are not fixed.
            Assert.NotEqual(secret, TotpRoutines.GenerateTOTPSecret(160));

            var user = new UsersModel { PASS_MFA_Secret = TrendsEncryption.Encrypt(secret, GlobalVars.ADPCGUID) };
            // The stored value is ciphertext, and the decrypted property reads back the plain
            // secret.
            Assert.NotEqual(secret, user.PASS_MFA_Secret);
            Assert.Equal(secret, user.PASS_MFA_Secret_Decrypted);
        }

        [Theory]
        [InlineData(0, true)]       // the code the app shows now
        [InlineData(-9, true)]      // 4.5 minutes old, inside the 10-step window the form allows
        [InlineData(9, true)]
        [InlineData(-12, false)]    // 6 minutes old
        [InlineData(12, false)]
        public void OneTimeCodeIsAcceptedWithinTheWindow(int steps, bool accepted)
        {
            string secret = TotpRoutines.GenerateTOTPSecret(160);
            // Each step is 30 seconds, so -9 steps is 270 seconds in the past and 12 steps is 360
            // seconds in the future.
            string code = new Totp(Base32Encoding.ToBytes(secret)).ComputeTotp(DateTime.UtcNow.AddSeconds(30 * steps));
            // A window of 10 accepts shifts of up to 9 steps here and rejects 12.
            Assert.Equal(accepted, TotpRoutines.VerifyTOTP(secret, code, 10));
        }

        [Theory]
        [InlineData("")]
        [InlineData("000000x")]
        public void WrongOrEmptyCodeIsRefused(string code)
        {
            // Both an empty code and a seven-character code with a letter are refused.
            Assert.False(TotpRoutines.VerifyTOTP(TotpRoutines.GenerateTOTPSecret(160), code, 10));
        }

        [Fact]
        public void QRCodeCarriesTheSecretForAnAuthenticatorApp()
        {
            string uri = TotpRoutines.TOTPUri("JBFHX9CSUMMI2IFV", "jsmith");
            Assert.StartsWith("otpauth://totp/", uri);
            Assert.Contains("secret=JBFHX9CSUMMI2IFV", uri);
            Assert.Contains("issuer=", uri);
            using (var logo = new System.Drawing.Bitmap(16, 16))
            using (var qr = TotpRoutines.GenerateTOTPQRCode("JBFHX9CSUMMI2IFV", logo))
            {
                // The image is square and wider than 100 pixels, with the 16-pixel logo placed in
                // it.
                Assert.True(qr.Width > 100 && qr.Width == qr.Height);
            }
        }
    }
}
