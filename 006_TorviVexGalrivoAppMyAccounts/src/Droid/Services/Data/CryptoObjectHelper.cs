/*
 * Builds the CryptoObject that Android fingerprint authentication works with. The constructor
 * loads the Android key store once. Each BuildCryptoObject call then runs CreateCipher, which
 * calls GetKey, which generates the AES key through CreateKey only when no entry exists under the
 * key name. If Android reports the stored key as permanently invalidated, the entry is deleted and
 * an exception is thrown. A later call therefore generates a fresh key instead of failing again.
 */
using Android.Hardware.Fingerprints;
using Android.Security.Keystore;
using Javax.Crypto;
using Java.Security;
using Java.Security.Spec;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Data
{
    public class CryptoObjectHelper
    {
        private static readonly string KEY_ALGORITHM = KeyProperties.KeyAlgorithmAes;
        private static readonly string BLOCK_MODE = KeyProperties.BlockModeCbc;
        private static readonly string ENCRYPTION_PADDING = KeyProperties.EncryptionPaddingPkcs7;
        /// <summary>
        /// With the Android KeyProperties constants "AES", "CBC" and "PKCS7Padding", this evaluates
        /// to "AES/CBC/PKCS7Padding", and CreateKey restricts the key to the same mode and padding.
        /// </summary>
        private static readonly string TRANSFORMATION = KEY_ALGORITHM + "/" +
           BLOCK_MODE + "/" +
           ENCRYPTION_PADDING;
        private static readonly string KEY_NAME = "password-password";
        private static readonly string KEYSTORE_NAME = "AndroidKeyStore";

        private KeyStore ks;

        public CryptoObjectHelper()
        {
            ks = KeyStore.GetInstance(KEYSTORE_NAME);
            // The AndroidKeyStore must be loaded before any lookup; it takes no stream or
            // password, hence null.
            ks.Load(null);
        }

        public FingerprintManager.CryptoObject BuildCryptoObject()
        {
            return new FingerprintManager.CryptoObject(CreateCipher());
        }

        private Cipher CreateCipher(bool retry = true)
        {
            var key = GetKey();
            var cipher = Cipher.GetInstance(TRANSFORMATION);
            try
            {
                cipher.Init(CipherMode.WrapMode, key);
            }
            catch (KeyPermanentlyInvalidatedException e)
            {
                // Deleting the entry makes the next GetKey create a new key, so only the current
                // call fails.
                ks.DeleteEntry(KEY_NAME);
                throw new Exception("Could not create the cipher for fingerprint authentication.", e);
            }
            return cipher;
        }

        private IKey GetKey()
        {
            if (!ks.IsKeyEntry(KEY_NAME))
                CreateKey();
            // A null password is passed because AndroidKeyStore entries are not password
            // protected.
            return ks.GetKey(KEY_NAME, null);
        }

        private void CreateKey()
        {
            KeyGenerator keyGen = KeyGenerator.GetInstance(KEY_ALGORITHM, KEYSTORE_NAME);
            KeyGenParameterSpec keyGenSpec = new KeyGenParameterSpec.Builder(KEY_NAME, KeyStorePurpose.Encrypt | KeyStorePurpose.Decrypt)
               .SetBlockModes(BLOCK_MODE)
               .SetEncryptionPaddings(ENCRYPTION_PADDING)
               .SetUserAuthenticationRequired(true)
               .Build();
            keyGen.Init(keyGenSpec);
            keyGen.GenerateKey();
        }
    }
}
