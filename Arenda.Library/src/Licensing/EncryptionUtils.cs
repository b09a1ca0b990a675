/*
 * Encrypts and decrypts with AES using a key derived through PBKDF2 from a passphrase and a fixed
 * salt. Encrypt returns the ciphertext of UTF-8 text as hex, and the file pair writes and reads a
 * 16-byte IV followed by the ciphertext. Both sides need the same passphrase.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Belnedex.Framework.Common.Encryption
{
    /// <summary>
    /// AES with a key (and, for text, an IV) derived from the passphrase, so the same text and
    /// passphrase always encrypt to the same hex string; files carry a random IV before the content.
    /// </summary>
    public static class EncryptionUtils
    {
        static readonly byte[] salt = Encoding.ASCII.GetBytes("Belnedex.Framework.Encryption");

        static Aes CreateAes(string passPhrase, byte[] iv)
        {
            // PBKDF2 with 10000 iterations; successive GetBytes calls continue one output stream,
            // so the key is its first 32 bytes and a derived IV is the next 16.
            using (var derive = new Rfc2898DeriveBytes(passPhrase, salt, 10000))
            {
                var aes = Aes.Create();
                // A 32-byte key makes this AES-256; Aes.Create defaults to CBC mode with PKCS7
                // padding.
                aes.Key = derive.GetBytes(32);
                aes.IV = iv ?? derive.GetBytes(16);
                return aes;
            }
        }

        /// <summary>
        /// The transform is disposed after its single TransformFinalBlock call, so each one handles
        /// exactly one buffer.
        /// </summary>
        static byte[] Transform(ICryptoTransform transform, byte[] data)
        {
            using (transform)
                return transform.TransformFinalBlock(data, 0, data.Length);
        }

        /// <summary>
        /// Padding rounds the output up to whole 16-byte blocks, and each byte becomes two hex
        /// digits once the dashes are removed: 20 bytes of UTF-8 become 32 bytes, or 64 hex
        /// characters.
        /// </summary>
        public static string Encrypt(string passPhrase, string text)
        {
            using (var aes = CreateAes(passPhrase, null))
                return BitConverter.ToString(Transform(aes.CreateEncryptor(), Encoding.UTF8.GetBytes(text))).Replace("-", "");
        }

        public static void EncryptContentToFile(string passPhrase, string file, byte[] content)
        {
            // A fresh random IV for each file makes the same content encrypt differently each
            // time; it is written unencrypted at the start so decryption can read it back.
            var iv = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(iv);
            using (var aes = CreateAes(passPhrase, iv))
            using (var fs = File.Create(file))
            {
                fs.Write(iv, 0, iv.Length);
                var data = Transform(aes.CreateEncryptor(), content);
                fs.Write(data, 0, data.Length);
            }
        }

        public static void DecryptContentFromFile(string passPhrase, string file, out byte[] content)
        {
            var all = File.ReadAllBytes(file);
            var iv = new byte[16];
            // A file shorter than 16 bytes makes this copy throw; a wrong passphrase or altered
            // content normally fails the padding check with a CryptographicException.
            Array.Copy(all, iv, 16);
            using (var aes = CreateAes(passPhrase, iv))
                content = Transform(aes.CreateDecryptor(), all.Skip16());
        }

        /// <summary>
        /// Returns a new array without the leading IV; the caller has already needed 16 bytes to be
        /// present.
        /// </summary>
        static byte[] Skip16(this byte[] data)
        {
            var rest = new byte[data.Length - 16];
            Array.Copy(data, 16, rest, 0, rest.Length);
            return rest;
        }
    }
}
