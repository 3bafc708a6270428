/*
 * Derives an activation code from a key and this machine's name, OS version string and processor
 * count. It is an HMAC-SHA256 keyed with the key, of which only the first 10 bytes are kept, as 20
 * uppercase hex digits with the dashes removed.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Z.Data.Core
{
    public static class SystemInfo
    {
        public static string getActivationCode(string key)
        {
            string machine = Environment.MachineName + "|" + Environment.OSVersion.VersionString + "|" + Environment.ProcessorCount;
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
                return BitConverter.ToString(hmac.ComputeHash(Encoding.UTF8.GetBytes(machine)), 0, 10).Replace("-", "");
        }
    }
}
