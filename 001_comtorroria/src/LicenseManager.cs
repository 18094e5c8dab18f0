/*
 * Checks a hardware-bound license file and builds the machine fingerprint used to request one.
 * LoadLicense has ReadLicense decrypt the file: DecryptKeyIv recovers an AES key and IV with an
 * embedded RSA public key, and DecryptIt uses them to decrypt the license JSON. LoadLicense then
 * checks the expiry and creation times, the caller's version range and every WMI value listed
 * under "machine" against the live value from wmi_get. GetLicenseRequest and GetLicenseRequestHash
 * query the properties in keysAll and return them as Base64 JSON, or as an MD5 hex digest of the
 * keysHash subset. The only shared state is the two static key lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace com.torroria {
    public class LicenseManager {
        /// <summary>
        /// Properties that feed the request hash, each written as "WmiClass.Property" and split on
        /// the dot before querying.
        /// </summary>
        private static readonly string[] keysHash = {
            "Win32_BIOS.SerialNumber",
            "Win32_BaseBoard.SerialNumber",
            "Win32_Processor.ProcessorId",
            "Win32_Processor.Name",
            "Win32_OperatingSystem.Caption",
            "Win32_ComputerSystem.Manufacturer"
        };

        /// <summary>
        /// Every property reported in a license request; keysHash is a subset of this list.
        /// </summary>
        private static readonly string[] keysAll = {
            "Win32_BIOS.SerialNumber",
            "Win32_BaseBoard.SerialNumber",
            "Win32_Processor.ProcessorId",
            "Win32_Processor.Name",
            "Win32_DiskDrive.SerialNumber",
            "Win32_DiskDrive.Caption",
            "Win32_OperatingSystem.SerialNumber",
            "Win32_OperatingSystem.Caption",
            "Win32_OperatingSystem.RegisteredUser",
            "Win32_ComputerSystem.Manufacturer"
        };

        /// <summary>
        /// Every failed check returns null rather than throwing, but exceptions from reading,
        /// parsing or decrypting the file are not caught here.
        /// </summary>
        public static Dictionary<string, object> LoadLicense(string file) {
            if (!File.Exists(file)) {
                return null;
            }
            Dictionary<string, object> license = ReadLicense(file);
            // Expiry is in Unix seconds (UTC) and must be present; Json.NET yields integer values
            // as long, so the cast assumes an integer field.
            if((long)license["expires"] < UnixTimeNow()) {
                return null;
            }
            // "created" is optional, and a license dated in the future is rejected.
            if(license.ContainsKey("created") && (long)license["created"] > UnixTimeNow()) {
                return null;
            }
            // The version checked belongs to the assembly that called LoadLicense, not to this
            // class's assembly.
            Version appVersion = Assembly.GetCallingAssembly().GetName().Version;
            JObject version = (JObject)license["version"];
            Version verMin = new Version((string)version["min"]);
            Version verMax = new Version((string)version["max"]);
            if((appVersion < verMin) || (appVersion > verMax)) {
                return null;
            }
            JObject machine = (JObject)license["machine"];
            // A license with no machine binding is refused, so each valid license names at least
            // one property.
            if(machine == null || machine.Count == 0) {
                return null;
            }
            foreach(KeyValuePair<string, Newtonsoft.Json.Linq.JToken> wmi in machine) {
                string table = wmi.Key.Split('.')[0];
                string field = wmi.Key.Split('.')[1];
                string value = wmi_get(table, field);
                // Each bound property must equal the live value exactly as a string; one mismatch
                // rejects the whole license.
                if(wmi.Value.ToString() != value) {
                    return null;
                }
            } 
            return license;
        }

        /// <summary>
        /// Whole seconds since 1970-01-01 UTC, with the fraction truncated by the cast.
        /// </summary>
        private static long UnixTimeNow() {
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0);
            return (long)(DateTime.UtcNow - epoch).TotalSeconds;
        }

        private static string wmi_get(string table, string field) {
            // Runs a WQL query in the root\CIMV2 namespace for a single property of one WMI class.
            ManagementObjectSearcher e = new ManagementObjectSearcher("root\\CIMV2", string.Format("SELECT {0} FROM {1}", field, table));
            try {
                // Returns the trimmed value of the first instance whose property is non-null, or
                // null when no instance has one.
                foreach(var item in e.Get().Cast<ManagementObject>()) {
                    if(item[field] != null) {
                        return item[field].ToString().Trim();
                    }
                }
            } catch(Exception e1) {
                return e1.Message.Trim();
            }
            return null;
        }

        /// <summary>
        /// The file is a JSON object with Base64 strings "key" (RSA-wrapped key material) and
        /// "license" (the AES-encrypted license).
        /// </summary>
        private static Dictionary<string, object> ReadLicense(string filename) {
            Dictionary<string, object> license;
            using(StreamReader file = new StreamReader(filename)) {
                using(JsonTextReader reader = new JsonTextReader(file)) {
                    JsonSerializer serializer = new JsonSerializer();
                    // This first parse discards its result and only makes malformed JSON throw
                    // before the typed read below.
                    serializer.Deserialize(reader); // check the validity of the json
                }
                var x = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(filename));
                byte[] key;
                byte[] iv;
                DecryptKeyIv(x["key"], out key, out iv);

                // The plaintext is a JSON object whose nested objects come back as JObject, which
                // LoadLicense casts for "version" and "machine".
                license = JsonConvert.DeserializeObject<Dictionary<string, object>>(DecryptIt(x["license"], key, iv));
            }
            return license;
        }

        private static void DecryptKeyIv(string message,  out byte[] key, out byte[] iv) {
            const int KEY_LEN = 32;
            const int IV_LEN = 16;
            RsaKeyParameters pub = (RsaKeyParameters)PublicKeyFactory.CreateKey(Convert.FromBase64String(
                @"MIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEAtJ2DVKqps3OdYLbZFhd6
                  Tqty7lC68jFotsHikMDc3R7P5k0Sf4RkbYst2XNkdJdPirJF2ZqISt2njcdJO1Cu
                  bnBO0R5xJD0PnYCbcpNKGPOMuDmrZOZEhcL/qj8aZnD5OWs73zhMVkiOBYeYbfWA
                  oruN3HXio1JYHpdmGaHgZ0dBnkNeQK8B6/HU5wDhkbJkShRvWfE33i6g39d2Q031
                  Ge5MoXOFa+UFn6VUSkdGW+IBHoXvTCy//hHYKcBu34f4VGC37ascdfK2L49Gn3LX
                  vpDehrodSc25VZEe0zJiRb1vn4wulNERCSxoo3EL1pd0a70vyukTcPCNhxmgbpMP
                  pwIDAQAB".Replace(" ", "")));
            var e = CipherUtilities.GetCipher("RSA");
            // Passing false sets up the cipher for decryption, here applied with the public key.
            e.Init(false, pub);
            byte[] bytesToDecrypt = Convert.FromBase64String(message);
            e.ProcessBytes(bytesToDecrypt);
            byte[] bytesDecrypted = e.DoFinal();
            // Only the trailing 48 bytes are kept: the first 32 become the AES key and the next 16
            // the IV.
            byte[] body = bytesDecrypted.Skip(bytesDecrypted.Length - KEY_LEN - IV_LEN).ToArray();
            key = body.Take(KEY_LEN).ToArray();
            iv = body.Skip(KEY_LEN).Take(IV_LEN).ToArray();
        }

        private static string DecryptIt(string s, byte[] key, byte[] IV) {
            string decryptedString;
            // The block size defaults to 128 bits, so this is AES in CBC mode, with the key size
            // taken from the 32-byte key.
            using(RijndaelManaged rijAlg = new RijndaelManaged { Mode = CipherMode.CBC }) {
                using(MemoryStream msDecrypt = new MemoryStream(Convert.FromBase64String(s))) {
                    using(ICryptoTransform decryptor = rijAlg.CreateDecryptor(key, IV)) {
                        using(CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read)) {
                            using(StreamReader srDecrypt = new StreamReader(csDecrypt)) {
                                decryptedString = srDecrypt.ReadToEnd();
                            }
                        }
                    }
                }
                rijAlg.Clear();
            }
            return decryptedString;
        }

        public static string GetLicenseRequest() {
            var x = JsonConvert.SerializeObject(GetLicenseRequestDictionary());
            // The JSON is encoded as ASCII before Base64, so non-ASCII characters in WMI values
            // turn into '?'.
            return Convert.ToBase64String(Encoding.ASCII.GetBytes(x));
        }

        private static Dictionary<string, string> GetLicenseRequestDictionary() {
            // This queries WMI once for each key and then drops any property whose query returned
            // null.
            return keysAll.ToDictionary(
                key => key,
                key => wmi_get(key.Split('.').First(), key.Split('.').Last()))
                .Where(p => p.Value != null)
                .ToDictionary(p => p.Key, p => p.Value);
        }

        public static string GetLicenseRequestHash() {
            // Only the keysHash properties count, so changing a disk or the registered user leaves
            // the hash unchanged.
            var x = JsonConvert.SerializeObject(GetLicenseRequestDictionary()
                .Where(p => keysHash.Contains(p.Key))
                .ToDictionary(p => p.Key, p => p.Value));
            string encoded = Convert.ToBase64String(Encoding.ASCII.GetBytes(x));
            return CalculateMD5Hash(encoded);
        }

        /// <summary>
        /// Produces 32 uppercase hex characters from the ASCII bytes of the input.
        /// </summary>
        public static string CalculateMD5Hash(string input) {
            MD5 md5 = MD5.Create();
            byte[] inputBytes = Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            StringBuilder sb = new StringBuilder();
            for(int i = 0; i < hash.Length; i++) {
                // "X2" writes two uppercase hex digits per byte, e.g. 10 becomes "0A".
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
