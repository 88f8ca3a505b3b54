/*
 * Checks two encryptors by round trip. Cybelio3Des always gives the same cipher for the same key
 * and text, while TrendsEncryption gives a different cipher on each call, yet both decrypt with
 * the right key. With a wrong key, decryption may throw CryptographicException or return other
 * text, and both outcomes count as not recovering the text.
 */
using System.Security.Cryptography;
using CYBELIO.Utils;
using CYBELIO.Utils.Encryption;
using Xunit;

namespace Tests.Base
{
    public class EncryptionTests
    {
        [Fact]
        public void Cybelio3DesRoundTripsWithItsKey()
        {
            var des = new Cybelio3Des("test-key-4711");
            // The plain text holds an en dash and "ë", so the round trip also covers characters
            // outside ASCII.
            string cipher = des.EncryptData("Payroll 2024 – Zoë");

            Assert.NotEqual("Payroll 2024 – Zoë", cipher);
            // A second instance with the same key gives an equal cipher, which shows that the
            // output depends only on the key and the text.
            Assert.Equal(cipher, new Cybelio3Des("test-key-4711").EncryptData("Payroll 2024 – Zoë"));
            Assert.Equal("Payroll 2024 – Zoë", new Cybelio3Des("test-key-4711").DecryptData(cipher));
        }

        [Fact]
        public void Cybelio3DesWithAnotherKeyDoesNotRecoverTheText()
        {
            string cipher = new Cybelio3Des("test-key-4711").EncryptData("secret text");
            string recovered;
            // The catch maps a throw to null, so either failure mode passes the inequality below.
            try { recovered = new Cybelio3Des("other-key").DecryptData(cipher); }
            catch (CryptographicException) { recovered = null; }
            Assert.NotEqual("secret text", recovered);
        }

        [Fact]
        public void TrendsEncryptionRoundTripsAndNeedsTheKey()
        {
            string cipher = TrendsEncryption.Encrypt("JBSWY3DPEHPK3PXP", "site-guid-1");

            // Two encryptions of the same text under the same key differ, so the cipher holds
            // something that changes per call; decryption still recovers the text.
            Assert.NotEqual(cipher, TrendsEncryption.Encrypt("JBSWY3DPEHPK3PXP", "site-guid-1"));
            Assert.Equal("JBSWY3DPEHPK3PXP", TrendsEncryption.Decrypt(cipher, "site-guid-1"));
            // A wrong key fails the padding check, except by chance (about 1 in 256) when it doesn't.
            string recovered;
            try { recovered = TrendsEncryption.Decrypt(cipher, "site-guid-2"); }
            catch (CryptographicException) { recovered = null; }
            Assert.NotEqual("JBSWY3DPEHPK3PXP", recovered);
        }
    }
}
