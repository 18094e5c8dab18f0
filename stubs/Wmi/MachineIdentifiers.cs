// Stand-in for System.Management (WMI): reads this machine's identifiers for the Win32 classes the
// licence manager asks for. A value the machine does not expose is null, as WMI gives for it.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Intrinsics.X86;

namespace System.Management
{
    internal static class MachineIdentifiers
    {
        internal static IEnumerable<Dictionary<string, object>> Instances(string table)
        {
            switch (table.ToLowerInvariant())
            {
                case "win32_bios":
                    return One(("SerialNumber", ReadFile("/sys/class/dmi/id/product_serial")));
                case "win32_baseboard":
                    return One(("SerialNumber", ReadFile("/sys/class/dmi/id/board_serial")));
                case "win32_processor":
                    // WMI gives one Win32_Processor instance per processor socket; this stub
                    // always gives one, with this machine's CPUID and its first model name.
                    return One(("ProcessorId", ProcessorId()), ("Name", CpuInfo("model name")));
                case "win32_diskdrive":
                    return Disks();
                case "win32_operatingsystem":
                    return One(("SerialNumber", ReadFile("/etc/machine-id")),
                               ("Caption", OsRelease("PRETTY_NAME")),
                               ("RegisteredUser", Environment.UserName));
                case "win32_computersystem":
                    return One(("Manufacturer", ReadFile("/sys/class/dmi/id/sys_vendor")));
                default:
                    throw new NotSupportedException("WMI class not answered here: " + table);
            }
        }

        private static IEnumerable<Dictionary<string, object>> One(params (string, object)[] values)
        {
            return new[] { values.ToDictionary(v => v.Item1, v => v.Item2) };
        }

        private static IEnumerable<Dictionary<string, object>> Disks()
        {
            if (!Directory.Exists("/sys/block"))
            {
                return Enumerable.Empty<Dictionary<string, object>>();
            }
            return Directory.GetDirectories("/sys/block")
                .Where(d => Directory.Exists(Path.Combine(d, "device")))
                .OrderBy(d => d, StringComparer.Ordinal)
                .Select(d => new Dictionary<string, object>
                {
                    ["SerialNumber"] = ReadFile(Path.Combine(d, "device", "serial")) ?? ReadFile(Path.Combine(d, "serial")),
                    ["Caption"] = ReadFile(Path.Combine(d, "device", "model"))
                })
                .ToList();
        }

        /// <summary>CPUID leaf 1, EDX then EAX in hex, as WMI shows it.</summary>
        private static string ProcessorId()
        {
            if (!X86Base.IsSupported)
            {
                return null;
            }
            var r = X86Base.CpuId(1, 0);
            return r.Edx.ToString("X8") + r.Eax.ToString("X8");
        }

        private static string CpuInfo(string key)
        {
            return KeyValue(ReadLines("/proc/cpuinfo"), key, ':');
        }

        private static string OsRelease(string key)
        {
            return KeyValue(ReadLines("/etc/os-release"), key, '=')?.Trim('"');
        }

        private static string KeyValue(IEnumerable<string> lines, string key, char separator)
        {
            foreach (string line in lines)
            {
                int i = line.IndexOf(separator);
                if (i > 0 && line.Substring(0, i).Trim() == key)
                {
                    return Empty(line.Substring(i + 1).Trim());
                }
            }
            return null;
        }

        private static IEnumerable<string> ReadLines(string path)
        {
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        private static string ReadFile(string path)
        {
            try
            {
                return File.Exists(path) ? Empty(File.ReadAllText(path).Trim()) : null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }

        private static string Empty(string s)
        {
            return string.IsNullOrEmpty(s) ? null : s;
        }
    }
}
