using OtpNet;
using QRCoder;
using System;
using System.Drawing;
using System.Security.Cryptography;

namespace CYBELIO.Trends.Winforms.Classes
{
    /// <summary>
    /// The multi-factor sign-in routines that frmMFASetup calls under the name
    /// CommonFormRoutines: the authenticator-app secret, its QR code and its one-time codes
    /// (Otp.NET and QRCoder do the TOTP and QR work), and the code sent by text message.
    /// </summary>
    public static class TotpRoutines
    {
        /// <summary>
        /// The name the authenticator app lists the account under.
        /// </summary>
        public const string Issuer = "CYBELIO Trends";

        /// <summary>
        /// A new random secret of the given number of bits (rounded up to whole bytes), Base32
        /// encoded as authenticator apps expect it.
        /// </summary>
        public static string GenerateTOTPSecret(int bits)
        {
            return Base32Encoding.ToString(KeyGeneration.GenerateRandomKey((bits + 7) / 8));
        }

        /// <summary>
        /// The otpauth address an authenticator app reads from the QR code.
        /// </summary>
        public static string TOTPUri(string secret, string accountName)
        {
            return $"otpauth://totp/{Uri.EscapeDataString(Issuer)}:{Uri.EscapeDataString(accountName)}?secret={Uri.EscapeDataString(secret)}&issuer={Uri.EscapeDataString(Issuer)}";
        }

        /// <summary>
        /// The QR code of the secret's otpauth address with the logo in its centre.
        /// </summary>
        public static Bitmap GenerateTOTPQRCode(string secret, Bitmap logo)
        {
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(TOTPUri(secret, Environment.UserName), QRCodeGenerator.ECCLevel.H))
            using (var code = new QRCode(data))
            {
                return code.GetGraphic(5, Color.Black, Color.White, logo, 15, 6, true);
            }
        }

        /// <summary>
        /// True when code is the secret's one-time code now or within window 30-second steps
        /// before or after now.
        /// </summary>
        public static bool VerifyTOTP(string secret, string code, int window)
        {
            if (string.IsNullOrWhiteSpace(secret) || string.IsNullOrWhiteSpace(code))
            {
                return false;
            }
            var totp = new Totp(Base32Encoding.ToBytes(secret.Trim()));
            return totp.VerifyTotp(code.Trim(), out _, new VerificationWindow(window, window));
        }

        /// <summary>
        /// Makes the six-digit code for text verification of the phone number and hands it to
        /// the text-message service; returns the code, which the form compares with what the
        /// user types. No text-message service is joined to the program, so the code is only
        /// logged as not sent.
        /// </summary>
        public static string SendVerificationCode(string phoneNumber)
        {
            string code;
            using (var rng = RandomNumberGenerator.Create())
            {
                var bytes = new byte[4];
                rng.GetBytes(bytes);
                code = (BitConverter.ToUInt32(bytes, 0) % 1000000).ToString("D6");
            }
            Serilog.Log.Logger.Warning("No text-message service is set up; the verification code for {Phone} was not sent.", phoneNumber);
            return code;
        }
    }
}
