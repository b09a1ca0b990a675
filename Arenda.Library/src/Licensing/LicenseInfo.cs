/*
 * Holds a license record that is serialized with BinaryFormatter, encrypted into a license file
 * and read back through a binder that limits which types may be created. A serial key is valid
 * when it equals the first 16 characters of the registered name encrypted with the standard or
 * professional passphrase. Evaluation time is counted from Created, and a clock earlier than
 * LastUsed is reported separately.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Belnedex.Framework.Common.Encryption;

namespace Arenda.Library.Licensing
{
    [Serializable]
    public enum LicenseType { Standard, Professional }

    [Serializable]
    public class LicenseInfo
    {
        public bool IsEval { get { return registeredTo.Equals("Eval"); } }
        /// <summary>
        /// A key matching either edition passes; the stored Type is not consulted here.
        /// </summary>
        public bool IsValid { get { return serialKey == GetKey(registeredTo, LicenseType.Standard) ||
                                            serialKey == GetKey(registeredTo, LicenseType.Professional); } }
        public int EvalRemainingDays
        {
            get
            {
                // -1 marks a clock earlier than the last recorded use.
                if (DateTime.Now < LastUsed) return -1;
                TimeSpan ts = DateTime.Today - Created;

                // Example: Created three days ago gives 14 - 3 = 11; after 15 days the result is
                // -1. Fractional days are truncated by the int cast.
                return 14 - (int)ts.TotalDays;
            }
        }
        public bool IsDateValid { get { return DateTime.Now >= LastUsed; } }

        private string serialKey;
        public string SerialKey { get { return serialKey; } set { serialKey = value; } }
        /// <summary>
        /// Needs a key of at least 12 characters or Insert throws; e.g. "ABCDEFGHIJKLMNOP" becomes
        /// "ABCD-EFGH-IJKL-MNOP", the offsets 9 and 14 allowing for the dashes already inserted.
        /// </summary>
        public string SerialKeyDisplay { get { return serialKey.Insert(4, "-").Insert(9, "-").Insert(14, "-"); } }

        private string registeredTo;
        public string RegisteredTo { get { return registeredTo; } set { registeredTo = value; } }

        private DateTime created;
        public DateTime Created { get { return created; } set { created = value; } }

        private DateTime lastUsed;
        public DateTime LastUsed { get { return lastUsed; } set { lastUsed = value; } }

        private LicenseType type;
        public LicenseType Type { get { return type; } set { type = value; } }

        public static LicenseInfo GetFromFile(string licenseFile)
        {
            try
            {
                byte[] content;
                // Any exception during decryption or deserialization, including one raised by the
                // binder, makes the method return null.
                EncryptionUtils.DecryptContentFromFile("<license-file-passphrase>", licenseFile, out content);
                MemoryStream ms = new MemoryStream(content);

                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new LicenseBinder();
                LicenseInfo info = (LicenseInfo)bf.Deserialize(ms);
                ms.Close();

                return info;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public void SaveToFile(string licenseFile)
        {
            MemoryStream ms = new MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();
            // The whole object is serialized, so the file carries all five backing fields before
            // encryption.
            bf.Serialize(ms, this);
            ms.Seek(0, SeekOrigin.Begin);

            byte[] content = new byte[ms.Length];
            // A single Read is enough because a MemoryStream returns every requested byte that it
            // holds.
            ms.Read(content, 0, (int)ms.Length);
            ms.Close();

            EncryptionUtils.EncryptContentToFile("<license-file-passphrase>", licenseFile, content);
        }

        public static string GetKey(string registeredTo, LicenseType type)
        {
            // Only the first 16 characters of the encrypted name form the key, which
            // SerialKeyDisplay splits into four groups of four.
            return EncryptionUtils.Encrypt(type == LicenseType.Professional ? "<professional-key-passphrase>" : "<standard-key-passphrase>", registeredTo).Substring(0, 16);
        }

        // only the types a license file is made of may be read back
        private sealed class LicenseBinder : SerializationBinder
        {
            /// <summary>
            /// BinaryFormatter asks for each type found in the stream; only the full type name is
            /// matched, the assembly name is ignored, and any other type aborts deserialization.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(LicenseInfo).FullName) return typeof(LicenseInfo);
                if (typeName == typeof(LicenseType).FullName) return typeof(LicenseType);
                if (typeName == typeof(DateTime).FullName) return typeof(DateTime);
                if (typeName == typeof(string).FullName) return typeof(string);

                throw new SerializationException("Unexpected type in license file: " + typeName);
            }
        }
    }
}
