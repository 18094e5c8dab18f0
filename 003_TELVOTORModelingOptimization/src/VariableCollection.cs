namespace TELVOTOR.Modeling.Optimization
{
    #region Header

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;

    #endregion Header

    /// <summary>
    /// <see cref="Variable" /> collection class indexed by one object of type
    /// <typeparamref name="T" />.
    /// </summary>
    /// <typeparam name="T">Object type of the index.</typeparam>
    [Serializable]
    public class VariableCollection<T> : GenericVariableCollectionBase<VariableCollection<T>>
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="VariableCollection{T}"/> class.
        /// </summary>
        /// <param name="model">
        ///     The model.
        /// </param>
        /// <param name="indexSet1">
        ///     <see cref="IEnumerable{T}" /> for the first index of this collection.
        /// </param>
        /// <param name="name">
        ///     Name of this collection.
        /// </param>
        /// <param name="debugNameGenerator">
        ///     The debug Name Generator.
        /// </param>
        /// <param name="lowerBoundGenerator">
        ///     Lower bound generator for variables in this collection.
        /// </param>
        /// <param name="upperBoundGenerator">
        ///     Upper bound generator for variables in this collection.
        /// </param>
        /// <param name="variableTypeGenerator">
        ///     Variable type generator for variables in this collection.
        /// </param>
        /// <param name="branchingPriorityGenerator">
        ///     Priority generator for variables in this collection.
        /// </param>
        /// <param name="branchingDirectionGenerator">
        ///     The branching direction generator.
        /// </param>
        public VariableCollection(
            Model model,
            IEnumerable<T> indexSet1,
            string name = "",
            Func<T, string> debugNameGenerator = null,
            Func<T, double> lowerBoundGenerator = null,
            Func<T, double> upperBoundGenerator = null,
            Func<T, VariableType> variableTypeGenerator = null,
            Func<T, int?> branchingPriorityGenerator = null,
            Func<T, BranchingDirection> branchingDirectionGenerator = null)
        {
            // The model is checked before the internal collection is built. The lambdas below
            // capture this instance and run later, when the internal collection calls the
            // generators.
            if (model == null)
                throw new ArgumentNullException("model");

            // create internal variable collection and pass this collection to model
            this._internalVariableCollection = new VariableCollection(
                model, 
                name, 
                (debugNameGenerator == null) ? null : (index) => this.CallDelegateFunciton(debugNameGenerator, index), 
                (lowerBoundGenerator == null) ? null : (index) => this.CallDelegateFunciton(lowerBoundGenerator, index), 
                (upperBoundGenerator == null) ? null : (index) => this.CallDelegateFunciton(upperBoundGenerator, index), 
                (variableTypeGenerator == null) ? null : (index) => this.CallDelegateFunciton(variableTypeGenerator, index), 
                (branchingPriorityGenerator == null) ? null : (index) => this.CallDelegateFunciton(branchingPriorityGenerator, index),
                (branchingDirectionGenerator == null) ? null : (index) => this.CallDelegateFunciton(branchingDirectionGenerator, index),
                indexSet1);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableCollection{T}"/> class with pre-instanciated variables.
        /// </summary>
        /// <param name="internalCollection">
        /// The internal collection.
        /// </param>
        private VariableCollection(VariableCollection internalCollection)
            : base(internalCollection)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the <see cref="Variable">Variable</see> associated with
        /// <paramref name="element1" />.
        /// </summary>
        /// <param name="element1">First element of index for which variable is queried.</param>
        /// <returns>Variable associated with index.</returns>
        /// <remarks>Requires <typeparamref name="T"/> to be a non-nullable type. If you require a nullable indexed type, please use the <see cref="VariableCollection.this[object[]]">generic indexer</see>.</remarks>
        /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="element1"/> is null if the index set item type is nullable.</exception>
        public Variable this[T element1]
        {
            get
            {
                // default(T) is null only for reference types and Nullable types, so this check
                // never fires for plain value types. For those types, a null element could not be
                // passed anyway.
                if (default(T) == null && element1 == null)
                {
                    throw new ArgumentNullException(nameof(element1));
                }

                // The element is boxed into a one-element array, which is the key shape the
                // internal collection uses for this one-index collection.
                return this._internalVariableCollection[new object[] { element1 }];
            }
        }

        /// <summary>
        /// Gets the <see cref="Variable">variable</see> associated with the given index object.
        /// </summary>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <returns>
        /// The <see cref="Variable"/>.
        /// </returns>
        public Variable this[GenericVariableCollectionIndex<T> index]
        {
            get
            {
                // The typed index carries its own object array, so no null check is made here.
                return this.GetVariableFromGenericIndex(index);
            }
        }

        /// <summary>
        /// Gets the existing indices valid in this collection.
        /// </summary>
        /// <value>List of all valid indices.</value>
        public IEnumerable<GenericVariableCollectionIndex<T>> ExistingIndicesGeneric
        {
            get
            {
                // The projection is lazy. Each enumeration reads the current indices again and
                // creates new index objects, so references from one pass do not equal those from
                // the next.
                return this._internalVariableCollection.ExistingIndices.Select(oi => new GenericVariableCollectionIndex<T>(oi));
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Checks if a <see cref="Variable"/> for the given (strongly typed) index
        /// has been instanciated.
        /// </summary>
        /// <param name="genericIndex">
        /// The generic index.
        /// </param>
        /// <returns>
        /// <c>true</c> if a <see cref="Variable"/> for the <paramref name="genericIndex"/> has already been instanciated, <c>false</c> otherwise.
        /// </returns>
        public bool IsVariableForIndexInstanciated(GenericVariableCollectionIndex<T> genericIndex)
        {
            // This delegates to the base helper that checks the index's object array against the
            // internal collection.
            return this.CheckIfVariableForIndexExists(genericIndex);
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Creates a typed instance of <c>VariableCollection</c>.
        /// </summary>
        /// <param name="internalCollection">
        /// The internal collection, such as e.g. a <see cref="ClonedVariableCollection"/> that is generated by the serializer.
        /// </param>
        /// <returns>
        /// The typed collection instance.
        /// </returns>
        protected override VariableCollection<T> CreateTypedInstance(VariableCollection internalCollection)
        {
            // This is the private constructor, which only wraps the collection. No generators are
            // attached and the model is not touched.
            return new VariableCollection<T>(internalCollection);
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Calls a delegate generator function with appropriate casting of the required function parameters.
        /// </summary>
        /// <typeparam name="TTargetType">
        /// The delegate return target type.
        /// </typeparam>
        /// <param name="func">The <paramref name="func"/> to call with argument casting.</param>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <returns>
        /// The <typeparamref name="TTargetType"/>.
        /// </returns>
        private TTargetType CallDelegateFunciton<TTargetType>(Func<T, TTargetType> func, params object[] index)
        {
            // The constructor only builds these wrappers for generators that are not null, so this
            // guard covers direct calls.
            if (func == null)
            {
                throw new ArgumentNullException(nameof(func));
            }

            if (index == null)
            {
                throw new ArgumentNullException(nameof(index));
            }

            // The declared parameter count of the user function must equal the index length, here
            // one. An index of another length is rejected before the cast.
            if (func.Method.GetParameters().Length != index.Length)
            {
                throw new ArgumentException("Length of the index parameters does not match required number of arguments for the given function!");
            }

            // The cast throws InvalidCastException if the stored element is not a T. If T is a
            // value type and the element is null, the unboxing cast throws a
            // NullReferenceException.
            return func((T)index[0]);
        }

        #endregion
    }

    /// <summary>
    /// <see cref="Variable" /> collection class indexed by two objects of types
    /// <typeparamref name="T" /> and <typeparamref name="T2" />
    /// </summary>
    /// <typeparam name="T">Object type of the first index.</typeparam>
    /// <typeparam name="T2">Object type of the second index.</typeparam>
    public class VariableCollection<T, T2> : GenericVariableCollectionBase<VariableCollection<T, T2>>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableCollection{T, T2}"/> class.
        /// </summary>
        /// <param name="model">
        ///    The model.
        /// </param>
        /// <param name="indexSet1">
        ///    <see cref="IEnumerable{T}" /> for the first index of this collection.
        /// </param>
        /// <param name="indexSet2">
        ///    <see cref="IEnumerable{T}" /> for the second index of this collection.
        /// </param>
        /// <param name="name">
        ///    Name of this collection.
        /// </param>
        /// <param name="debugNameGenerator">
        ///    The debug Name Generator.
        /// </param>
        /// <param name="lowerBoundGenerator">
        ///   Lower bound generator for variables in this collection.
        /// </param>
        /// <param name="upperBoundGenerator">
        ///   Upper bound generator for variables in this collection.
        /// </param>
        /// <param name="variableTypeGenerator">
        ///   Variable type generator for variables in this collection.
        /// </param>
        /// <param name="branchingPriorityGenerator">
        ///   Priority generator for variables in this collection.
        /// </param>
        /// <param name="branchingDirectionGenerator">
        ///   The branching direction generator.
        /// </param>
        public VariableCollection(
            Model model,
            IEnumerable<T> indexSet1,
            IEnumerable<T2> indexSet2,
            string name = "",
            Func<T, T2, string> debugNameGenerator = null,
            Func<T, T2, double> lowerBoundGenerator = null,
            Func<T, T2, double> upperBoundGenerator = null,
            Func<T, T2, VariableType> variableTypeGenerator = null,
            Func<T, T2, int?> branchingPriorityGenerator = null,
            Func<T, T2, BranchingDirection> branchingDirectionGenerator = null)
        {
            // The model is checked before the internal collection is built. The lambdas below
            // capture this instance and run when the internal collection calls the generators.
            if (model == null)
                throw new ArgumentNullException("model");

            // create internal variable collection and pass this collection to model
            this._internalVariableCollection = new VariableCollection(
                model, 
                name, 
                (debugNameGenerator == null) ? null : (index) => this.CallDelegateFunciton(debugNameGenerator, index), 
                (lowerBoundGenerator == null) ? null : (index) => this.CallDelegateFunciton(lowerBoundGenerator, index), 
                (upperBoundGenerator == null) ? null : (index) => this.CallDelegateFunciton(upperBoundGenerator, index), 
                (variableTypeGenerator == null) ? null : (index) => this.CallDelegateFunciton(variableTypeGenerator, index), 
                (branchingPriorityGenerator == null) ? null : (index) => this.CallDelegateFunciton(branchingPriorityGenerator, index),
                (branchingDirectionGenerator == null) ? null : (index) => this.CallDelegateFunciton(branchingDirectionGenerator, index),
                indexSet1, indexSet2);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableCollection{T, T2}"/> class with pre-instanciated variables.
        /// </summary>
        /// <param name="internalCollection">
        /// The internal collection.
        /// </param>
        private VariableCollection(VariableCollection internalCollection)
            : base(internalCollection)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the <see cref="Variable">variable</see> associated with
        /// <paramref name="element1" /> and <paramref name="element2" />.
        /// </summary>
        /// <param name="element1">First element of index for which variable is queried.</param>
        /// <param name="element2">Second element of index for which variable is queried.</param>
        /// <returns>Variable associated with index.</returns>
        /// <remarks>Requires <typeparamref name="T"/> and <typeparamref name="T2"/> to be non-nullable types. Otherwise you can get a <see cref="System.InvalidOperationException"/> if you are trying to query invalid indices. If you require a nullable indexed type, please use the <see cref="VariableCollection.this[object[]]">generic indexer</see>.</remarks>
        /// <exception cref="System.ArgumentNullException">Thrown either if <typeparamref name="T"/> or <typeparamref name="T2"/> is a nullable type and either <paramref name="element1"/> or <paramref name="element2"/> is null.</exception>
        public Variable this[T element1, T2 element2]
        {
            get
            {
                // Only reference types and Nullable types can be null here. For plain value types,
                // default(T) is never null and the check is skipped.
                if (default(T) == null && element1 == null)
                {
                    throw new ArgumentNullException(nameof(element1));
                }

                // The same rule applies to the second element. The first null element found is the
                // one named in the exception.
                if (default(T2) == null && element2 == null)
                {
                    throw new ArgumentNullException(nameof(element2));
                }

                // Element order in the array must match the order of the index sets given to the
                // constructor.
                return this._internalVariableCollection[new object[] { element1, element2 }];
            }
        }

        /// <summary>
        /// Gets the <see cref="Variable">variable</see> associated with the given index object.
        /// </summary>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <returns>
        /// The <see cref="Variable"/>.
        /// </returns>
        public Variable this[GenericVariableCollectionIndex<T, T2> index]
        {
            get
            {
                // This forwards the typed index's object array and performs no null checks of its
                // own.
                return this.GetVariableFromGenericIndex(index);
            }
        }

        /// <summary>
        /// Gets the existing indices valid in this collection.
        /// </summary>
        /// <value>List of all valid indices.</value>
        public IEnumerable<GenericVariableCollectionIndex<T, T2>> ExistingIndicesGeneric
        {
            get
            {
                // This is a lazy projection. Each enumeration wraps every current index in a new
                // typed index object.
                return this._internalVariableCollection.ExistingIndices.Select(oi => new GenericVariableCollectionIndex<T, T2>(oi));
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Checks if a <see cref="Variable"/> for the given (strongly typed) index
        /// has been instanciated.
        /// </summary>
        /// <param name="genericIndex">
        /// The generic index.
        /// </param>
        /// <returns>
        /// <c>true</c> if a <see cref="Variable"/> for the <paramref name="genericIndex"/> has already been instanciated, <c>false</c> otherwise.
        /// </returns>
        public bool IsVariableForIndexInstanciated(GenericVariableCollectionIndex<T, T2> genericIndex)
        {
            // This delegates to the base check on the index's object array.
            return this.CheckIfVariableForIndexExists(genericIndex);
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Creates a typed instance of <c>VariableCollection</c>.
        /// </summary>
        /// <param name="internalCollection">
        /// The internal collection, such as e.g. a <see cref="ClonedVariableCollection"/> that is generated by the serializer.
        /// </param>
        /// <returns>
        /// The typed collection instance.
        /// </returns>
        protected override VariableCollection<T, T2> CreateTypedInstance(VariableCollection internalCollection)
        {
            // This wraps an existing internal collection without generators and without
            // registering anything with a model.
            return new VariableCollection<T, T2>(internalCollection);
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Calls a delegate generator function with appropriate casting of the required function parameters.
        /// </summary>
        /// <typeparam name="TTargetType">
        /// The delegate return target type.
        /// </typeparam>
        /// <param name="func">The <paramref name="func"/> to call with argument casting.</param>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <returns>
        /// The <typeparamref name="TTargetType"/>.
        /// </returns>
        private TTargetType CallDelegateFunciton<TTargetType>(Func<T, T2, TTargetType> func, params object[] index)
        {
            // This guard covers direct calls, since the constructor never wraps a null generator.
            if (func == null)
            {
                throw new ArgumentNullException(nameof(func));
            }

            if (index == null)
            {
                throw new ArgumentNullException(nameof(index));
            }

            // The function's declared parameter count, two, must equal the index length, or the
            // call is rejected before casting.
            if (func.Method.GetParameters().Length != index.Length)
            {
                throw new ArgumentException("Length of the index parameters does not match required number of arguments for the given function!");
            }

            // Each element is cast to its position's type. A wrong type throws
            // InvalidCastException, and a null for a value-type position throws a
            // NullReferenceException.
            return func((T)index[0], (T2)index[1]);
        }

        #endregion
    }
    
    /// <summary>
    /// <see cref="Variable" /> collection class indexed by three objects of types
    /// <typeparamref name="T" />, <typeparamref name="T2" />, and <typeparamref name="T3" />.
    /// </summary>
    /// <typeparam name="T">Object type of the first index.</typeparam>
    /// <typeparam name="T2">Object type of the second index.</typeparam>
    /// <typeparam name="T3">Object type of the third index.</typeparam>
    public class VariableCollection<T, T2, T3> : GenericVariableCollectionBase<VariableCollection<T, T2, T3>>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableCollection{T, T2, T3}"/> class.
        /// </summary>
        /// <param name="model">
        ///    The model.
        /// </param>
        /// <param name="indexSet1">
        ///    <see cref="IEnumerable{T}" /> for the first index of this collection.
        /// </param>
        /// <param name="indexSet2">
        ///    <see cref="IEnumerable{T}" /> for the second index of this collection.
        /// </param>
        /// <param name="indexSet3">
        ///    <see cref="IEnumerable{T}" /> for the third index of this collection.
        /// </param>
        /// <param name="name">
        ///    Name of this collection.
        /// </param>
        /// <param name="debugNameGenerator">
        ///    The debug Name Generator.
        /// </param>
        /// <param name="lowerBoundGenerator">
        ///   Lower bound generator for variables in this collection.
        /// </param>
        /// <param name="upperBoundGenerator">
        ///   Upper bound generator for variables in this collection.
        /// </param>
        /// <param name="variableTypeGenerator">
        ///   Variable type generator for variables in this collection.
        /// </param>
        /// <param name="branchingPriorityGenerator">
        ///   Priority generator for variables in this collection.
        /// </param>
        /// <param name="branchingDirectionGenerator">
        ///   The branching direction generator.
        /// </param>
        public VariableCollection(
            Model model,
            IEnumerable<T> indexSet1,
            IEnumerable<T2> indexSet2,
            IEnumerable<T3> indexSet3,
            string name = "",
            Func<T, T2, T3, string> debugNameGenerator = null,
            Func<T, T2, T3, double> lowerBoundGenerator = null,
            Func<T, T2, T3, double> upperBoundGenerator = null,
            Func<T, T2, T3, VariableType> variableTypeGenerator = null,
            Func<T, T2, T3, int?> branchingPriorityGenerator = null,
            Func<T, T2, T3, BranchingDirection> branchingDirectionGenerator = null)
        {
            // The model is checked first. The generator lambdas capture this instance and are
            // called later by the internal collection.
            if (model == null)
                throw new ArgumentNullException("model");

            // create internal variable collection and pass this collection to model
            this._internalVariableCollection = new VariableCollection(
                model, 
                name, 
                (debugNameGenerator == null) ? null : (index) => this.CallDelegateFunciton(debugNameGenerator, index), 
                (lowerBoundGenerator == null) ? null : (index) => this.CallDelegateFunciton(lowerBoundGenerator, index), 
                (upperBoundGenerator == null) ? null : (index) => this.CallDelegateFunciton(upperBoundGenerator, index), 
                (variableTypeGenerator == null) ? null : (index) => this.CallDelegateFunciton(variableTypeGenerator, index), 
                (branchingPriorityGenerator == null) ? null : (index) => this.CallDelegateFunciton(branchingPriorityGenerator, index),
                (branchingDirectionGenerator == null) ? null : (index) => this.CallDelegateFunciton(branchingDirectionGenerator, index),
                indexSet1, indexSet2, indexSet3);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableCollection{T, T2, T3}"/> class with pre-instanciated variables.
        /// </summary>
        /// <param name="internalCollection">
        /// The internal collection.
        /// </param>
        private VariableCollection(VariableCollection internalCollection)
            : base(internalCollection)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the <see cref="Variable">variable</see> associated with
        /// <paramref name="element1" /> <paramref name="element2" />
        /// and <paramref name="element3" />.
        /// </summary>
        /// <param name="element1">First element of index for which variable is queried.</param>
        /// <param name="element2">Second element of index for which variable is queried.</param>
        /// <param name="element3">Third element of index for which variable is queried.</param>
        /// <returns>Variable associated with index.</returns>
        /// <remarks>Requires <typeparamref name="T"/>, <typeparamref name="T2"/> and <typeparamref name="T3"/> to be non-nullable types. Otherwise you can get a <see cref="System.InvalidOperationException"/> if you are trying to query invalid indices. If you require a nullable indexed type, please use the <see cref="VariableCollection.this[object[]]">generic indexer</see>.</remarks>
        /// <exception cref="System.ArgumentNullException">Thrown either if <typeparamref name="T"/> or <typeparamref name="T2"/> or <typeparamref name="T3"/> is a nullable type and either <paramref name="element1"/> or <paramref name="element2"/> or <paramref name="element3"/> is null.</exception>
        public Variable this[T element1, T2 element2, T3 element3]
        {
            get
            {
                // This only applies when T can hold null, meaning a reference type or a Nullable
                // type.
                if (default(T) == null && element1 == null)
                {
                    throw new ArgumentNullException(nameof(element1));
                }

                // The same nullability rule applies to the second element.
                if (default(T2) == null && element2 == null)
                {
                    throw new ArgumentNullException(nameof(element2));
                }

                // The same nullability rule applies to the third element. The checks run in order,
                // so the first null element found is reported.
                if (default(T3) == null && element3 == null)
                {
                    throw new ArgumentNullException(nameof(element3));
                }

                // The array order must follow the order of the index sets given to the
                // constructor.
                return this._internalVariableCollection[new object[] { element1, element2, element3 }];
            }
        }

        /// <summary>
        /// Gets the <see cref="Variable">variable</see> associated with the given index object.
        /// </summary>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <returns>
        /// The <see cref="Variable"/>.
        /// </returns>
        public Variable this[GenericVariableCollectionIndex<T, T2, T3> index]
        {
            get
            {
                // This forwards the typed index's object array unchanged.
                return this.GetVariableFromGenericIndex(index);
            }
        }

        /// <summary>
        /// Gets the existing indices valid in this collection.
        /// </summary>
        /// <value>List of all valid indices.</value>
        public IEnumerable<GenericVariableCollectionIndex<T, T2, T3>> ExistingIndicesGeneric
        {
            get
            {
                // This is a lazy projection that yields new typed index objects on every
                // enumeration.
                return this._internalVariableCollection.ExistingIndices.Select(oi => new GenericVariableCollectionIndex<T, T2, T3>(oi));
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Checks if a <see cref="Variable"/> for the given (strongly typed) index
        /// has been instanciated.
        /// </summary>
        /// <param name="genericIndex">
        /// The generic index.
        /// </param>
        /// <returns>
        /// <c>true</c> if a <see cref="Variable"/> for the <paramref name="genericIndex"/> has already been instanciated, <c>false</c> otherwise.
        /// </returns>
        public bool IsVariableForIndexInstanciated(GenericVariableCollectionIndex<T, T2, T3> genericIndex)
        {
            // This delegates to the base check on the index's object array.
            return this.CheckIfVariableForIndexExists(genericIndex);
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Creates a typed instance of <c>VariableCollection</c>.
        /// </summary>
        /// <param name="internalCollection">
        /// The internal collection, such as e.g. a <see cref="ClonedVariableCollection"/> that is generated by the serializer.
        /// </param>
        /// <returns>
        /// The typed collection instance.
        /// </returns>
        protected override VariableCollection<T, T2, T3> CreateTypedInstance(VariableCollection internalCollection)
        {
            // This wraps an existing internal collection, for example from a cloned model, without
            // generators.
            return new VariableCollection<T, T2, T3>(internalCollection);
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Calls a delegate generator function with appropriate casting of the required function parameters.
        /// </summary>
        /// <typeparam name="TTargetType">
        /// The delegate return target type.
        /// </typeparam>
        /// <param name="func">The <paramref name="func"/> to call with argument casting.</param>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <returns>
        /// The <typeparamref name="TTargetType"/>.
        /// </returns>
        private TTargetType CallDelegateFunciton<TTargetType>(Func<T, T2, T3, TTargetType> func, params object[] index)
        {
            // This guard covers direct calls, since the constructor passes only generators that
            // are not null.
            if (func == null)
            {
                throw new ArgumentNullException(nameof(func));
            }

            if (index == null)
            {
                throw new ArgumentNullException(nameof(index));
            }

            // The function must declare exactly as many parameters as the index has elements, here
            // three.
            if (func.Method.GetParameters().Length != index.Length)
            {
                throw new ArgumentException("Length of the index parameters does not match required number of arguments for the given function!");
            }

            // A positional cast per element throws InvalidCastException on a type mismatch, and a
            // NullReferenceException when null is unboxed to a value type.
            return func((T)index[0], (T2)index[1], (T3)index[2]);
        }

        #endregion
    }
    
    /// <summary>
    /// <see cref="Variable" /> collection class indexed by four objects of types
    /// <typeparamref name="T" />, <typeparamref name="T2" />, <typeparamref name="T3" />, and <typeparamref name="T4" />.
    /// </summary>
    /// <typeparam name="T">Object type of the first index.</typeparam>
    /// <typeparam name="T2">Object type of the second index.</typeparam>
    /// <typeparam name="T3">Object type of the third index.</typeparam>
    /// <typeparam name="T4">Object type of the fourth index.</typeparam>
    public class VariableCollection<T, T2, T3, T4> : GenericVariableCollectionBase<VariableCollection<T, T2, T3, T4>>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableCollection{T, T2, T3, T4}"/> class.
        /// </summary>
        /// <param name="model">
        ///    The model.
        /// </param>
        /// <param name="indexSet1">
        ///    <see cref="IEnumerable{T}" /> for the first index of this collection.
        /// </param>
        /// <param name="indexSet2">
        ///    <see cref="IEnumerable{T}" /> for the second index of this collection.
        /// </param>
        /// <param name="indexSet3">
        ///    <see cref="IEnumerable{T}" /> for the third index of this collection.
        /// </param>
        /// <param name="indexSet4">
        ///    <see cref="IEnumerable{T}" /> for the fourth index of this collection.
        /// </param>
        /// <param name="name">
        ///    Name of this collection.
        /// </param>
        /// <param name="debugNameGenerator">
        ///    The debug Name Generator.
        /// </param>
        /// <param name="lowerBoundGenerator">
        ///   Lower bound generator for variables in this collection.
        /// </param>
        /// <param name="upperBoundGenerator">
        ///   Upper bound generator for variables in this collection.
        /// </param>
        /// <param name="variableTypeGenerator">
        ///   Variable type generator for variables in this collection.
        /// </param>
        /// <param name="branchingPriorityGenerator">
        ///   Priority generator for variables in this collection.
        /// </param>
        /// <param name="branchingDirectionGenerator">
        ///   The branching direction generator.
        /// </param>
        public VariableCollection(
            Model model,
            IEnumerable<T> indexSet1,
            IEnumerable<T2> indexSet2,
            IEnumerable<T3> indexSet3,
            IEnumerable<T4> indexSet4,
            string name = "",
            Func<T, T2, T3, T4, string> debugNameGenerator = null,
            Func<T, T2, T3, T4, double> lowerBoundGenerator = null,
            Func<T, T2, T3, T4, double> upperBoundGenerator = null,
            Func<T, T2, T3, T4, VariableType> variableTypeGenerator = null,
            Func<T, T2, T3, T4, int?> branchingPriorityGenerator = null,
            Func<T, T2, T3, T4, BranchingDirection> branchingDirectionGenerator = null)
        {
            // The model is checked first. The generator lambdas capture this instance and run when
            // the internal collection calls them.
            if (model == null)
                throw new ArgumentNullException("model");

            // create internal variable collection and pass this collection to model
            this._internalVariableCollection = new VariableCollection(
                model, 
                name, 
                (debugNameGenerator == null) ? null : (index) => this.CallDelegateFunciton(debugNameGenerator, index), 
                (lowerBoundGenerator == null) ? null : (index) => this.CallDelegateFunciton(lowerBoundGenerator, index), 
                (upperBoundGenerator == null) ? null : (index) => this.CallDelegateFunciton(upperBoundGenerator, index), 
                (variableTypeGenerator == null) ? null : (index) => this.CallDelegateFunciton(variableTypeGenerator, index), 
                (branchingPriorityGenerator == null) ? null : (index) => this.CallDelegateFunciton(branchingPriorityGenerator, index),
                (branchingDirectionGenerator == null) ? null : (index) => this.CallDelegateFunciton(branchingDirectionGenerator, index),
                indexSet1, indexSet2, indexSet3, indexSet4);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableCollection{T, T2, T3, T4}"/> class with pre-instanciated variables.
        /// </summary>
        /// <param name="internalCollection">
        /// The internal collection.
        /// </param>
        private VariableCollection(VariableCollection internalCollection)
            : base(internalCollection)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the <see cref="Variable">variable</see> associated with
        /// <paramref name="element1" /> <paramref name="element2" />
        /// <paramref name="element3" />, and <paramref name="element4" />.
        /// </summary>
        /// <param name="element1">First element of index for which variable is queried.</param>
        /// <param name="element2">Second element of index for which variable is queried.</param>
        /// <param name="element3">Third element of index for which variable is queried.</param>
        /// <param name="element4">Fourth element of index for which variable is queried.</param>
        /// <returns>Variable associated with index.</returns>
        /// <remarks>Requires <typeparamref name="T"/>, <typeparamref name="T2"/>, <typeparamref name="T3"/> and <typeparamref name="T4"/> to be non-nullable types. Otherwise you can get a <see cref="System.InvalidOperationException"/> if you are trying to query invalid indices. If you require a nullable indexed type, please use the <see cref="VariableCollection.this[object[]]">generic indexer</see>.</remarks>
        /// <exception cref="System.ArgumentNullException">Thrown either if <typeparamref name="T"/> or <typeparamref name="T2"/> or <typeparamref name="T3"/> or <typeparamref name="T4"/> is a nullable type and either <paramref name="element1"/> or <paramref name="element2"/> or <paramref name="element3"/> or <paramref name="element4"/> is null.</exception>
        public Variable this[T element1, T2 element2, T3 element3, T4 element4]
        {
            get
            {
                // This only applies when T can hold null, meaning a reference type or a Nullable
                // type.
                if (default(T) == null && element1 == null)
                {
                    throw new ArgumentNullException(nameof(element1));
                }

                // The same nullability rule applies to the second element.
                if (default(T2) == null && element2 == null)
                {
                    throw new ArgumentNullException(nameof(element2));
                }

                // The same nullability rule applies to the third element.
                if (default(T3) == null && element3 == null)
                {
                    throw new ArgumentNullException(nameof(element3));
                }

                // The same nullability rule applies to the fourth element. The first null element
                // found, in order, is the one reported.
                if (default(T4) == null && element4 == null)
                {
                    throw new ArgumentNullException(nameof(element4));
                }

                // The array order must match the order of the index sets given to the constructor.
                return this._internalVariableCollection[new object[] { element1, element2, element3, element4 }];
            }
        }

        /// <summary>
        /// Gets the <see cref="Variable">variable</see> associated with the given index object.
        /// </summary>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <returns>
        /// The <see cref="Variable"/>.
        /// </returns>
        public Variable this[GenericVariableCollectionIndex<T, T2, T3, T4> index]
        {
            get
            {
                // This forwards the typed index's object array unchanged.
                return this.GetVariableFromGenericIndex(index);
            }
        }

        /// <summary>
        /// Gets the existing indices valid in this collection.
        /// </summary>
        /// <value>List of all valid indices.</value>
        public IEnumerable<GenericVariableCollectionIndex<T, T2, T3, T4>> ExistingIndicesGeneric
        {
            get
            {
                // This is a lazy projection that creates new typed index objects on each
                // enumeration.
                return this._internalVariableCollection.ExistingIndices.Select(oi => new GenericVariableCollectionIndex<T, T2, T3, T4>(oi));
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Checks if a <see cref="Variable"/> for the given (strongly typed) index
        /// has been instanciated.
        /// </summary>
        /// <param name="genericIndex">
        /// The generic index.
        /// </param>
        /// <returns>
        /// <c>true</c> if a <see cref="Variable"/> for the <paramref name="genericIndex"/> has already been instanciated, <c>false</c> otherwise.
        /// </returns>
        public bool IsVariableForIndexInstanciated(GenericVariableCollectionIndex<T, T2, T3, T4> genericIndex)
        {
            // This delegates to the base check on the index's object array.
            return this.CheckIfVariableForIndexExists(genericIndex);
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Creates a typed instance of <c>VariableCollection</c>.
        /// </summary>
        /// <param name="internalCollection">
        /// The internal collection, such as e.g. a <see cref="ClonedVariableCollection"/> that is generated by the serializer.
        /// </param>
        /// <returns>
        /// The typed collection instance.
        /// </returns>
        protected override VariableCollection<T, T2, T3, T4> CreateTypedInstance(VariableCollection internalCollection)
        {
            // This wraps an existing internal collection without generators.
            return new VariableCollection<T, T2, T3, T4>(internalCollection);
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Calls a delegate generator function with appropriate casting of the required function parameters.
        /// </summary>
        /// <typeparam name="TTargetType">
        /// The delegate return target type.
        /// </typeparam>
        /// <param name="func">The <paramref name="func"/> to call with argument casting.</param>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <returns>
        /// The <typeparamref name="TTargetType"/>.
        /// </returns>
        private TTargetType CallDelegateFunciton<TTargetType>(Func<T, T2, T3, T4, TTargetType> func, params object[] index)
        {
            // This guard covers direct calls, since the constructor passes only generators that
            // are not null.
            if (func == null)
            {
                throw new ArgumentNullException(nameof(func));
            }

            if (index == null)
            {
                throw new ArgumentNullException(nameof(index));
            }

            // The function must declare exactly four parameters to match a four-element index.
            if (func.Method.GetParameters().Length != index.Length)
            {
                throw new ArgumentException("Length of the index parameters does not match required number of arguments for the given function!");
            }

            // A positional cast per element throws InvalidCastException on a type mismatch, and a
            // NullReferenceException when null is unboxed to a value type.
            return func((T)index[0], (T2)index[1], (T3)index[2], (T4)index[3]);
        }

        #endregion
    }
    
    /// <summary>
    /// <see cref="Variable" /> collection class indexed by five objects of types
    /// <typeparamref name="T" />, <typeparamref name="T2" />, <typeparamref name="T3" />, <typeparamref name="T4" />, and <typeparamref name="T5" />.
    /// </summary>
    /// <typeparam name="T">Object type of the first index.</typeparam>
    /// <typeparam name="T2">Object type of the second index.</typeparam>
    /// <typeparam name="T3">Object type of the third index.</typeparam>
    /// <typeparam name="T4">Object type of the fourth index.</typeparam>
    /// <typeparam name="T5">Object type of the fifth index.</typeparam>
    public class VariableCollection<T, T2, T3, T4, T5> : GenericVariableCollectionBase<VariableCollection<T, T2, T3, T4, T5>>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableCollection{T, T2, T3, T4, T5}"/> class.
        /// </summary>
        /// <param name="model">
        ///    The model.
        /// </param>
        /// <param name="indexSet1">
        ///    <see cref="IEnumerable{T}" /> for the first index of this collection.
        /// </param>
        /// <param name="indexSet2">
        ///    <see cref="IEnumerable{T}" /> for the second index of this collection.
        /// </param>
        /// <param name="indexSet3">
        ///    <see cref="IEnumerable{T}" /> for the third index of this collection.
        /// </param>
        /// <param name="indexSet4">
        ///    <see cref="IEnumerable{T}" /> for the fourth index of this collection.
        /// </param>
        /// <param name="indexSet5">
        ///    <see cref="IEnumerable{T}" /> for the fifth index of this collection.
        /// </param>
        /// <param name="name">
        ///    Name of this collection.
        /// </param>
        /// <param name="debugNameGenerator">
        ///    The debug Name Generator.
        /// </param>
        /// <param name="lowerBoundGenerator">
        ///   Lower bound generator for variables in this collection.
        /// </param>
        /// <param name="upperBoundGenerator">
        ///   Upper bound generator for variables in this collection.
        /// </param>
        /// <param name="variableTypeGenerator">
        ///   Variable type generator for variables in this collection.
        /// </param>
        /// <param name="branchingPriorityGenerator">
        ///   Priority generator for variables in this collection.
        /// </param>
        /// <param name="branchingDirectionGenerator">
        ///   The branching direction generator.
        /// </param>
        public VariableCollection(
            Model model,
            IEnumerable<T> indexSet1,
            IEnumerable<T2> indexSet2,
            IEnumerable<T3> indexSet3,
            IEnumerable<T4> indexSet4,
            IEnumerable<T5> indexSet5,
            string name = "",
            Func<T, T2, T3, T4, T5, string> debugNameGenerator = null,
            Func<T, T2, T3, T4, T5, double> lowerBoundGenerator = null,
            Func<T, T2, T3, T4, T5, double> upperBoundGenerator = null,
            Func<T, T2, T3, T4, T5, VariableType> variableTypeGenerator = null,
            Func<T, T2, T3, T4, T5, int?> branchingPriorityGenerator = null,
            Func<T, T2, T3, T4, T5, BranchingDirection> branchingDirectionGenerator = null)
        {
            // The model is checked first. The generator lambdas capture this instance and run when
            // the internal collection calls them.
            if (model == null)
                throw new ArgumentNullException("model");

            // create internal variable collection and pass this collection to model
            this._internalVariableCollection = new VariableCollection(
                model, 
                name, 
                (debugNameGenerator == null) ? null : (index) => this.CallDelegateFunciton(debugNameGenerator, index), 
                (lowerBoundGenerator == null) ? null : (index) => this.CallDelegateFunciton(lowerBoundGenerator, index), 
                (upperBoundGenerator == null) ? null : (index) => this.CallDelegateFunciton(upperBoundGenerator, index), 
                (variableTypeGenerator == null) ? null : (index) => this.CallDelegateFunciton(variableTypeGenerator, index), 
                (branchingPriorityGenerator == null) ? null : (index) => this.CallDelegateFunciton(branchingPriorityGenerator, index),
                (branchingDirectionGenerator == null) ? null : (index) => this.CallDelegateFunciton(branchingDirectionGenerator, index),
                indexSet1, indexSet2, indexSet3, indexSet4, indexSet5);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableCollection{T, T2, T3, T4, T5}"/> class with pre-instanciated variables.
        /// </summary>
        /// <param name="internalCollection">
        /// The internal collection.
        /// </param>
        private VariableCollection(VariableCollection internalCollection)
            : base(internalCollection)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the <see cref="Variable">variable</see> associated with
        /// <paramref name="element1" /> <paramref name="element2" />
        /// <paramref name="element3" />, <paramref name="element4" />, and <paramref name="element5" />.
        /// </summary>
        /// <param name="element1">First element of index for which variable is queried.</param>
        /// <param name="element2">Second element of index for which variable is queried.</param>
        /// <param name="element3">Third element of index for which variable is queried.</param>
        /// <param name="element4">Fourth element of index for which variable is queried.</param>
        /// <param name="element5">Fifth element of index for which variable is queried.</param>
        /// <returns>Variable associated with index.</returns>
        /// <remarks>Requires <typeparamref name="T"/>, <typeparamref name="T2"/>, <typeparamref name="T3"/>, <typeparamref name="T4"/> and <typeparamref name="T5"/> to be non-nullable types. Otherwise you can get a <see cref="System.InvalidOperationException"/> if you are trying to query invalid indices. If you require a nullable indexed type, please use the <see cref="VariableCollection.this[object[]]">generic indexer</see>.</remarks>
        /// <exception cref="System.ArgumentNullException">Thrown either if <typeparamref name="T"/> or <typeparamref name="T2"/> or <typeparamref name="T3"/> or <typeparamref name="T4"/> or <typeparamref name="T5"/> is a nullable type and either <paramref name="element1"/> or <paramref name="element2"/> or <paramref name="element3"/> or <paramref name="element4"/> or <paramref name="element5"/> is null.</exception>
        public Variable this[T element1, T2 element2, T3 element3, T4 element4, T5 element5]
        {
            get
            {
                // This only applies when T can hold null, meaning a reference type or a Nullable
                // type.
                if (default(T) == null && element1 == null)
                {
                    throw new ArgumentNullException(nameof(element1));
                }

                // The same nullability rule applies to the second element.
                if (default(T2) == null && element2 == null)
                {
                    throw new ArgumentNullException(nameof(element2));
                }

                // The same nullability rule applies to the third element.
                if (default(T3) == null && element3 == null)
                {
                    throw new ArgumentNullException(nameof(element3));
                }

                // The same nullability rule applies to the fourth element.
                if (default(T4) == null && element4 == null)
                {
                    throw new ArgumentNullException(nameof(element4));
                }

                // The same nullability rule applies to the fifth element. The first null element
                // found, in order, is the one reported.
                if (default(T5) == null && element5 == null)
                {
                    throw new ArgumentNullException(nameof(element5));
                }

                // The array order must match the order of the index sets given to the constructor.
                return this._internalVariableCollection[new object[] { element1, element2, element3, element4, element5 }];
            }
        }

        /// <summary>
        /// Gets the <see cref="Variable">variable</see> associated with the given index object.
        /// </summary>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <returns>
        /// The <see cref="Variable"/>.
        /// </returns>
        public Variable this[GenericVariableCollectionIndex<T, T2, T3, T4, T5> index]
        {
            get
            {
                // This forwards the typed index's object array unchanged.
                return this.GetVariableFromGenericIndex(index);
            }
        }

        /// <summary>
        /// Gets the existing indices valid in this collection.
        /// </summary>
        /// <value>List of all valid indices.</value>
        public IEnumerable<GenericVariableCollectionIndex<T, T2, T3, T4, T5>> ExistingIndicesGeneric
        {
            get
            {
                // This is a lazy projection that creates new typed index objects on each
                // enumeration.
                return this._internalVariableCollection.ExistingIndices.Select(oi => new GenericVariableCollectionIndex<T, T2, T3, T4, T5>(oi));
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Checks if a <see cref="Variable"/> for the given (strongly typed) index
        /// has been instanciated.
        /// </summary>
        /// <param name="genericIndex">
        /// The generic index.
        /// </param>
        /// <returns>
        /// <c>true</c> if a <see cref="Variable"/> for the <paramref name="genericIndex"/> has already been instanciated, <c>false</c> otherwise.
        /// </returns>
        public bool IsVariableForIndexInstanciated(GenericVariableCollectionIndex<T, T2, T3, T4, T5> genericIndex)
        {
            // This delegates to the base check on the index's object array.
            return this.CheckIfVariableForIndexExists(genericIndex);
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Creates a typed instance of <c>VariableCollection</c>.
        /// </summary>
        /// <param name="internalCollection">
        /// The internal collection, such as e.g. a <see cref="ClonedVariableCollection"/> that is generated by the serializer.
        /// </param>
        /// <returns>
        /// The typed collection instance.
        /// </returns>
        protected override VariableCollection<T, T2, T3, T4, T5> CreateTypedInstance(VariableCollection internalCollection)
        {
            // This wraps an existing internal collection without generators.
            return new VariableCollection<T, T2, T3, T4, T5>(internalCollection);
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Calls a delegate generator function with appropriate casting of the required function parameters.
        /// </summary>
        /// <typeparam name="TTargetType">
        /// The delegate return target type.
        /// </typeparam>
        /// <param name="func">The <paramref name="func"/> to call with argument casting.</param>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <returns>
        /// The <typeparamref name="TTargetType"/>.
        /// </returns>
        private TTargetType CallDelegateFunciton<TTargetType>(Func<T, T2, T3, T4, T5, TTargetType> func, params object[] index)
        {
            // This guard covers direct calls, since the constructor passes only generators that
            // are not null.
            if (func == null)
            {
                throw new ArgumentNullException(nameof(func));
            }

            if (index == null)
            {
                throw new ArgumentNullException(nameof(index));
            }

            // The function must declare exactly five parameters to match a five-element index.
            if (func.Method.GetParameters().Length != index.Length)
            {
                throw new ArgumentException("Length of the index parameters does not match required number of arguments for the given function!");
            }

            // A positional cast per element throws InvalidCastException on a type mismatch, and a
            // NullReferenceException when null is unboxed to a value type.
            return func((T)index[0], (T2)index[1], (T3)index[2], (T4)index[3], (T5)index[4]);
        }

        #endregion
    }
}
