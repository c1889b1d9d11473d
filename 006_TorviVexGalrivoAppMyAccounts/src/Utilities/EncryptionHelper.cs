/*
 * Generates a 2048-bit RSA key pair kept in static state, exports its public half as base64 DER,
 * and decrypts PKCS#1 v1.5 ciphertexts with its private half. CreateKeys or
 * CreateEncryption2048KeysAsync must run first, because RSAPrivateKeyDotNet2Java is what stores
 * the private parameters used by DecryptPin, and the async method is what sets the string returned
 * by GetPublicKey. Each new pair replaces the previous one for every caller, so text encrypted
 * with an older public key no longer decrypts.
 */
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace TorviVex.Galrivo.App.MyAccounts.Utilities;

public static class EncryptionHelper
{
    /// <summary>
    /// Provider that produced the current pair; CreateKeys replaces it on every call.
    /// </summary>
    static RSACryptoServiceProvider mCSP = null;
    static string mPublicKeyString;
    /// <summary>
    /// Shared result of CreateKeys: [0] public XML, [1] private XML, [2] public key as base64 DER,
    /// [3] private key as base64 PKCS#8. The same array instance is returned each time, so a later
    /// call overwrites what earlier callers hold.
    /// </summary>
    static string[] sKeys = new string[4];
    /// <summary>
    /// Null until RSAPrivateKeyDotNet2Java runs; DecryptPin depends on it.
    /// </summary>
    static RsaKeyParameters privParameters = null;

    public async static Task CreateEncryption2048KeysAsync()
    {
        string[] keys = CreateKeys();
        mPublicKeyString = keys[2];
    }
    public static string GetPublicKey()
    {
        return mPublicKeyString;
    }

    /// <summary>
    /// Decodes the base64 text, RSA-decrypts it with PKCS#1 v1.5 padding and reads the resulting
    /// bytes as UTF-8. Any exception in these steps yields an empty string instead of propagating.
    /// </summary>
    public static string DecryptPin(string cypherText)
    {
        try
        {
            var decipher = new Pkcs1Encoding(new RsaEngine());
            decipher.Init(false, privParameters);
            var cipherBytes = Convert.FromBase64String(cypherText);
            var pinBytes = decipher.ProcessBlock(cipherBytes, 0, cipherBytes.Length);
            return Encoding.UTF8.GetString(pinBytes);
        }
        catch (Exception ex)
        {
            return "";
        }
    }
    public static string[] CreateKeys()
    {
        try
        {
            // Any exception from here on makes the method return null instead of the array.
            mCSP = new RSACryptoServiceProvider(2048);
            sKeys[0] = mCSP.ToXmlString(false);
            sKeys[1] = mCSP.ToXmlString(true);
            // The conversions need the XML exports above; the private-key conversion also sets
            // privParameters as a side effect.
            sKeys[2] = RSAPublicKeyDotNet2Java(sKeys[0]);
            sKeys[3] = RSAPrivateKeyDotNet2Java(sKeys[1]);
            return sKeys;
        }
        catch (Exception ex)
        {
            return null;
        }
    }
    public static string RSAPrivateKeyDotNet2Java(string privateKey)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(privateKey);
        // Sign 1 reads each base64 field as an unsigned big-endian magnitude, which is the byte
        // order the XML key format uses.
        BigInteger modulus = new BigInteger(1, Convert.FromBase64String(doc.DocumentElement.GetElementsByTagName("Modulus")[0].InnerText));
        BigInteger publicExponent = new BigInteger(1, Convert.FromBase64String(doc.DocumentElement.GetElementsByTagName("Exponent")[0].InnerText));
        BigInteger privateExponent = new BigInteger(1, Convert.FromBase64String(doc.DocumentElement.GetElementsByTagName("D")[0].InnerText));
        BigInteger p = new BigInteger(1, Convert.FromBase64String(doc.DocumentElement.GetElementsByTagName("P")[0].InnerText));
        BigInteger q = new BigInteger(1, Convert.FromBase64String(doc.DocumentElement.GetElementsByTagName("Q")[0].InnerText));
        BigInteger dp = new BigInteger(1, Convert.FromBase64String(doc.DocumentElement.GetElementsByTagName("DP")[0].InnerText));
        BigInteger dq = new BigInteger(1, Convert.FromBase64String(doc.DocumentElement.GetElementsByTagName("DQ")[0].InnerText));
        BigInteger qinv = new BigInteger(1, Convert.FromBase64String(doc.DocumentElement.GetElementsByTagName("InverseQ")[0].InnerText));
        var privateKeyParams = new RsaPrivateCrtKeyParameters(modulus, publicExponent, privateExponent, p, q, dp, dq, qinv);

        privParameters = privateKeyParams;// for decryption of the PIN

        // PrivateKeyInfo is the PKCS#8 structure; its encoded bytes are returned as base64.
        PrivateKeyInfo privateKeyInfo = PrivateKeyInfoFactory.CreatePrivateKeyInfo(privateKeyParams);
        var serializedPrivateBytes = privateKeyInfo.ToAsn1Object().GetEncoded();
        return Convert.ToBase64String(serializedPrivateBytes);
    }
    public static string RSAPublicKeyDotNet2Java(string publicKey)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(publicKey);
        BigInteger modulus = new BigInteger(1, Convert.FromBase64String(doc.DocumentElement.GetElementsByTagName("Modulus")[0].InnerText));
        BigInteger exponent = new BigInteger(1, Convert.FromBase64String(doc.DocumentElement.GetElementsByTagName("Exponent")[0].InnerText));

        // false marks these as public parameters; wrapping them in SubjectPublicKeyInfo gives the
        // X.509 public-key encoding.
        RsaKeyParameters rsaKeyParameters = new RsaKeyParameters(false, modulus, exponent);
        SubjectPublicKeyInfo derKeyParams = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(rsaKeyParameters);

        var serializedPublicBytes = derKeyParams.ToAsn1Object().GetDerEncoded();
        return Convert.ToBase64String(serializedPublicBytes);
    }
}
