/*
 * Encrypts and decrypts strings with AES-256 in CBC mode, carrying the ciphertext as Base64 text.
 * Encrypt and Decrypt each build a fresh cipher through InitializeAes, which derives key and IV
 * from SHARED_SECRET, SALT and ITERATIONS, so the two methods agree only while those values stay
 * the same.
 */
namespace MelreFen.Utils
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public class SimpleAES
    {
        #region Constructs

        #endregion

        #region Properties

        /// <summary>
        /// Turned into salt bytes with ASCII encoding; changing this, the secret or the iteration
        /// count changes the key and IV, and text encrypted before no longer decrypts.
        /// </summary>
        public static readonly String SALT = @"<SALT_PLACEHOLDER>";

        public static readonly String SHARED_SECRET = @"<SHARED_SECRET_PLACEHOLDER>";

        public static readonly int ITERATIONS = 10;

        #endregion

        #region Methods

        /// <summary>
        /// Key and IV come from one Rfc2898DeriveBytes stream, first 32 bytes for the key and the
        /// next 16 for the IV, so swapping the two GetBytes calls changes both.
        /// </summary>
        private static RijndaelManaged InitializeAes()
        {
            RijndaelManaged aes = new RijndaelManaged();
            byte[] saltBytes = Encoding.ASCII.GetBytes(SimpleAES.SALT);
            Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(SimpleAES.SHARED_SECRET, saltBytes, SimpleAES.ITERATIONS);
            aes.Mode = CipherMode.CBC;
            // Sizes are set before Key is assigned, because changing KeySize discards the current
            // key.
            aes.KeySize = 256;
            aes.BlockSize = 128;
            aes.Key = key.GetBytes(aes.KeySize / 8);
            aes.IV = key.GetBytes(aes.BlockSize / 8);

            return aes;
        }

        /// <summary>
        /// Passes only trimmed input whose length is a multiple of four and holds only Base64
        /// characters plus up to three trailing '=' signs; "QUJD" passes and "QUJ" fails on length.
        /// </summary>
        private static bool IsBase64String(string base64String)
        {
            base64String = base64String.Trim();
            return (base64String.Length % 4 == 0) && System.Text.RegularExpressions.Regex.IsMatch(base64String, @"^[a-zA-Z0-9\+/]*={0,3}$", System.Text.RegularExpressions.RegexOptions.None);

        }

        public static string Encrypt(string decryptedStr)
        {
            // Empty input also throws ArgumentNullException.
            if (string.IsNullOrEmpty(decryptedStr))

                throw new ArgumentNullException("decryptedStr");

            byte[] encryptedDataBytes = null;

            var aes = InitializeAes();
            var encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

            using (var encryptedStream = new MemoryStream())
            {
                using (var cryptostream = new CryptoStream(encryptedStream, encryptor, CryptoStreamMode.Write))
                {
                    // Cast as a stream to suppress compiler warning CA2202 (do not use IDisposable more than once)
                    using (var sw = new StreamWriter((Stream)cryptostream))
                    {
                        sw.Write(decryptedStr);
                    }
                    // Read only after the writer is disposed, which flushes it and closes the
                    // CryptoStream so the final padded block reaches the MemoryStream.
                    encryptedDataBytes = encryptedStream.ToArray();
                }
            }
            // Use base64 to ensure that all encrypted bytes are asci compliant
            return Convert.ToBase64String(encryptedDataBytes);
        }

        public static string Decrypt(string encryptedStr)
        {
            if (string.IsNullOrEmpty(encryptedStr))
                throw new ArgumentNullException("encryptedStr");
            if (!IsBase64String(encryptedStr))
                throw new ArgumentException("encryptedStr is not base64 encoded");

            string decryptedStr;

            var aes = InitializeAes();
            var decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

            using (var encryptedStream = new MemoryStream(Convert.FromBase64String(encryptedStr)))
            {
                using (var cryptostream = new CryptoStream(encryptedStream, decryptor, CryptoStreamMode.Read))
                {
                    // Cast as a stream to suppress compiler warning CA2202 (do not use IDisposable more than once)
                    using (var sr = new StreamReader((Stream)cryptostream))
                    {
                        // A different key or damaged ciphertext usually fails here with a
                        // CryptographicException when padding is removed.
                        decryptedStr = sr.ReadToEnd();
                    }
                }
            }

            return decryptedStr;
        }

        #endregion
    }
}
