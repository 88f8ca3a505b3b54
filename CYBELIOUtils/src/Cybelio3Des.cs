/*
 * Encrypts and decrypts strings with Triple DES, turning UTF-16 text into Base64 ciphertext and
 * back, and holds fixed strings returned by accessor methods. Each constructor derives the key
 * from the SHA-1 hash of a key string, either the one passed in or the one from getk, and derives
 * the IV from the hash of an empty string. As a result, every instance built from the same key
 * string uses the same key and IV.
 */
namespace CYBELIO.Utils
{
    public sealed class Cybelio3Des
    {
        /// <summary>
        /// Set up once by a constructor and then shared by both EncryptData and DecryptData.
        /// </summary>
        private System.Security.Cryptography.TripleDESCryptoServiceProvider TripleDes;

        public Cybelio3Des(string key)
        {
            TripleDes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            TripleDes.Key = TruncateHash(key, TripleDes.KeySize / 8);
            // The IV comes from a constant input, so the same plaintext and key always give the
            // same ciphertext.
            TripleDes.IV = TruncateHash("", TripleDes.BlockSize / 8);
        }

        /// <summary>
        /// Same as the other constructor, but the key string comes from getk.
        /// </summary>
        public Cybelio3Des()
        {
            TripleDes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            TripleDes.Key = TruncateHash(getk(), TripleDes.KeySize / 8);
            TripleDes.IV = TruncateHash("", TripleDes.BlockSize / 8);
        }

        /// <summary>
        /// SHA-1 gives 20 bytes, and CopyArray copies them into a new array of the requested
        /// length. For the default 24-byte key, the last 4 bytes stay zero. For the 8-byte IV, only
        /// the first 8 hash bytes are kept.
        /// </summary>
        private byte[] TruncateHash(string key, int length)
        {
            var sha1CryptoServiceProvider = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            var bytes = System.Text.Encoding.Unicode.GetBytes(key);
            var hash = sha1CryptoServiceProvider.ComputeHash(bytes);
            // The expression length - 1 + 1 is simply length.
            hash = (byte[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(hash, new byte[length - 1 + 1]);
            return hash;
        }

        public string EncryptData(string plaintext)
        {
            // Encoding.Unicode is UTF-16LE, so 5 characters give 10 bytes, which padding rounds up
            // to a 16-byte ciphertext of 24 Base64 characters.
            var plaintextBytes = System.Text.Encoding.Unicode.GetBytes(plaintext);
            var ms = new System.IO.MemoryStream();
            var encStream = new System.Security.Cryptography.CryptoStream(ms, TripleDes.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            encStream.Write(plaintextBytes, 0, plaintextBytes.Length);
            // Without FlushFinalBlock, the padded final block would never reach ms and the
            // ciphertext would be cut short.
            encStream.FlushFinalBlock();
            return System.Convert.ToBase64String(ms.ToArray());
        }

        public string DecryptData(string encryptedtext)
        {
            // Throws FormatException if the input is not valid Base64.
            var encryptedBytes = System.Convert.FromBase64String(encryptedtext);
            var ms = new System.IO.MemoryStream();
            var decStream = new System.Security.Cryptography.CryptoStream(ms, TripleDes.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            decStream.Write(encryptedBytes, 0, encryptedBytes.Length);
            // Removes the padding here, and throws CryptographicException if the key or the data
            // does not match.
            decStream.FlushFinalBlock();
            // Must use the same UTF-16 encoding that EncryptData used.
            return System.Text.Encoding.Unicode.GetString(ms.ToArray());
        }

        /// <summary>
        /// Each accessor returns the same fixed literal on every call.
        /// </summary>
        public string GetDbPass()
        {
            var key = new System.Text.StringBuilder();
            key.Append("<ENCRYPTED_DB_PASSWORD>");
            return key.ToString();
        }

        public string GetTrendsDbUnzipPass()
        {
            var key = new System.Text.StringBuilder();
            key.Append("<ENCRYPTED_TRENDS_DB_UNZIP_PASSWORD>");
            return key.ToString();
        }

        public string GetFtpPass()
        {
            var key = new System.Text.StringBuilder();
            key.Append("<ENCRYPTED_FTP_PASSWORD>");
            return key.ToString();
        }

        public string GetFtpUser()
        {
            var key = new System.Text.StringBuilder();
            key.Append("<ENCRYPTED_FTP_USER>");
            return key.ToString();
        }

        public string GetFtpCloudToolsUser()
        {
            var key = new System.Text.StringBuilder();
            key.Append("<ENCRYPTED_FTP_CLOUD_TOOLS_USER>");
            return key.ToString();
        }

        public string GetCloudBridgeWinServicePass()
        {
            var key = new System.Text.StringBuilder();
            key.Append("<ENCRYPTED_CLOUD_BRIDGE_SERVICE_PASSWORD>");
            return key.ToString();
        }

        public string GetFTPBackupServiceUser()
        {
            var key = new System.Text.StringBuilder();
            key.Append("<ENCRYPTED_FTP_BACKUP_SERVICE_USER>");
            return key.ToString();
        }

        public string GetFTPBackupPass()
        {
            var key = new System.Text.StringBuilder();
            key.Append("<ENCRYPTED_FTP_BACKUP_PASSWORD>");
            return key.ToString();
        }

        public string GetFtpCloudToolsPass()
        {
            var key = new System.Text.StringBuilder();
            key.Append("<ENCRYPTED_FTP_CLOUD_TOOLS_PASSWORD>");
            return key.ToString();
        }

        public string GetCloudToolsUserNameNewFTP()
        {
            var key = new System.Text.StringBuilder();
            key.Append("<ENCRYPTED_CLOUD_TOOLS_NEW_FTP_USER>");
            return key.ToString();
        }

        public string GetCloudToolsPasswordNewFTP()
        {
            var key = new System.Text.StringBuilder();
            key.Append("<ENCRYPTED_CLOUD_TOOLS_NEW_FTP_PASSWORD>");
            return key.ToString();
        }

        /// <summary>
        /// Supplies the key string used by the parameterless constructor.
        /// </summary>
        private string getk()
        {
            var k = new System.Text.StringBuilder();
            k.Append("<ENCRYPTION_KEY>");
            return k.ToString();
        }
    }
}
