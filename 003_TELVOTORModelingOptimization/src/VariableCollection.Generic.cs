using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using JetBrains.Annotations;
using TELVOTOR.Modeling.Optimization.Enums;

namespace TELVOTOR.Modeling.Optimization
{
    /// <summary>
    /// A collection of optimization variables indexed by up to eight indices. For more information about multi-dimensional indices see the <see cref="VariableCollection"/> class.
    /// </summary>
    /// <typeparam name="T">Type of the first index.</typeparam>
    /// <typeparam name="T2">Type of the second index.</typeparam>
    /// <typeparam name="T3">Type of the third index.</typeparam>
    /// <typeparam name="T4">Type of the fourth index.</typeparam>
    /// <typeparam name="T5">Type of the fifth index.</typeparam>
    /// <typeparam name="T6">Type of the sixth index.</typeparam>
    public class VariableCollection<T, T2, T3, T4, T5, T6>
        : GenericVariableCollectionBase<VariableCollection<T, T2, T3, T4, T5, T6>>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Used only by CreateTypedInstance. It wraps an internal collection that already exists,
        /// so no index sets or generators are needed, and the model null check of the public
        /// constructor is skipped.
        /// </summary>
        private VariableCollection(VariableCollection internalCollection)
            : base(internalCollection)
        {
        }

        /// <summary>
        ///     Creates a typed collection that wraps the given internal collection.
        /// </summary>
        /// <param name="internalCollection">The internal collection to wrap.</param>
        /// <returns>The typed collection.</returns>
        protected override VariableCollection<T, T2, T3, T4, T5, T6> CreateTypedInstance(VariableCollection internalCollection)
        {
            // The base class works with untyped internal collections. This override is how it gets
            // back a wrapper of the matching six-index type.
            return new VariableCollection<T, T2, T3, T4, T5, T6>(internalCollection);
        }

