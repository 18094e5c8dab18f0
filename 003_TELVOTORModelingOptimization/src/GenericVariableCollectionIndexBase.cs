/*
 * Base class that holds an index's positional values and validates them at construction. The
 * expected count and types are read by reflection from the generic arguments of the concrete
 * runtime type, and the typed accessors of GenericVariableCollectionIndex read the values back
 * through GetCastedIndex.
 */
namespace TELVOTOR.Modeling.Optimization
{
    using System;
    using System.Collections.Generic;

    public abstract class GenericVariableCollectionIndexBase
    {
        #region Constructors and Destructors

        public GenericVariableCollectionIndexBase(object[] indexArray)
        {
            // Validation runs before the array is stored; GetType() in a base constructor already
            // returns the derived type, so the check uses the full arity.
            this.ValidateIndexLengthAndThrow(indexArray);
            // The caller's array is kept as given, not copied.
            this.IndexArray = indexArray;
        }
        #endregion

        #region Properties

        internal IReadOnlyList<object> IndexArray { get; }

        /// <summary>
        /// Counts the generic arguments of the concrete class, e.g. 2 for
        /// GenericVariableCollectionIndex&lt;string, int&gt;.
        /// </summary>
        public int IndexLength => this.GetType().GenericTypeArguments.Length;

        #endregion

        #region Methods

        protected T GetCastedIndex<T>(int index)
        {
            return (T)this.IndexArray[index];
        }

        protected void ValidateIndexLengthAndThrow(object[] index)
        {
            if (index == null)
            {
                throw new ArgumentNullException(nameof(index));
            }
            if (index.Length != this.IndexLength)
            {
                throw new ArgumentException($"Index must have length of {this.IndexLength}", nameof(index));
            }

            Type[] typesToCheck = this.GetType().GenericTypeArguments;

            for (int i = 0; i < typesToCheck.Length; i++)
            {
                // An exact match or an assignable type passes: a string fits an object slot, but a
                // boxed int for a long slot throws.
                if (index[i].GetType() != typesToCheck[i] && !typesToCheck[i].IsAssignableFrom(index[i].GetType()))
                {
                    throw new ArgumentException($"Index ${i} is of wrong type. Was: {index[i].GetType().Name}. Expected: {typesToCheck[i].Name}");
                }
            }
        }  
        #endregion
    }
}
