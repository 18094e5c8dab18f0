// Stand-in for System.Management (WMI), which is a Windows service. Off Windows it answers the
// queries the licence manager makes ("SELECT field FROM Win32_Class") from this machine's own
// identifiers, read from the kernel and the operating system files.
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string table;
        private readonly string field;

        /// <summary>
        /// scope is ignored here; the real class queries that WMI namespace.
        /// </summary>
        public ManagementObjectSearcher(string scope, string queryString)
        {
            Match m = Regex.Match(queryString, @"^\s*SELECT\s+(\w+)\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new NotSupportedException("Only \"SELECT field FROM class\" queries are answered: " + queryString);
            }
            field = m.Groups[1].Value;
            table = m.Groups[2].Value;
        }

        public ManagementObjectCollection Get()
        {
            var objects = new List<ManagementObject>();
            foreach (Dictionary<string, object> properties in MachineIdentifiers.Instances(table))
            {
                if (!properties.ContainsKey(field))
                {
                    throw new NotSupportedException(string.Format("{0}.{1} is not answered here", table, field));
                }
                objects.Add(new ManagementObject(properties));
            }
            return new ManagementObjectCollection(objects);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            // Unknown properties give null here; the real class throws.
            get { return properties.TryGetValue(propertyName, out object value) ? value : null; }
        }
    }
}
