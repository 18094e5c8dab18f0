using System;
using System.Reflection;

namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi
{
    /// <summary>
    /// The reflection helper class.
    /// </summary>
    public static class ReflectionHelper
    {
        /// <summary>
        /// Gets the value of a field in a object through reflection.
        /// </summary>
        /// <param name="obj">
        /// The object.
        /// </param>
        /// <param name="fieldName">
        /// The name of the field.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown if the <paramref name="obj"/> parameter is null.
        /// </exception>
        /// <exception cref="ArgumentOutOfRangeException">
        /// Thrown if the field you want to extract was not found.
        /// </exception>
        /// <returns>
        /// The value.
        /// </returns>
        public static object GetFieldValue(this object obj, string fieldName)
        {
            // Needed because this is an extension method, so a null receiver reaches the method
            // instead of failing at the call site.
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            Type t = obj.GetType();
            FieldInfo fi = GetFieldInfo(t, fieldName);
            // Null means no field with this name was found on the runtime type or any of its base
            // types.
            if (fi == null)
            {
                throw new ArgumentOutOfRangeException(nameof(fieldName), string.Format(@"Couldn't find field {0} in type {1}", fieldName, t.FullName));
            }

            return fi.GetValue(obj);
        }

        /// <summary>
        /// Sets the value of a field in a object through reflection.
        /// </summary>
        /// <param name="obj">
        /// The object.
        /// </param>
        /// <param name="fieldName">
        /// The name of the field.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown if the <paramref name="obj"/> parameter is null.
        /// </exception>
        /// <exception cref="ArgumentOutOfRangeException">
        /// Thrown if the field you want to extract was not found.
        /// </exception>
        public static void SetFieldValue(this object obj, string fieldName, object value)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            Type t = obj.GetType();
            FieldInfo fi = GetFieldInfo(t, fieldName);
            // The field must exist; a value of the wrong type makes FieldInfo.SetValue throw
            // ArgumentException.
            if (fi == null)
            {
                throw new ArgumentOutOfRangeException(nameof(fieldName), string.Format(@"Couldn't find field {0} in type {1}", fieldName, t.FullName));
            }

            fi.SetValue(obj, value);
        }

        /// <summary>
        /// Gets the field info of the runtime field.
        /// </summary>
        /// <param name="type">
        /// The type.
        /// </param>
        /// <param name="fieldName">
        /// The name of the field.
        /// </param>
        /// <returns>
        /// The object describing the field in the actual runtime type.
        /// </returns>
        private static FieldInfo GetFieldInfo(Type type, string fieldName)
        {
            FieldInfo field;
            do
            {
                // NonPublic instance lookup does not return private fields declared on base types,
                // so the loop walks up the hierarchy itself. The first match, starting from the
                // most derived type, wins.
                field = type.GetField(fieldName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);

                // The base type is taken before the loop test. The loop stops at the top of the
                // hierarchy, where BaseType is null, and then returns null if nothing was found.
                type = type.BaseType;
            }
            while (field == null && type != null);

            return field;
        }
    }
}
