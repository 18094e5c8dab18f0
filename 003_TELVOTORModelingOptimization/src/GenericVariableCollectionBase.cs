namespace TELVOTOR.Modeling.Optimization
{
    using System.Collections.Generic;
    using System.Linq;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Interfaces;

    /// <summary>
    /// The base class to work with generic <see cref="VariableCollection{T}">VariableCollections+'</see>
    /// </summary>
    /// <typeparam name="TGenericCollection">The type of the variable collection.</typeparam>
    [System.Serializable]
    public abstract class GenericVariableCollectionBase<TGenericCollection> : IVariableCollection, IInternalVariableCollection
        where TGenericCollection : GenericVariableCollectionBase<TGenericCollection>
    {
        #region Instances

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericVariableCollectionBase{TGenericCollection}"/> class.
        /// </summary>
        protected GenericVariableCollectionBase()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericVariableCollectionBase{TGenericCollection}"/> class.
        /// </summary>
        /// <param name="internalCollection">
        /// The internal collection.
        /// </param>
        internal GenericVariableCollectionBase(VariableCollection internalCollection)
        {
            // This is used when wrapping an existing internal collection, for example one found in
            // a cloned model. The parameterless constructor leaves the field null, so a derived
            // constructor must assign it before any member here is used.
            this._internalVariableCollection = internalCollection;
        }

        #endregion

        #region Fields

        /// <summary>
        /// The internal variable collection storing the data for the generic <see cref="VariableCollection{T}">VariableCollection</see>
        /// </summary>
        /// <remarks>This collection has to hold and maintain all information about an internal collection e.g. serialization, as reference comparsion is
        /// used for adding objects to <see cref="Model.VariableCollections">model collections</see></remarks>
        protected VariableCollection _internalVariableCollection;

        #endregion

        #region Properties

        /// <inheritdoc />
        public IEnumerable<object[]> ExistingIndices 
        {
            get
            {
                // All state lives in the internal collection. This wrapper only forwards to it, so
                // two wrappers over the same internal collection see the same data.
                return this._internalVariableCollection.ExistingIndices;
            }
        }

        /// <inheritdoc />
        public IndexValidationStyle IndexValidationStyle
        {
            get
            {
                return this._internalVariableCollection.IndexValidationStyle;
            }

            set
            {
                // The setter writes through, so a change here also affects every other wrapper
                // that shares this internal collection.
                this._internalVariableCollection.IndexValidationStyle = value;
            }
        }

        /// <inheritdoc />
        public string Name
        {
            get
            {
                return this._internalVariableCollection.Name;
            }
        }

        /// <inheritdoc />
        public VariableCollection.VariableTypeGeneratorDelegate VariableTypeGenerator
        {
            get
            {
                return this._internalVariableCollection.VariableTypeGenerator;
            }
        }

        /// <inheritdoc />
        public IEnumerable<object[]> ValidIndices
        {
            get
            {
                return this._internalVariableCollection.ValidIndices;
            }
        }

        /// <inheritdoc />
        public IEnumerable<Variable> Variables
        {
            get
            {
                return this._internalVariableCollection.Variables;
            }
        }

        #endregion

        #region Explicit Interface Properties

        /// <inheritdoc />
        Variable IInternalVariableCollection.this[object[] index]
        {
            get
            {
                // The null check happens here so the caller gets an ArgumentNullException naming
                // the index parameter.
                if (index == null)
                {
                    throw new System.ArgumentNullException(nameof(index));
                }

                return this._internalVariableCollection[index];
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Creates a copy of this <see cref="VariableCollection{T}"/> in a clonedModel which keeps the reference to the variables and index sets.
        /// </summary>
        /// <param name="clonedModel">
        /// The model to which the clone should be attached to.
        /// </param>
        /// <returns>
        /// The cloned <see cref="VariableCollection{T}"/> attached to the <paramref name="clonedModel"/>
        /// </returns>
        /// <exception cref="System.InvalidOperationException">
        /// Thrown if the model does not contain a <see cref="VariableCollection"/> that matches the name of this
        /// generic <see cref="VariableCollection{T}"/>.
        /// </exception>
        public TGenericCollection CreateCopyFromClonedModel(Model clonedModel)
        {
            // The clone is found by name, not by reference, so names must be unique within the
            // cloned model. SingleOrDefault throws if two collections share the name and returns
            // null if none does.
            var internalClone =
                clonedModel.VariableCollections.SingleOrDefault(vc => vc.Name == this._internalVariableCollection.Name);
            // With no match, the result is null. An InvalidOperationException is thrown rather
            // than wrapping null.
            if (internalClone == null)
            {
                throw new System.InvalidOperationException("The given $clonedModel does not contain a VariableCollection that matches the name " + this.Name);
            }

            // The new wrapper shares the cloned model's internal collection and does not copy the
            // variables.
            return this.CreateTypedInstance(internalClone);
        }

        /// <inheritdoc />
        public string GetLongNameFromIndex(object[] index)
        {
            // A null index is rejected before it reaches the internal collection.
            if (index == null)
            {
                throw new System.ArgumentNullException(nameof(index));
            }

            return this._internalVariableCollection.GetLongNameFromIndex(index);
        }
        
        /// <inheritdoc />
        public void SetVariableValues(IDictionary<string, double> values)
        {
            // A null dictionary is rejected here. Matching keys to variables is left to the
            // internal collection.
            if (values == null)
            {
                throw new System.ArgumentNullException(nameof(values));
            }

            this._internalVariableCollection.SetVariableValues(values);
        }

        #endregion

        #region Explicit Interface Methods

        /// <summary>
        /// This is an explicit implementation, so it is reachable only through IVariableCollection.
        /// The typed subclasses expose their own overloads that take index objects.
        /// </summary>
        bool IVariableCollection.IsVariableForIndexInstanciated(params object[] index)
        {
            return this._internalVariableCollection.IsVariableForIndexInstanciated(index);
        }

        object[] IInternalVariableCollection.GetIndexFromVariableName(string memberVariableName)
        {
            // The cast selects the explicit IInternalVariableCollection implementation on the
            // internal collection.
            return ((IInternalVariableCollection)this._internalVariableCollection).GetIndexFromVariableName(memberVariableName);
        }

        string IInternalVariableCollection.GetLongNameFromShortName(string name)
        {
            return ((IInternalVariableCollection)this._internalVariableCollection).GetLongNameFromShortName(name);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Create a <see cref="GenericVariableCollectionBase{TGenericCollection}"/> instance of the type <c>TSpecificCollection</c>.
        /// This is semantically similar to wrapping the <paramref name="internalCollection"/> in a new generic instance.
        /// </summary>
        /// <param name="internalCollection">
        /// The internal collection.
        /// </param>
        /// <returns>
        /// The <see cref="GenericVariableCollectionBase{TGenericCollection}"/>.
        /// </returns>
        protected abstract TGenericCollection CreateTypedInstance(VariableCollection internalCollection);

        /// <summary>
        /// Returns value from a generic index object pointing to an already instanciated <see cref="Variable"/>.
        /// </summary>
        /// <param name="genericIndex">
        /// The generic index.
        /// </param>
        /// <returns>
        /// The <see cref="Variable"/> from the internal variable storage for that index.
        /// </returns>
        protected Variable GetVariableFromGenericIndex(GenericVariableCollectionIndexBase genericIndex)
        {
            // Only the underlying object array of the typed index is used, so lookups behave
            // exactly like the untyped indexer. A null genericIndex throws a
            // NullReferenceException here.
            return this._internalVariableCollection[genericIndex.IndexArray];
        }

        /// <summary>
        /// Checks if a <see cref="Variable"/> for the given index object has been instanciated.
        /// </summary>
        /// <param name="genericIndex">
        /// The generic index.
        /// </param>
        /// <returns>
        /// <c>true</c> if a <see cref="Variable"/> for the <paramref name="genericIndex"/> has already been instanciated, <c>false</c> otherwise.
        /// </returns>
        protected bool CheckIfVariableForIndexExists(GenericVariableCollectionIndexBase genericIndex)
        {
            // This uses the same IndexArray as GetVariableFromGenericIndex, so an existence check
            // and a lookup with one index object agree.
            return this._internalVariableCollection.IsVariableForIndexInstanciated(genericIndex.IndexArray);
        }

        #endregion
    }
}