        /// <summary>
        ///     Creates a new variable collection with up to eight indices (e. g. <c>Dictionary&lt;T, Dictionary&lt;T2,
        ///     Dictionary&lt;T3, Dictionary&lt;T4, ...&gt;&gt;&gt;&gt;</c>).
        /// </summary>
        /// <param name="model">The model to add the variables to. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet1">The index set for all first indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet2">The index set for all second indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet3">The index set for all third indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet4">The index set for all fourth indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet5">The index set for all fifth indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet6">The index set for all sixth indices. <c>Null</c> is not allowed.</param>
        /// <param name="name">The name for the variable collection.</param>
        /// <param name="debugNameGenerator">The debug name generator.</param>
        /// <param name="lowerBoundGenerator">The lower bound generator.</param>
        /// <param name="upperBoundGenerator">The upper bound generator.</param>
        /// <param name="variableTypeGenerator">The variable type generator.</param>
        /// <param name="branchingPriorityGenerator">The branching priority generator.</param>
        /// <param name="branchingDirectionGenerator">The branching direction generator, <see cref="Variable.BranchingDirection" />.</param>
        public VariableCollection(
            [NotNull] Model model,
            [NotNull] IEnumerable<T> indexSet1,
            [NotNull] IEnumerable<T2> indexSet2,
            [NotNull] IEnumerable<T3> indexSet3,
            [NotNull] IEnumerable<T4> indexSet4,
            [NotNull] IEnumerable<T5> indexSet5,
            [NotNull] IEnumerable<T6> indexSet6,
            string name = "",
            Func<T, T2, T3, T4, T5, T6, string> debugNameGenerator = null,
            Func<T, T2, T3, T4, T5, T6, double> lowerBoundGenerator = null,
            Func<T, T2, T3, T4, T5, T6, double> upperBoundGenerator = null,
            Func<T, T2, T3, T4, T5, T6, VariableType> variableTypeGenerator = null,
            Func<T, T2, T3, T4, T5, T6, int?> branchingPriorityGenerator = null,
            Func<T, T2, T3, T4, T5, T6, BranchingDirection> branchingDirectionGenerator = null)
        {
            // Only the model is checked here. The six index sets are passed on unchecked, so a
            // null set is caught, if at all, by the internal collection.
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            // A null generator stays null rather than being wrapped in a lambda, so the internal
            // collection can still tell that no generator was given. Each non-null generator is
            // adapted from the untyped index array to the six typed arguments. The order of the
            // index sets in the array fixes the order of the elements in every index passed to the
            // generators and in every lookup.
            _internalVariableCollection = new VariableCollection(
                model,
                name,
                debugNameGenerator == null ? null : index => CallDelegateFunciton(debugNameGenerator, index),
                lowerBoundGenerator == null ? null : index => CallDelegateFunciton(lowerBoundGenerator, index),
                upperBoundGenerator == null ? null : index => CallDelegateFunciton(upperBoundGenerator, index),
                variableTypeGenerator == null ? null : index => CallDelegateFunciton(variableTypeGenerator, index),
                branchingPriorityGenerator == null ? null : index => CallDelegateFunciton(branchingPriorityGenerator, index),
                branchingDirectionGenerator == null ? null : index => CallDelegateFunciton(branchingDirectionGenerator, index),
                new IEnumerable[] { indexSet1, indexSet2, indexSet3, indexSet4, indexSet5, indexSet6 });
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the variable with the specified indices.
        /// </summary>
        public Variable this[T element1, T2 element2, T3 element3, T4 element4, T5 element5, T6 element6]
        {
            get
            {
                // default(T) is null only for reference types and Nullable<T>, so this check
                // applies only to those. A non-nullable value type boxes to a non-null object and
                // can never fail here. A Nullable<T> without a value boxes to null and is
                // rejected.
                if (default(T) == null && ReferenceEquals(element1, null)) throw new ArgumentNullException(nameof(element1));
                if (default(T2) == null && ReferenceEquals(element2, null)) throw new ArgumentNullException(nameof(element2));
                if (default(T3) == null && ReferenceEquals(element3, null)) throw new ArgumentNullException(nameof(element3));
                if (default(T4) == null && ReferenceEquals(element4, null)) throw new ArgumentNullException(nameof(element4));
                if (default(T5) == null && ReferenceEquals(element5, null)) throw new ArgumentNullException(nameof(element5));
                if (default(T6) == null && ReferenceEquals(element6, null)) throw new ArgumentNullException(nameof(element6));

                // The elements go in the same order as the index sets given to the constructor.
                // Swapping two arguments of the same type addresses a different variable without
                // any error.
                return _internalVariableCollection[new object[] { element1, element2, element3, element4, element5, element6 }];
            }
        }

        /// <summary>
        ///     Gets the variable with the specified indices given by a <see cref="GenericVariableCollectionIndex{T, T2, T3, T4,
        ///     T5, T6}"/> instance.
        /// </summary>
        public Variable this[[NotNull] GenericVariableCollectionIndex<T, T2, T3, T4, T5, T6> index]
        {
            get
            {
                // The [NotNull] on the parameter is only an annotation. Any null handling and the
                // handling of missing elements is left to GetVariableFromGenericIndex.
                return GetVariableFromGenericIndex(index);
            }
        }

        /// <summary>
        ///     Gets all existing indices.
        /// </summary>
        public IEnumerable<GenericVariableCollectionIndex<T, T2, T3, T4, T5, T6>> ExistingIndicesGeneric
        {
            get
            {
                // Evaluated lazily. Each enumeration wraps the internal indices again and reflects
                // the variables that exist at that moment, so variables created later show up on
                // the next enumeration.
                return _internalVariableCollection.ExistingIndices.Select(oi => new GenericVariableCollectionIndex<T, T2, T3, T4, T5, T6>(oi));
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Returns whether a variable object for a given index exists already. That means a variable has already been
        /// instantiated. If the generic index is incomplete, it returns whether there is <strong>at least one</strong> variable
        /// object for the given index instantiated.
        /// </summary>
        /// <param name="genericIndex">The index for which the existence of a variable object should be checked. It is not allowed to be <c>null</c>. Any missing element (index object) in the index must be set to <c>null</c>. <c>Null</c> must not be given as an argument.</param>
        /// <returns><c>True</c> if there is at least one variable object for the given index, <c>false</c> else.</returns>
        public bool IsVariableForIndexInstanciated(GenericVariableCollectionIndex<T, T2, T3, T4, T5, T6> genericIndex)
        {
            // An index with elements set to null acts as a partial pattern. The result is true if
            // at least one instantiated variable matches the elements that are given.
            return CheckIfVariableForIndexExists(genericIndex);
        }

        #endregion

        /// <summary>
        ///     Calls the given delegate by casting the given parameters to the right types before passing them.
        /// </summary>
        /// <param name="func">The function to be called.</param>
        /// <param name="index">The index sent through VariableGenerator delegate.</param>
        /// <typeparam name="TTargetType">The return type of the delegate function.</typeparam>
        /// <returns>The return value of the delegate</returns>
        private TTargetType CallDelegateFunciton<TTargetType>(Func<T, T2, T3, T4, T5, T6, TTargetType> func, params object[] index)
        {
            // Reached only through the generator lambdas built in the constructor, which never
            // pass a null func. The check guards against any other direct call.
            if (func == null)
            {
                throw new ArgumentNullException(nameof(func));
            }

            if (index == null)
            {
                throw new ArgumentNullException(nameof(index));
            }

            // Compares the parameter count of the delegate's target method with the number of
            // index elements. An index with anything other than six elements is rejected here,
            // before the positional casts below can fail on a short array.
            if (func.Method.GetParameters().Length != index.Length)
            {
                throw new ArgumentException("Length of the index parameters does not match required number of arguments for the given function!");
            }

            // The casts are unboxing or reference casts. An element of the wrong runtime type
            // throws InvalidCastException. A null element cast to a non-nullable value type throws
            // NullReferenceException.
            return func((T)index[0], (T2)index[1], (T3)index[2], (T4)index[3], (T5)index[4], (T6)index[5]);
        }
    }

    /// <summary>
    /// A collection of optimization variables indexed by up to eight indices. For more information about multi-dimensional indices see the <see cref="VariableCollection"/> class.
    /// </summary>
    /// <typeparam name="T">Type of the first index.</typeparam>
    /// <typeparam name="T2">Type of the second index.</typeparam>
    /// <typeparam name="T3">Type of the third index.</typeparam>
    /// <typeparam name="T4">Type of the fourth index.</typeparam>
    /// <typeparam name="T5">Type of the fifth index.</typeparam>
    /// <typeparam name="T6">Type of the sixth index.</typeparam>
    /// <typeparam name="T7">Type of the seventh index.</typeparam>
    public class VariableCollection<T, T2, T3, T4, T5, T6, T7>
        : GenericVariableCollectionBase<VariableCollection<T, T2, T3, T4, T5, T6, T7>>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Used only by CreateTypedInstance. It wraps an internal collection that already exists,
        /// so no index sets or generators are needed, and the model null check of the public
        /// constructor is skipped.
        /// </summary>
        private VariableCollection(VariableCollection internalCollection)
            : base(internalCollection)
        {
        }

        /// <summary>
        ///     Creates a typed collection that wraps the given internal collection.
        /// </summary>
        /// <param name="internalCollection">The internal collection to wrap.</param>
        /// <returns>The typed collection.</returns>
        protected override VariableCollection<T, T2, T3, T4, T5, T6, T7> CreateTypedInstance(VariableCollection internalCollection)
        {
            // The base class works with untyped internal collections. This override is how it gets
            // back a wrapper of the matching seven-index type.
            return new VariableCollection<T, T2, T3, T4, T5, T6, T7>(internalCollection);
        }

        /// <summary>
        ///     Creates a new variable collection with up to eight indices (e. g. <c>Dictionary&lt;T, Dictionary&lt;T2,
        ///     Dictionary&lt;T3, Dictionary&lt;T4, ...&gt;&gt;&gt;&gt;</c>).
        /// </summary>
        /// <param name="model">The model to add the variables to. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet1">The index set for all first indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet2">The index set for all second indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet3">The index set for all third indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet4">The index set for all fourth indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet5">The index set for all fifth indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet6">The index set for all sixth indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet7">The index set for all seventh indices. <c>Null</c> is not allowed.</param>
        /// <param name="name">The name for the variable collection.</param>
        /// <param name="debugNameGenerator">The debug name generator.</param>
        /// <param name="lowerBoundGenerator">The lower bound generator.</param>
        /// <param name="upperBoundGenerator">The upper bound generator.</param>
        /// <param name="variableTypeGenerator">The variable type generator.</param>
        /// <param name="branchingPriorityGenerator">The branching priority generator.</param>
        /// <param name="branchingDirectionGenerator">The branching direction generator, <see cref="Variable.BranchingDirection" />.</param>
        public VariableCollection(
            [NotNull] Model model,
            [NotNull] IEnumerable<T> indexSet1,
            [NotNull] IEnumerable<T2> indexSet2,
            [NotNull] IEnumerable<T3> indexSet3,
            [NotNull] IEnumerable<T4> indexSet4,
            [NotNull] IEnumerable<T5> indexSet5,
            [NotNull] IEnumerable<T6> indexSet6,
            [NotNull] IEnumerable<T7> indexSet7,
            string name = "",
            Func<T, T2, T3, T4, T5, T6, T7, string> debugNameGenerator = null,
            Func<T, T2, T3, T4, T5, T6, T7, double> lowerBoundGenerator = null,
            Func<T, T2, T3, T4, T5, T6, T7, double> upperBoundGenerator = null,
            Func<T, T2, T3, T4, T5, T6, T7, VariableType> variableTypeGenerator = null,
            Func<T, T2, T3, T4, T5, T6, T7, int?> branchingPriorityGenerator = null,
            Func<T, T2, T3, T4, T5, T6, T7, BranchingDirection> branchingDirectionGenerator = null)
        {
            // Only the model is checked here. The seven index sets are passed on unchecked, so a
            // null set is caught, if at all, by the internal collection.
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            // A null generator stays null rather than being wrapped, so the internal collection
            // can still tell that no generator was given. Each non-null generator is adapted from
            // the untyped index array to seven typed arguments. The order of the index sets fixes
            // the order of the elements in every index.
            _internalVariableCollection = new VariableCollection(
                model,
                name,
                debugNameGenerator == null ? null : index => CallDelegateFunciton(debugNameGenerator, index),
                lowerBoundGenerator == null ? null : index => CallDelegateFunciton(lowerBoundGenerator, index),
                upperBoundGenerator == null ? null : index => CallDelegateFunciton(upperBoundGenerator, index),
                variableTypeGenerator == null ? null : index => CallDelegateFunciton(variableTypeGenerator, index),
                branchingPriorityGenerator == null ? null : index => CallDelegateFunciton(branchingPriorityGenerator, index),
                branchingDirectionGenerator == null ? null : index => CallDelegateFunciton(branchingDirectionGenerator, index),
                new IEnumerable[] { indexSet1, indexSet2, indexSet3, indexSet4, indexSet5, indexSet6, indexSet7 });
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the variable with the specified indices.
        /// </summary>
        public Variable this[T element1, T2 element2, T3 element3, T4 element4, T5 element5, T6 element6, T7 element7]
        {
            get
            {
                // default(T) is null only for reference types and Nullable<T>, so only those are
                // checked. A non-nullable value type never fails here. A Nullable<T> without a
                // value boxes to null and is rejected.
                if (default(T) == null && ReferenceEquals(element1, null)) throw new ArgumentNullException(nameof(element1));
                if (default(T2) == null && ReferenceEquals(element2, null)) throw new ArgumentNullException(nameof(element2));
                if (default(T3) == null && ReferenceEquals(element3, null)) throw new ArgumentNullException(nameof(element3));
                if (default(T4) == null && ReferenceEquals(element4, null)) throw new ArgumentNullException(nameof(element4));
                if (default(T5) == null && ReferenceEquals(element5, null)) throw new ArgumentNullException(nameof(element5));
                if (default(T6) == null && ReferenceEquals(element6, null)) throw new ArgumentNullException(nameof(element6));
                if (default(T7) == null && ReferenceEquals(element7, null)) throw new ArgumentNullException(nameof(element7));

                // The elements go in the same order as the index sets given to the constructor.
                // Swapping two arguments of the same type silently addresses a different variable.
                return _internalVariableCollection[new object[] { element1, element2, element3, element4, element5, element6, element7 }];
            }
        }

        /// <summary>
        ///     Gets the variable with the specified indices given by a <see cref="GenericVariableCollectionIndex{T, T2, T3, T4,
        ///     T5, T6, T7}"/> instance.
        /// </summary>
        public Variable this[[NotNull] GenericVariableCollectionIndex<T, T2, T3, T4, T5, T6, T7> index]
        {
            get
            {
                // The [NotNull] is only an annotation. Null handling and the handling of missing
                // elements is left to GetVariableFromGenericIndex.
                return GetVariableFromGenericIndex(index);
            }
        }

        /// <summary>
        ///     Gets all existing indices.
        /// </summary>
        public IEnumerable<GenericVariableCollectionIndex<T, T2, T3, T4, T5, T6, T7>> ExistingIndicesGeneric
        {
            get
            {
                // Lazy. Each enumeration re-wraps the current internal indices, so variables
                // instantiated later appear on the next pass.
                return _internalVariableCollection.ExistingIndices.Select(oi => new GenericVariableCollectionIndex<T, T2, T3, T4, T5, T6, T7>(oi));
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Returns whether a variable object for a given index exists already. That means a variable has already been
        /// instantiated. If the generic index is incomplete, it returns whether there is <strong>at least one</strong> variable
        /// object for the given index instantiated.
        /// </summary>
        /// <param name="genericIndex">The index for which the existence of a variable object should be checked. It is not allowed to be <c>null</c>. Any missing element (index object) in the index must be set to <c>null</c>. <c>Null</c> must not be given as an argument.</param>
        /// <returns><c>True</c> if there is at least one variable object for the given index, <c>false</c> else.</returns>
        public bool IsVariableForIndexInstanciated(GenericVariableCollectionIndex<T, T2, T3, T4, T5, T6, T7> genericIndex)
        {
            // Null elements in the index act as a partial pattern. The result is true if at least
            // one instantiated variable matches the elements that are given.
            return CheckIfVariableForIndexExists(genericIndex);
        }

        #endregion

        /// <summary>
        ///     Calls the given delegate by casting the given parameters to the right types before passing them.
        /// </summary>
        /// <param name="func">The function to be called.</param>
        /// <param name="index">The index sent through VariableGenerator delegate.</param>
        /// <typeparam name="TTargetType">The return type of the delegate function.</typeparam>
        /// <returns>The return value of the delegate</returns>
        private TTargetType CallDelegateFunciton<TTargetType>(Func<T, T2, T3, T4, T5, T6, T7, TTargetType> func, params object[] index)
        {
            // The constructor lambdas never pass a null func. The check only matters for any other
            // direct call.
            if (func == null)
            {
                throw new ArgumentNullException(nameof(func));
            }

            if (index == null)
            {
                throw new ArgumentNullException(nameof(index));
            }

            // Rejects an index whose element count differs from the delegate's parameter count.
            // This guarantees seven elements before the positional casts below.
            if (func.Method.GetParameters().Length != index.Length)
            {
                throw new ArgumentException("Length of the index parameters does not match required number of arguments for the given function!");
            }

            // A wrong runtime element type throws InvalidCastException. A null element cast to a
            // non-nullable value type throws NullReferenceException.
            return func((T)index[0], (T2)index[1], (T3)index[2], (T4)index[3], (T5)index[4], (T6)index[5], (T7)index[6]);
        }
    }

    /// <summary>
    /// A collection of optimization variables indexed by up to eight indices. For more information about multi-dimensional indices see the <see cref="VariableCollection"/> class.
    /// </summary>
    /// <typeparam name="T">Type of the first index.</typeparam>
    /// <typeparam name="T2">Type of the second index.</typeparam>
    /// <typeparam name="T3">Type of the third index.</typeparam>
    /// <typeparam name="T4">Type of the fourth index.</typeparam>
    /// <typeparam name="T5">Type of the fifth index.</typeparam>
    /// <typeparam name="T6">Type of the sixth index.</typeparam>
    /// <typeparam name="T7">Type of the seventh index.</typeparam>
    /// <typeparam name="T8">Type of the eighth index.</typeparam>
    public class VariableCollection<T, T2, T3, T4, T5, T6, T7, T8>
        : GenericVariableCollectionBase<VariableCollection<T, T2, T3, T4, T5, T6, T7, T8>>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Used only by CreateTypedInstance. It wraps an internal collection that already exists,
        /// so no index sets or generators are needed, and the model null check of the public
        /// constructor is skipped.
        /// </summary>
        private VariableCollection(VariableCollection internalCollection)
            : base(internalCollection)
        {
        }

        /// <summary>
        ///     Creates a typed collection that wraps the given internal collection.
        /// </summary>
        /// <param name="internalCollection">The internal collection to wrap.</param>
        /// <returns>The typed collection.</returns>
        protected override VariableCollection<T, T2, T3, T4, T5, T6, T7, T8> CreateTypedInstance(VariableCollection internalCollection)
        {
            // The base class works with untyped internal collections. This override is how it gets
            // back a wrapper of the matching eight-index type.
            return new VariableCollection<T, T2, T3, T4, T5, T6, T7, T8>(internalCollection);
        }

        /// <summary>
        ///     Creates a new variable collection with up to eight indices (e. g. <c>Dictionary&lt;T, Dictionary&lt;T2,
        ///     Dictionary&lt;T3, Dictionary&lt;T4, ...&gt;&gt;&gt;&gt;</c>).
        /// </summary>
        /// <param name="model">The model to add the variables to. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet1">The index set for all first indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet2">The index set for all second indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet3">The index set for all third indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet4">The index set for all fourth indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet5">The index set for all fifth indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet6">The index set for all sixth indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet7">The index set for all seventh indices. <c>Null</c> is not allowed.</param>
        /// <param name="indexSet8">The index set for all eighth indices. <c>Null</c> is not allowed.</param>
        /// <param name="name">The name for the variable collection.</param>
        /// <param name="debugNameGenerator">The debug name generator.</param>
        /// <param name="lowerBoundGenerator">The lower bound generator.</param>
        /// <param name="upperBoundGenerator">The upper bound generator.</param>
        /// <param name="variableTypeGenerator">The variable type generator.</param>
        /// <param name="branchingPriorityGenerator">The branching priority generator.</param>
        /// <param name="branchingDirectionGenerator">The branching direction generator, <see cref="Variable.BranchingDirection" />.</param>
        public VariableCollection(
            [NotNull] Model model,
            [NotNull] IEnumerable<T> indexSet1,
            [NotNull] IEnumerable<T2> indexSet2,
            [NotNull] IEnumerable<T3> indexSet3,
            [NotNull] IEnumerable<T4> indexSet4,
            [NotNull] IEnumerable<T5> indexSet5,
            [NotNull] IEnumerable<T6> indexSet6,
            [NotNull] IEnumerable<T7> indexSet7,
            [NotNull] IEnumerable<T8> indexSet8,
            string name = "",
            Func<T, T2, T3, T4, T5, T6, T7, T8, string> debugNameGenerator = null,
            Func<T, T2, T3, T4, T5, T6, T7, T8, double> lowerBoundGenerator = null,
            Func<T, T2, T3, T4, T5, T6, T7, T8, double> upperBoundGenerator = null,
            Func<T, T2, T3, T4, T5, T6, T7, T8, VariableType> variableTypeGenerator = null,
            Func<T, T2, T3, T4, T5, T6, T7, T8, int?> branchingPriorityGenerator = null,
            Func<T, T2, T3, T4, T5, T6, T7, T8, BranchingDirection> branchingDirectionGenerator = null)
        {
            // Only the model is checked here. The eight index sets are passed on unchecked, so a
            // null set is caught, if at all, by the internal collection.
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            // A null generator stays null so its absence is preserved. Each non-null generator is
            // adapted from the untyped index array to eight typed arguments. The order of the
            // index sets fixes the order of the elements everywhere.
            _internalVariableCollection = new VariableCollection(
                model,
                name,
                debugNameGenerator == null ? null : index => CallDelegateFunciton(debugNameGenerator, index),
                lowerBoundGenerator == null ? null : index => CallDelegateFunciton(lowerBoundGenerator, index),
                upperBoundGenerator == null ? null : index => CallDelegateFunciton(upperBoundGenerator, index),
                variableTypeGenerator == null ? null : index => CallDelegateFunciton(variableTypeGenerator, index),
                branchingPriorityGenerator == null ? null : index => CallDelegateFunciton(branchingPriorityGenerator, index),
                branchingDirectionGenerator == null ? null : index => CallDelegateFunciton(branchingDirectionGenerator, index),
                new IEnumerable[] { indexSet1, indexSet2, indexSet3, indexSet4, indexSet5, indexSet6, indexSet7, indexSet8 });
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the variable with the specified indices.
        /// </summary>
        public Variable this[T element1, T2 element2, T3 element3, T4 element4, T5 element5, T6 element6, T7 element7, T8 element8]
        {
            get
            {
                // default(T) is null only for reference types and Nullable<T>, so only those are
                // checked. A non-nullable value type never fails here. A Nullable<T> without a
                // value boxes to null and is rejected.
                if (default(T) == null && ReferenceEquals(element1, null)) throw new ArgumentNullException(nameof(element1));
                if (default(T2) == null && ReferenceEquals(element2, null)) throw new ArgumentNullException(nameof(element2));
                if (default(T3) == null && ReferenceEquals(element3, null)) throw new ArgumentNullException(nameof(element3));
                if (default(T4) == null && ReferenceEquals(element4, null)) throw new ArgumentNullException(nameof(element4));
                if (default(T5) == null && ReferenceEquals(element5, null)) throw new ArgumentNullException(nameof(element5));
                if (default(T6) == null && ReferenceEquals(element6, null)) throw new ArgumentNullException(nameof(element6));
                if (default(T7) == null && ReferenceEquals(element7, null)) throw new ArgumentNullException(nameof(element7));
                if (default(T8) == null && ReferenceEquals(element8, null)) throw new ArgumentNullException(nameof(element8));

                // The elements go in the same order as the index sets given to the constructor.
                // Swapping two arguments of the same type silently addresses a different variable.
                return _internalVariableCollection[new object[] { element1, element2, element3, element4, element5, element6, element7, element8 }];
            }
        }

        /// <summary>
        ///     Gets the variable with the specified indices given by a <see cref="GenericVariableCollectionIndex{T, T2, T3, T4,
        ///     T5, T6, T7, T8}"/> instance.
        /// </summary>
        public Variable this[[NotNull] GenericVariableCollectionIndex<T, T2, T3, T4, T5, T6, T7, T8> index]
        {
            get
            {
                // The [NotNull] is only an annotation. Null handling and the handling of missing
                // elements is left to GetVariableFromGenericIndex.
                return GetVariableFromGenericIndex(index);
            }
        }

        /// <summary>
        ///     Gets all existing indices.
        /// </summary>
        public IEnumerable<GenericVariableCollectionIndex<T, T2, T3, T4, T5, T6, T7, T8>> ExistingIndicesGeneric
        {
            get
            {
                // Lazy. Each enumeration re-wraps the current internal indices, so variables
                // instantiated later appear on the next pass.
                return _internalVariableCollection.ExistingIndices.Select(oi => new GenericVariableCollectionIndex<T, T2, T3, T4, T5, T6, T7, T8>(oi));
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Returns whether a variable object for a given index exists already. That means a variable has already been
        /// instantiated. If the generic index is incomplete, it returns whether there is <strong>at least one</strong> variable
        /// object for the given index instantiated.
        /// </summary>
        /// <param name="genericIndex">The index for which the existence of a variable object should be checked. It is not allowed to be <c>null</c>. Any missing element (index object) in the index must be set to <c>null</c>. <c>Null</c> must not be given as an argument.</param>
        /// <returns><c>True</c> if there is at least one variable object for the given index, <c>false</c> else.</returns>
        public bool IsVariableForIndexInstanciated(GenericVariableCollectionIndex<T, T2, T3, T4, T5, T6, T7, T8> genericIndex)
        {
            // Null elements in the index act as a partial pattern. The result is true if at least
            // one instantiated variable matches the elements that are given.
            return CheckIfVariableForIndexExists(genericIndex);
        }

        #endregion

        /// <summary>
        ///     Calls the given delegate by casting the given parameters to the right types before passing them.
        /// </summary>
        /// <param name="func">The function to be called.</param>
        /// <param name="index">The index sent through VariableGenerator delegate.</param>
        /// <typeparam name="TTargetType">The return type of the delegate function.</typeparam>
        /// <returns>The return value of the delegate</returns>
        private TTargetType CallDelegateFunciton<TTargetType>(Func<T, T2, T3, T4, T5, T6, T7, T8, TTargetType> func, params object[] index)
        {
            // The constructor lambdas never pass a null func. The check only matters for any other
            // direct call.
            if (func == null)
            {
                throw new ArgumentNullException(nameof(func));
            }

            if (index == null)
            {
                throw new ArgumentNullException(nameof(index));
            }

            // Rejects an index whose element count differs from the delegate's parameter count.
            // This guarantees eight elements before the positional casts below.
            if (func.Method.GetParameters().Length != index.Length)
            {
                throw new ArgumentException("Length of the index parameters does not match required number of arguments for the given function!");
            }

            // A wrong runtime element type throws InvalidCastException. A null element cast to a
            // non-nullable value type throws NullReferenceException.
            return func((T)index[0], (T2)index[1], (T3)index[2], (T4)index[3], (T5)index[4], (T6)index[5], (T7)index[6], (T8)index[7]);
        }
    }
}
