namespace TELVOTOR.Modeling.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using TELVOTOR.Modeling.Optimization;

    /// <summary>
    /// General helpers: finiteness checks, argument checks, name cleaning, the short-name index
    /// encoding and the deep clone of a model.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// The digits of the short-name indices: letters first, so that every generated name starts
        /// with a letter, then the digits and the underscore.
        /// </summary>
        private const string IndexDigits = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789_";

        /// <summary>The number of characters a short name may start with (the letters).</summary>
        private const int LeadingDigitCount = 52;

        /// <summary>The characters kept in names besides letters and digits.</summary>
        private const string AllowedNameCharacters = "!\"#$%&()/,.;?@_`'{}|~";

        public static bool IsFiniteValue(this double value)
        {
            return !double.IsNaN(value) && !double.IsInfinity(value);
        }

        public static bool IsFiniteValue(this double? value)
        {
            return value.HasValue && value.Value.IsFiniteValue();
        }

        public static void ThrowIfArgumentIsNull<T>(this T value, string paramName)
        {
            if (value is null)
            {
                throw new ArgumentNullException(paramName);
            }
        }

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }

        public static double MultiplyElements(this IEnumerable<double> values)
        {
            return values.Aggregate(1.0, (product, value) => product * value);
        }

        /// <summary>
        /// Returns a deep copy of the model: every object reachable from it is copied once, so
        /// shared references stay shared in the copy.
        /// </summary>
        public static Model Clone(this Model model)
        {
            return DeepCopier.Copy(model);
        }

        /// <summary>
        /// Removes every character an LP file does not allow in a name. Null stays null.
        /// </summary>
        public static string RemoveUnsupportedCharacters(this string name)
        {
            if (name == null)
            {
                return null;
            }

            return new string(name.Where(IsAllowedNameCharacter).ToArray());
        }

        /// <summary>
        /// Replaces every character an LP or MPS file does not allow in a name with an underscore.
        /// </summary>
        public static string SanitizeName(this string name)
        {
            if (name == null)
            {
                return null;
            }

            var builder = new StringBuilder(name.Length);
            foreach (var c in name)
            {
                builder.Append(IsAllowedNameCharacter(c) ? c : '_');
            }

            return builder.ToString();
        }

        /// <summary>
        /// Encodes a non-negative index as a short name. Every index has exactly one name and every
        /// name starts with a letter: 0 is "a", 51 is "Z", 52 is "aa".
        /// </summary>
        public static string ConvertToBase64Index(this long index)
        {
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(index), index, "must not be negative");
            }

            // Find the length: there are 52 names of length 1, 52 * 63 of length 2, ...
            var length = 1;
            long count = LeadingDigitCount;
            while (index >= count)
            {
                index -= count;
                length++;
                count *= IndexDigits.Length;
            }

            var chars = new char[length];
            for (var i = length - 1; i > 0; i--)
            {
                chars[i] = IndexDigits[(int)(index % IndexDigits.Length)];
                index /= IndexDigits.Length;
            }

            chars[0] = IndexDigits[(int)index];
            return new string(chars);
        }

        /// <summary>
        /// The inverse of <see cref="ConvertToBase64Index"/>.
        /// </summary>
        public static long ConvertFromBase64Index(this string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("must not be empty", nameof(name));
            }

            long offset = 0;
            long count = LeadingDigitCount;
            for (var i = 1; i < name.Length; i++)
            {
                offset += count;
                count *= IndexDigits.Length;
            }

            long value = 0;
            for (var i = 0; i < name.Length; i++)
            {
                var digit = IndexDigits.IndexOf(name[i]);
                if (digit < 0 || (i == 0 && digit >= LeadingDigitCount))
                {
                    throw new ArgumentException($"'{name}' is not a short name", nameof(name));
                }

                value = i == 0 ? digit : value * IndexDigits.Length + digit;
            }

            return offset + value;
        }

        /// <summary>
        /// Every upper/lower case combination of the letters of the text, e.g. "st", "sT", "St", "ST".
        /// </summary>
        public static IEnumerable<string> GetCasePermutations(this string text)
        {
            IEnumerable<string> results = new[] { string.Empty };
            foreach (var c in text)
            {
                var variants = char.IsLetter(c)
                                   ? new[] { char.ToLowerInvariant(c), char.ToUpperInvariant(c) }.Distinct().ToArray()
                                   : new[] { c };
                results = results.SelectMany(prefix => variants.Select(v => prefix + v)).ToList();
            }

            return results;
        }

        private static bool IsAllowedNameCharacter(char c)
        {
            return (c < 128 && char.IsLetterOrDigit(c)) || AllowedNameCharacters.IndexOf(c) >= 0;
        }
    }
}
