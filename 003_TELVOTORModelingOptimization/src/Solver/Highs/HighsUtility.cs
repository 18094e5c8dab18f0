/*
 * Reads solver options out of a configuration object by reflection: each public property whose
 * type fits the requested type and that carries OptionNameAttribute becomes a name, value and
 * default triple. The option name comes from the attribute's constructor argument. The default is
 * read from the same property on a second configuration of the same runtime type, or is default(T)
 * when none is given. Typed wrappers return string, double and int triples, and bool triples are
 * turned into 0/1 int options. IsSameAsDefault then lets callers pick out the options that were
 * changed.
 */
namespace TELVOTOR.Modeling.Optimization.Solver.Highs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    using TELVOTOR.Modeling.Optimization.Solver.Highs13x;

    public static class ConfigurationParser
    {
        /// <summary>
        /// Maps the Solver Configuration <typeparamref name="T"/> properties to all HighsOptions of type <typeparamref name="T"/>.
        /// </summary>
        private static IEnumerable<HighsOption<T>> GetHighsOptions<T>(SolverConfiguration config, SolverConfiguration defaultConfiguration)
        {
            // The type check and the property scan run at call time, but values are read lazily,
            // only when the returned sequence is enumerated.
            var type = config.GetType();
            // A null default falls back to the config's own type, so the check passes; otherwise
            // the runtime types must match exactly, so a subclass instance is rejected.
            if (type != (defaultConfiguration?.GetType() ?? type))
            {
                throw new ArgumentException($"Default Configuration must be of type {type.Name}.", nameof(defaultConfiguration));
            }
            
            // Collect all properties of type <typeparamref name="T"/> that also have the attribute OptionName
            var properties = type.GetProperties().Where(
                    prop => typeof(T).IsAssignableFrom(prop.PropertyType) && Attribute.IsDefined(prop, typeof(OptionNameAttribute))
                ).ToArray();

            // Map properties to HighsOptions
            return properties.Select(
                p => new HighsOption<T>
                         {
                             Name = p.CustomAttributes.Single(a => a.AttributeType == typeof(OptionNameAttribute)).ConstructorArguments[0].Value.ToString(),
                             Value = (T) p.GetValue(config),
                             DefaultValue = defaultConfiguration == null ? default(T) : (T) p.GetValue(defaultConfiguration),
                         });
        }

        internal static IEnumerable<HighsOption<string>> GetHighsStringOptions(SolverConfiguration config, SolverConfiguration defaultConfig = null)
        {
            return GetHighsOptions<string>(config, defaultConfig);
        }

        internal static IEnumerable<HighsOption<double>> GetHighsDoubleOptions(SolverConfiguration config, SolverConfiguration defaultConfig = null)
        {
            return GetHighsOptions<double>(config, defaultConfig);
        }

        internal static IEnumerable<HighsOption<int>> GetHighsIntOptions(SolverConfiguration config, SolverConfiguration defaultConfig = null)
        {
            return GetHighsOptions<int>(config, defaultConfig);
        }

        internal static IEnumerable<HighsBoolOption> GetHighsBoolOptions(SolverConfiguration config, SolverConfiguration defaultConfig = null)
        {
            // Each bool triple is wrapped so true becomes 1 and false becomes 0, letting bool
            // options go through the int path.
            return GetHighsOptions<bool>(config, defaultConfig).Select(o => new HighsBoolOption(o));
        }
    }

    public class HighsOption<T>
    {
        public string Name { get; set; }
        
        public T Value { get; set; }

        public T DefaultValue { get; set; }

        /// <summary>
        /// object.Equals on boxed values compares exactly. With no default configuration, the
        /// default is default(T), so a value of 0, false or null counts as unchanged.
        /// </summary>
        public bool IsSameAsDefault => Equals(Value, DefaultValue);
    }

    public class HighsBoolOption : HighsOption<int>
    {
        /// <summary>
        /// Both value and default are converted the same way, so IsSameAsDefault still holds after
        /// conversion, for example true/true gives 1/1.
        /// </summary>
        public HighsBoolOption(HighsOption<bool> copyFrom)
        {
            this.Name = copyFrom.Name;
            this.Value = copyFrom.Value ? 1 : 0;
            this.DefaultValue = copyFrom.DefaultValue ? 1 : 0;
        }
    }

    /// <summary>
    /// Indicates which HiGHS Option should be used for Property.
    /// </summary>
    public class OptionNameAttribute : Attribute
    {
        /// <summary>
        /// Name of the option in HighsOptions.h.
        /// </summary>
        public string OptionName { get; }

        public OptionNameAttribute(string optionName)
        {
            this.OptionName = optionName;
        }
    }
}
