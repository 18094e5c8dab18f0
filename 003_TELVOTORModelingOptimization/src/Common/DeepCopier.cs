namespace TELVOTOR.Modeling.Common
{
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Copies an object graph field by field, the way a serializer round trip would: every object is
    /// copied once (shared references stay shared, cycles are kept), fields marked
    /// <see cref="NonSerializedAttribute"/> are left at their default, strings, types and delegates are
    /// kept as they are. Hash-based collections are filled anew, because their keys may hash by
    /// identity.
    /// </summary>
    internal static class DeepCopier
    {
        /// <summary>
        /// Field lists per type, shared by all calls and threads. Each type's list is built on its
        /// first copy.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, FieldInfo[]> FieldCache = new ConcurrentDictionary<Type, FieldInfo[]>();

        /// <summary>
        /// Each call gets a new Copier. Sharing is kept within one copy, and no state carries over
        /// between calls.
        /// </summary>
        public static T Copy<T>(T source)
        {
            return (T)new Copier().CopyObject(source);
        }

        private sealed class Copier
        {
            /// <summary>
            /// Keyed by reference, not by Equals. Two equal but distinct objects get two copies,
            /// and a cycle finds the copy already begun.
            /// </summary>
            private readonly Dictionary<object, object> _copies = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);

            public object CopyObject(object source)
            {
                if (source == null)
                {
                    return null;
                }

                var type = source.GetType();
                // These are returned as they are, not copied. Comparers stay shared so a copied
                // dictionary or set looks up keys with the same comparer instance.
                if (type.IsPrimitive || type.IsEnum || source is string || source is Type || source is Delegate
                    || source is MemberInfo || source is IEqualityComparer || IsComparer(type))
                {
                    return source;
                }

                // Looked up before any new object is made, so every further reference to a source
                // object gets the same copy.
                if (this._copies.TryGetValue(source, out var existing))
                {
                    return existing;
                }

                if (type.IsArray)
                {
                    return this.CopyArray((Array)source);
                }

                if (type.IsGenericType)
                {
                    var definition = type.GetGenericTypeDefinition();
                    if (definition == typeof(Dictionary<,>) || definition == typeof(ConcurrentDictionary<,>))
                    {
                        return this.CopyDictionary(source, type);
                    }

                    if (definition == typeof(HashSet<>))
                    {
                        return this.CopySet(source, type);
                    }

                    if (definition == typeof(ConcurrentBag<>) || definition == typeof(ConcurrentQueue<>))
                    {
                        return this.CopyFromItems(source, type);
                    }
                }

                // GetUninitializedObject runs no constructor, so fields hold only what is copied
                // from the source; non-serialized fields stay at their default. Boxed value types
                // are not recorded, because a value has no identity to share.
                var copy = type.IsValueType ? Activator.CreateInstance(type) : RuntimeHelpers.GetUninitializedObject(type);
                if (!type.IsValueType)
                {
                    // Recorded before the fields are copied, so a field pointing back to source
                    // resolves to this copy instead of recursing forever.
                    this._copies.Add(source, copy);
                }

                foreach (var field in GetFields(type))
                {
                    field.SetValue(copy, this.CopyObject(field.GetValue(source)));
                }

                return copy;
            }

            private static bool IsComparer(Type type)
            {
                return type.GetInterfaces().Any(i => i.IsGenericType
                                                     && (i.GetGenericTypeDefinition() == typeof(IEqualityComparer<>)
                                                         || i.GetGenericTypeDefinition() == typeof(IComparer<>)));
            }

            private object CopyArray(Array source)
            {
                // Clone gives the same shape and bounds and already holds primitive, enum and
                // string elements. Other elements are then replaced by their copies.
                var copy = (Array)source.Clone();
                this._copies.Add(source, copy);
                var elementType = source.GetType().GetElementType();
                if (elementType.IsPrimitive || elementType.IsEnum || elementType == typeof(string))
                {
                    return copy;
                }

                if (source.Rank == 1)
                {
                    for (var i = 0; i < source.Length; i++)
                    {
                        copy.SetValue(this.CopyObject(source.GetValue(i)), i);
                    }
                }
                else
                {
                    // Each flat position 0..Length-1 is split into indices, last dimension
                    // fastest. In a 2x3 array, position 4 gives [1, 1]: 4 % 3 = 1, then 4 / 3 = 1,
                    // then 1 % 2 = 1.
                    var indices = new int[source.Rank];
                    foreach (var index in Enumerable.Range(0, source.Length))
                    {
                        var rest = index;
                        for (var d = source.Rank - 1; d >= 0; d--)
                        {
                            indices[d] = rest % source.GetLength(d);
                            rest /= source.GetLength(d);
                        }

                        copy.SetValue(this.CopyObject(source.GetValue(indices)), indices);
                    }
                }

                return copy;
            }

            private object CopyDictionary(object source, Type type)
            {
                // The copy takes the source's comparer. Keys are inserted anew, so a key that
                // hashes by identity is stored under its copy's hash.
                var comparer = type.GetProperty("Comparer").GetValue(source);
                var copy = (IDictionary)Activator.CreateInstance(type, comparer);
                this._copies.Add(source, copy);
                foreach (DictionaryEntry entry in (IDictionary)source)
                {
                    copy[this.CopyObject(entry.Key)] = this.CopyObject(entry.Value);
                }

                return copy;
            }

            private object CopySet(object source, Type type)
            {
                var comparer = type.GetProperty("Comparer").GetValue(source);
                var copy = Activator.CreateInstance(type, comparer);
                this._copies.Add(source, copy);
                var add = type.GetMethod("Add");
                foreach (var item in (IEnumerable)source)
                {
                    add.Invoke(copy, new[] { this.CopyObject(item) });
                }

                return copy;
            }

            private object CopyFromItems(object source, Type type)
            {
                var copy = Activator.CreateInstance(type);
                this._copies.Add(source, copy);
                // ConcurrentBag has Add and ConcurrentQueue has Enqueue.
                var add = type.GetMethod("Add") ?? type.GetMethod("Enqueue");
                foreach (var item in (IEnumerable)source)
                {
                    add.Invoke(copy, new[] { this.CopyObject(item) });
                }

                return copy;
            }

            private static FieldInfo[] GetFields(Type type)
            {
                return FieldCache.GetOrAdd(
                    type,
                    t =>
                    {
                        var fields = new List<FieldInfo>();
                        // Each level is read with DeclaredOnly. Private fields of base classes
                        // only show up at their own level, and inherited fields are not listed
                        // twice.
                        for (var current = t; current != null; current = current.BaseType)
                        {
                            fields.AddRange(
                                current.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                                    .Where(f => !f.IsNotSerialized));
                        }

                        return fields.ToArray();
                    });
            }
        }
    }
}
