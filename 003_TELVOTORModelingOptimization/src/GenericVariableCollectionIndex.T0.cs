/*
 * A chain of generic index classes with one to eight type parameters, each deriving from the next
 * smaller arity and adding one typed accessor IndexN. Every constructor only forwards its params
 * array to GenericVariableCollectionIndexBase, which checks the length and element types against
 * the generic arguments of the runtime type. A three-parameter instance therefore needs exactly
 * three entries, even though it is also a one-parameter index.
 */
namespace TELVOTOR.Modeling.Optimization
{
    /// <summary>
    /// Generic index for a GenericVariableCollection with one dimension.
    /// </summary>
    /// <remarks>
    /// Indexes with more dimensions inherit from this class.
    /// </remarks>
    public class GenericVariableCollectionIndex<T0> : GenericVariableCollectionIndexBase
    {
        public GenericVariableCollectionIndex(params object[] indexArray) : base(indexArray)
        {
        }

        /// <summary>
        /// Casts the stored object back to T0; the type check done at construction lets this cast
        /// succeed for values of T0 or a derived type.
        /// </summary>
        public T0 Index0 => this.GetCastedIndex<T0>(0);
    }

    public class GenericVariableCollectionIndex<T0, T1> : GenericVariableCollectionIndex<T0>
    {
        /// <summary>
        /// Arguments are positional: new GenericVariableCollectionIndex&lt;string, int&gt;("a", 3)
        /// stores "a" at position 0, read by Index0, and 3 at position 1, read by Index1.
        /// </summary>
        public GenericVariableCollectionIndex(params object[] indexArray) : base(indexArray)
        {
        }

        /// <summary>
        /// Reads position 1 of the same array that the inherited Index0 reads, so accessors from
        /// smaller arities keep working on larger indexes.
        /// </summary>
        public T1 Index1 => this.GetCastedIndex<T1>(1);
    }

    public class GenericVariableCollectionIndex<T0, T1, T2> : GenericVariableCollectionIndex<T0, T1>
    {
        public GenericVariableCollectionIndex(params object[] indexArray) : base(indexArray)
        {
        }

        public T2 Index2 => this.GetCastedIndex<T2>(2);
    }

    public class GenericVariableCollectionIndex<T0, T1, T2, T3> : GenericVariableCollectionIndex<T0, T1, T2>
    {
        public GenericVariableCollectionIndex(params object[] indexArray) : base(indexArray)
        {
        }

        public T3 Index3 => this.GetCastedIndex<T3>(3);
    }

    public class GenericVariableCollectionIndex<T0, T1, T2, T3, T4> : GenericVariableCollectionIndex<T0, T1, T2, T3>
    {
        public GenericVariableCollectionIndex(params object[] indexArray) : base(indexArray)
        {
        }

        public T4 Index4 => this.GetCastedIndex<T4>(4);
    }

    public class GenericVariableCollectionIndex<T0, T1, T2, T3, T4, T5> : GenericVariableCollectionIndex<T0, T1, T2, T3, T4>
    {
        public GenericVariableCollectionIndex(params object[] indexArray) : base(indexArray)
        {
        }

        public T5 Index5 => this.GetCastedIndex<T5>(5);
    }

    public class GenericVariableCollectionIndex<T0, T1, T2, T3, T4, T5, T6> : GenericVariableCollectionIndex<T0, T1, T2, T3, T4, T5>
    {
        public GenericVariableCollectionIndex(params object[] indexArray) : base(indexArray)
        {
        }

        public T6 Index6 => this.GetCastedIndex<T6>(6);
    }

    public class GenericVariableCollectionIndex<T0, T1, T2, T3, T4, T5, T6, T7> : GenericVariableCollectionIndex<T0, T1, T2, T3, T4, T5, T6>
    {
        public GenericVariableCollectionIndex(params object[] indexArray) : base(indexArray)
        {
        }

        /// <summary>
        /// Eight type parameters is the largest arity defined, so an index holds at most eight
        /// positions.
        /// </summary>
        public T7 Index7 => this.GetCastedIndex<T7>(7);
    }
}
