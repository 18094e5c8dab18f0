using System;
using System.IO;
using System.Reflection;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi
{
    /// <summary>
    /// Gurobi license obfuscation methods.
    /// </summary>
    public class GurobiLicenseHelper
    {
        /// <summary>
        /// Xor-Obfuscation method using an incremental sequence.
        /// </summary>
        /// <param name="input">
        ///     The string to obfuscate.
        /// </param>
        /// <param name="phrase">
        ///     The "password" for obfuscation/de-obfuscation.
        /// </param>
        /// <returns>
        ///     The given input obfuscated using <paramref name="phrase"/>.
        /// </returns>
        internal static string Obfuscate(string input, string phrase)
        {
            // Builds the result by string concatenation, so each character allocates a new string
            // and the cost grows with the square of the input length.
            string ret = "";
            int plus = 0;
            foreach (char c in input)
            {
                // The offset grows by one per character, so equal input characters at different
                // positions give different output. The key characters are then XORed in one after
                // another, so only their combined XOR matters and the key's order has no effect.
                int value = c + (plus++);
                foreach (char pc in phrase)
                {
                    value = value ^ pc;
                }

                // The int is cast to char, so the result wraps to 16 bits if the sum goes above
                // 0xFFFF.
                ret += ((char)value).ToString();
            }

            return ret;
        }

        /// <summary>
        /// Un-obfuscates a previously obfuscated string using the xor-obfuscation with an incremental sequence.
        /// </summary>
        /// <param name="obfuscated">
        ///     The obfuscated string.
        /// </param>
        /// <param name="key">
        ///     The "password" for the obfuscation/de-obfuscation.
        /// </param>
        /// <returns>
        ///     A string that has previously been obfuscated with the same <paramref name="key"/> using the <see cref="Obfuscate"/> method.
        /// </returns>
        internal static string Restore(string obfuscated, string key)
        {
            string ret = "";
            int plus = 0;

            foreach (char c in obfuscated)
            {
                int val = c;
                foreach (char kc in key)
                {
                    val = val ^ kc;
                }

                val = val - (plus++);
                ret += ((char)val).ToString();
            }

            return ret;
        }

        /// <summary>
        /// Computes the limited license end date based on the given number.
        /// </summary>
        /// <param name="limitedLicenseEndNumber">
        /// the date encoded as yyyyMMdd
        /// </param>
        /// <returns>
        /// The <see cref="DateTime"/>.
        /// </returns>
        internal static DateTime ComputeLimitedLicenseEndDateFromNumber(int limitedLicenseEndNumber)
        {
            // The number is split as yyyyMMdd. For example, 20240315 gives year 2024, month 3 and
            // day 15. Any invalid month or day makes the DateTime constructor throw
            // ArgumentOutOfRangeException.
            return new DateTime(limitedLicenseEndNumber / 10000, (limitedLicenseEndNumber % 10000) / 100, limitedLicenseEndNumber % 100);
        }

        /// <summary>
        /// Tries to initialize the limited license with a mocked file name in order to fool it into checking the limit.
        /// </summary>
        /// <param name="initLimitedGrbEnv">
        /// The initialize Limited GRB Environment.
        /// </param>
        /// <returns>
        /// True, if the method is successfull
        /// </returns>
        internal static bool TryMockGurobiLicenseEnvironmentVariable(Func<bool> initLimitedGrbEnv)
        {
            // Stays empty if reading the variable throws. In that case finally sets the variable
            // to an empty string, which removes it for the process.
            string grbLicenseFileOriginal = string.Empty;
            const string MockFileName = "no_file.txt";
            // The path depends on the current directory at call time, so a directory change before
            // the call moves where the file is created and deleted.
            var loc = Path.Combine(Directory.GetCurrentDirectory(), MockFileName);
            var noFileInfo = new FileInfo(loc);
            // Records whether this call created the file, so that finally deletes only a file it
            // created and never one that already existed.
            bool create = false;

            try
            {
                // try to backup the current license variable
                grbLicenseFileOriginal =
                        Environment.GetEnvironmentVariable("GRB_LICENSE_FILE");

                // create the mocking file if it doesn't exist already
                if (!noFileInfo.Exists)
                {
                    create = true;
                    // An empty file is enough; only its existence and path are used.
                    File.WriteAllText(loc, string.Empty);
                }

                // Set only for the current process; machine and user settings are not touched.
                Environment.SetEnvironmentVariable("GRB_LICENSE_FILE",
                    loc,
                    EnvironmentVariableTarget.Process);

                // The callback runs while the variable points at the empty file; its result is
                // returned, and any exception it throws becomes false.
                var doTry = initLimitedGrbEnv();
                return doTry;
            }
            catch (Exception e)
            {
                // Errors are written to the console and turned into false, so callers cannot tell
                // a failed callback from an exception.
                Console.WriteLine("Error when initializing limited Gurobi Environment: " + e);
                return false;
            }
            finally
            {
                // restore the original license variable
                Environment.SetEnvironmentVariable("GRB_LICENSE_FILE",
                                  grbLicenseFileOriginal,
                                  EnvironmentVariableTarget.Process);

                // delete the mock file again if it didn't exist before and was written to
                noFileInfo.Refresh();
                // Refresh is needed because FileInfo caches Exists from before the file was
                // written.
                if (create && noFileInfo.Exists)
                {
                    noFileInfo.Delete();
                }
            }
        }
    }
}
