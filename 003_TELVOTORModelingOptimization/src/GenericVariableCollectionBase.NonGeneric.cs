namespace TELVOTOR.Modeling.Optimization
{
    using System;
    using System.Collections.Generic;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Interfaces;

    /// <summary>
    ///     A collection of <see cref="Variable" />s that occur as a component of a problem.
    /// </summary>
    /// <seealso cref="Variable" />
    /// <seealso cref="IInternalVariableCollection" />
    /// <seealso cref="IVariableCollection" />
    public abstract class GenericVariableCollectionBase : IVariableCollection, IInternalVariableCollection
    {
        #region Fields

        /// <summary>The wrapped variable collection.</summary>
        protected VariableCollection _internalVariableCollection;

        #endregion

        #region Constructors and Destructors

        /// <summary>Initializes a new instance of the <see cref="GenericVariableCollectionBase" /> class.</summary>
        protected GenericVariableCollectionBase()
        {
        }

        #endregion

        #region Properties

        /// <summary>Gets existing indices.</summary>
        /// <value>Existing indices.</value>
        public IEnumerable<object[]> ExistingIndices => _internalVariableCollection.ExistingIndices;

        /// <summary>Gets or sets the index validation style.</summary>
        /// <value>The index validation style.</value>
        public IndexValidationStyle IndexValidationStyle
        {
            // Reads and writes go straight to the wrapped collection, so a style set here applies
            // to that shared collection and is seen by anyone else holding it.
            get => _internalVariableCollection.IndexValidationStyle;
            set => _internalVariableCollection.IndexValidationStyle = value;
        }

        /// <summary>Gets the name.</summary>
        /// <value>The name.</value>
        public string Name => _internalVariableCollection.Name;

        /// <summary>Gets the variable type generator.</summary>
        /// <value>The variable type generator.</value>
        public VariableCollection.VariableTypeGeneratorDelegate VariableTypeGenerator =>
            _internalVariableCollection.VariableTypeGenerator;

        /// <summary>Gets valid indices.</summary>
        /// <value>Valid indices.</value>
        public IEnumerable<object[]> ValidIndices => _internalVariableCollection.ValidIndices;

        /// <summary>Gets the variables.</summary>
        /// <value>The variables.</value>
        public IEnumerable<Variable> Variables => _internalVariableCollection.Variables;

        #endregion

        #region Indexers

        /// <summary>Gets the variable at the given index.</summary>
        /// <value>The variable.</value>
        Variable IInternalVariableCollection.this[object[] index] 
        {
            get
            {
                // Null is rejected here, before the call reaches the wrapped collection, so
                // callers get an argument error naming this parameter.
                if (index == null)
                {
                    throw new ArgumentNullException(nameof(index));
                }

                // Nothing in this class sets the wrapped collection; a derived class must assign
                // it first, or every member here throws a null reference error.
                return _internalVariableCollection[index];
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>Gets long name from index.</summary>
        /// <param name="index">The index.</param>
        /// <returns>The <see cref="string" />.</returns>
        /// <exception cref="ArgumentNullException">The index parameter is null.</exception>
        public string GetLongNameFromIndex(object[] index)
        {
            // Checked here so a null index fails with an argument error naming this parameter
            // rather than inside the wrapped collection.
            if (index == null)
            {
                throw new ArgumentNullException(nameof(index));
            }

            return _internalVariableCollection.GetLongNameFromIndex(index);
        }

        /// <summary>Sets the variable values.</summary>
        /// <param name="values">The values.</param>
        /// <exception cref="ArgumentNullException">The values parameter is null.</exception>
        public void SetVariableValues(IDictionary<string, double> values)
        {
            // A null dictionary is rejected; an empty one passes through to the wrapped collection
            // unchanged.
            if (values == null)
            {
                throw new ArgumentNullException(nameof(values));
            }

            // Loading solved values is handed to the wrapped collection; the string keys are
            // passed on unchanged, so they must match the names that collection uses for its
            // variables.
            _internalVariableCollection.SetVariableValues(values);
        }

        #endregion

        #region Explicit Interface Methods

        bool IVariableCollection.IsVariableForIndexInstanciated(params object[] index)
        {
            return this._internalVariableCollection.IsVariableForIndexInstanciated(index);
        }

        object[] IInternalVariableCollection.GetIndexFromVariableName(string memberVariableName)
        {
            return ((IInternalVariableCollection)this._internalVariableCollection).GetIndexFromVariableName(memberVariableName);
        }

        string IInternalVariableCollection.GetLongNameFromShortName(string name)
        {
            return ((IInternalVariableCollection)this._internalVariableCollection).GetLongNameFromShortName(name);
        }

        #endregion
    }
}
