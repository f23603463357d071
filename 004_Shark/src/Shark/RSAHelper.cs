using System;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;

namespace Shark
{
    /// <summary>
    /// RSA helpers for the platform requests: signing with a key given in Java's form (base64
    /// PKCS#8) and reading a token that the platform encrypted with its private key.
    /// </summary>
    public static class RSAHelper
    {
        /// <summary>A base64 PKCS#8 private key (Java's form) as .NET key XML.</summary>
        public static string RSAPrivateKeyJava2DotNet(string strPrivateKey)
        {
            using (RSA rsa = RSA.Create())
            {
                rsa.ImportPkcs8PrivateKey(Convert.FromBase64String(strPrivateKey), out _);
                return rsa.ToXmlString(true);
            }
        }

        /// <summary>The base64 PKCS#1 signature of the UTF-8 text with the hash named ("sha256", "sha1").</summary>
        public static string SignData(string strXmlPrivateKey, string strData, string strHash)
        {
            using (RSA rsa = RSA.Create())
            {
                rsa.FromXmlString(strXmlPrivateKey);
                HashAlgorithmName hash = string.Equals(strHash, "sha1", StringComparison.OrdinalIgnoreCase) ? HashAlgorithmName.SHA1
                    : string.Equals(strHash, "md5", StringComparison.OrdinalIgnoreCase) ? HashAlgorithmName.MD5 : HashAlgorithmName.SHA256;
                return Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(strData), hash, RSASignaturePadding.Pkcs1));
            }
        }

        /// <summary>
        /// Decrypts a base64 token, block by block, with the PEM public key (the platform encrypted
        /// it with its private key, PKCS#1 type 1 padding) and returns the UTF-8 text, or null when
        /// the token is not such a text.
        /// </summary>
        public static string DecryptPublicKeyPEM(string strPublicKeyPem, string strToken)
        {
            try
            {
                RSAParameters param;
                using (RSA rsa = RSA.Create())
                {
                    rsa.ImportFromPem(strPublicKeyPem);
                    param = rsa.ExportParameters(false);
                }
                BigInteger n = new BigInteger(param.Modulus, true, true);
                BigInteger e = new BigInteger(param.Exponent, true, true);
                int nBlock = param.Modulus.Length;
                byte[] data = Convert.FromBase64String(strToken);
                if (data.Length == 0 || data.Length % nBlock != 0)
                {
                    return null;
                }
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < data.Length; i += nBlock)
                {
                    byte[] block = new byte[nBlock];
                    Array.Copy(data, i, block, 0, nBlock);
                    byte[] plain = BigInteger.ModPow(new BigInteger(block, true, true), e, n).ToByteArray(true, true);
                    // Unpadded: 01 FF .. FF 00 text (the leading 00 is dropped by the number).
                    int nStart = Array.IndexOf(plain, (byte)0, 1);
                    if (plain.Length == 0 || plain[0] != 1 || nStart < 0)
                    {
                        return null;
                    }
                    sb.Append(Encoding.UTF8.GetString(plain, nStart + 1, plain.Length - nStart - 1));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                LogSystem.Login.Warn("DecryptPublicKeyPEM failed: {0}", ex.Message);
                return null;
            }
        }
    }
}
