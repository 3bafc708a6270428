/*
 * Writes an object as XML, AES-encrypted, to a file, and reads it back. The AES key is the SHA-256
 * hash of the key string's UTF-8 bytes, so a key of any length gives a 256-bit key. Each write's
 * fresh IV is stored as the file's first bytes and is read back before decrypting. With
 * returnDefaultOnError false, read errors are thrown; with true, default(T) is returned.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace Z.Core.IO
{
    public static class ObjectToFromFile
    {
        public static void SerializeObject_With_Encryption<T>(T obj, string key, string path)
        {
            using (Aes aes = CreateAes(key))
            using (FileStream file = File.Create(path))
            {
                // The IV goes to the file unencrypted, ahead of the CryptoStream, so the reader
                // can take it first.
                file.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream crypto = new CryptoStream(file, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    new XmlSerializer(typeof(T)).Serialize(crypto, obj);
            }
        }

        public static T DeSerializeObject_With_Decryption<T>(string key, bool returnDefaultOnError, string path)
        {
            try
            {
                using (Aes aes = CreateAes(key))
                using (FileStream file = File.OpenRead(path))
                {
                    // The buffer takes the length of the new Aes object's IV, the same length the
                    // writer stored.
                    byte[] iv = new byte[aes.IV.Length];
                    file.Read(iv, 0, iv.Length);
                    aes.IV = iv;
                    using (CryptoStream crypto = new CryptoStream(file, aes.CreateDecryptor(), CryptoStreamMode.Read))
                        return (T)new XmlSerializer(typeof(T)).Deserialize(crypto);
                }
            }
            catch when (returnDefaultOnError)
            {
                return default(T);
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            return aes;
        }
    }
}
