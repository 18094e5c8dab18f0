using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using com.torroria;
using Newtonsoft.Json;
using Xunit;

namespace Tests.Torroria
{
    public class LicenseManagerTests
    {
        /// <summary>
        /// The request is Base64 of ASCII JSON mapping identifier names to their values.
        /// </summary>
        static Dictionary<string, string> Request()
        {
            string json = Encoding.ASCII.GetString(Convert.FromBase64String(LicenseManager.GetLicenseRequest()));
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
        }

        /// <summary>
        /// Refusal may be a null result or any exception; the tests accept either.
        /// </summary>
        static bool Refuses(string file)
        {
            try { return LicenseManager.LoadLicense(file) == null; }
            catch (Exception) { return true; }
        }

        [Fact]
        public void LoadLicenseRefusesAMissingFile()
        {
            // A missing file gives null rather than an exception.
            Assert.Null(LicenseManager.LoadLicense(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lic")));
        }

        [Fact]
        public void LoadLicenseRefusesAFileNotMadeWithTheVendorsKey()
        {
            // A licence for this machine that would pass every other check, its AES key wrapped
            // by no vendor key: random bytes below the RSA modulus stand where the key block goes.
            string body = JsonConvert.SerializeObject(new
            {
                expires = DateTimeOffset.UtcNow.AddYears(5).ToUnixTimeSeconds(),
                version = new { min = "0.0", max = "65534.0" },
                machine = Request()
            });
            using Aes aes = Aes.Create();
            byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(Encoding.UTF8.GetBytes(body), 0, body.Length);
            byte[] keyBlock = RandomNumberGenerator.GetBytes(256);
            // A zero first byte puts the 256-byte value below any 2048-bit modulus, so refusal
            // comes from the key, not from an out-of-range block.
            keyBlock[0] = 0;
            string file = Path.GetTempFileName();
            // Same layout as a licence file: Base64 "key" and "license" fields.
            File.WriteAllText(file, JsonConvert.SerializeObject(new Dictionary<string, string>
            {
                ["key"] = Convert.ToBase64String(keyBlock),
                ["license"] = Convert.ToBase64String(cipher)
            }));

            Assert.True(Refuses(file));
        }

        [Fact]
        public void LicenseRequestHoldsThisMachinesIdentifiersAndItsHashIsTheirMd5()
        {
            Dictionary<string, string> request = Request();
            // On Linux the Win32_* entries come from os-release, machine-id and the user name;
            // elsewhere only the hash is checked.
            if (OperatingSystem.IsLinux())
            {
                // Split at the first '=' only, so a value holding '=' stays whole; surrounding
                // quotes are stripped.
                string os = File.ReadAllLines("/etc/os-release").First(l => l.StartsWith("PRETTY_NAME=")).Split('=', 2)[1].Trim('"');
                Assert.Equal(os, request["Win32_OperatingSystem.Caption"]);
                Assert.Equal(File.ReadAllText("/etc/machine-id").Trim(), request["Win32_OperatingSystem.SerialNumber"]);
                Assert.Equal(Environment.UserName, request["Win32_OperatingSystem.RegisteredUser"]);
            }

            string[] hashed = { "Win32_BIOS.SerialNumber", "Win32_BaseBoard.SerialNumber", "Win32_Processor.ProcessorId",
                                "Win32_Processor.Name", "Win32_OperatingSystem.Caption", "Win32_ComputerSystem.Manufacturer" };
            // Only these six entries feed the hash; the rest of the request is left out.
            string json = JsonConvert.SerializeObject(request.Where(p => hashed.Contains(p.Key)).ToDictionary(p => p.Key, p => p.Value));
            // MD5 over the Base64 of the JSON, not the JSON itself, as 32 uppercase hex digits;
            // case matters to Assert.Equal.
            string md5 = Convert.ToHexString(MD5.HashData(Encoding.ASCII.GetBytes(Convert.ToBase64String(Encoding.ASCII.GetBytes(json)))));
            Assert.Equal(md5, LicenseManager.GetLicenseRequestHash());
        }
    }
}
