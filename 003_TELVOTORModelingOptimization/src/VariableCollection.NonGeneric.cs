namespace TELVOTOR.Modeling.Optimization
{
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;

    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Interfaces;

    /// <summary>
    /// Variable collection for variables in models.
    /// </summary>
    [Serializable]
    public class VariableCollection : IInternalVariableCollection, IVariableCollection
    {
        #region Protected Fields

        [NonSerialized]
        protected BranchingPriorityGenerator _branchingPriorityGenerator;

        [NonSerialized]
        protected BranchingDirectionGenerator _branchingDirectionGenerator;

        protected readonly string _name;

        #endregion

        #region Fields

        private readonly object _collectionLock = new object();

        [NonSerialized]
        private DebugNameGenerator _debugNameGenerator;

        [NonSerialized]
        private BoundGenerator _lowerBoundGenerator;

        /// <summary>
        /// The model this collection belongs to.
        /// </summary>
        private readonly Model _model;

        /// <summary>
        /// The index sets of the variables in this collection. Thse will NOT be cloned but simply assigned to the new VariableCollection-object.
        /// </summary>
        [NonSerialized]
        private IEnumerable[] _sets;

        [NonSerialized]
        private VariableTypeGeneratorDelegate _variableTypeGenerator;

        [NonSerialized]
        private BoundGenerator _upperBoundGenerator;

        /// <summary>
        /// The internal, thread-safe variable dictionary. Keys are arrays of the variable indices.
        /// </summary>
        [NonSerialized]
        private ConcurrentDictionary<object[], Variable> _variables;

        [NonSerialized]
        private Dictionary<string, object[]> VariableNameToIndex;

        /// <summary>
        /// As HashSets do not allow for duplicates, we can use <see cref="IEnumerable{U}.Cast{T}" /> which uses <see cref="object.GetHashCode" />,
        /// instead of <see cref="ArrayEqualityComparer" />. IndexValidationStyle.Heuristic relies on this aspect of hashing.
        /// </summary>
        [NonSerialized]
        private HashSet<object>[] _hashSets;

        /// <summary>
        /// The index validation style (default from ModelScope.Current).
        /// </summary>
        private IndexValidationStyle _indexValidationStyle;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableCollection"/> class.
        /// </summary>
        /// <param name="model">
        /// The model this collection belongs to.
        /// </param>
        /// <param name="name">
        /// The name of this variable collection. Needs to be unique for the model. Needs to begin with a letter and must
        /// not include any of [Space, " *() +\-/:;<>\\|[\]'^,$#%&{}~]
        /// </param>
        /// <param name="debugNameGenerator">
        /// A delegate to the method generating debug names for each variable in this collection based on their indices.
        /// Might be 'null', if the debug names are not needed (either because NameHandlingStyle is
        /// 'UniqueShortNames' or 'ConfidentialNames'), in which case a fallback debug name generator
        /// method is added which always returns "defaultName".
        /// </param>
        /// <param name="lowerBoundGenerator">
        /// A delegate to the method generating the lower bounds for the variables in this collection based on their
        /// indices.
        /// Might be 'null', in which case the lower bounds are set to zero for all variables.
        /// </param>
        /// <param name="upperBoundGenerator">
        /// A delegate to the method generating the upper bounds for the variables in this collection based on their
        /// indices.
        /// Might be 'null', in which case the upper bounds are set to positive infinity for all variables.
        /// </param>
        /// <param name="variableTypeGenerator">
        /// A delegate to the method generating the variable types for the variables in this collection based on their
        /// indices.
        /// Might be 'null', in which case the variables are continuous.
        /// </param>
        /// <param name="branchingPriorityGenerator">
        /// A delegate to the method generating the variable's branching priority for the variables in this collection
        /// based on their indices.
        /// Might be 'null', in which case the variables have no priority and the solver can decide itself.
        /// </param>
        /// <param name="branchingDirectionGenerator">
        /// A delegate to the method generating the variable's branching direction for the variables in this collection
        /// based on their indices.
        /// Might be 'null', in which case the variables have no branching direction and the solver can decide itself.
        /// </param>
        /// <param name="sets">
        /// All index sets for this collection. At least one needs to be provided to create the Cartesian product from.
        /// In case of many big index sets or if the debugNameGenerator or other generators are a bottleneck,
        /// you can pass empty delegates here, e.g. "x => string.Empty" for debug names.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Either the model or the index sets are <see langword="null"/>.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// No index sets are provided or at least one index set is <see langword="null" /> or the name
        /// has already been used for another VariableCollection.
        /// </exception>
        public VariableCollection(
            Model model,
            string name = "",
            DebugNameGenerator debugNameGenerator = null,
            BoundGenerator lowerBoundGenerator = null,
            BoundGenerator upperBoundGenerator = null,
            VariableTypeGeneratorDelegate variableTypeGenerator = null,
            BranchingPriorityGenerator branchingPriorityGenerator = null,
            BranchingDirectionGenerator branchingDirectionGenerator = null,
            params IEnumerable[] sets)
        {
            if (model == null)
            {
                throw new ArgumentNullException("model");
            }

            if (sets == null || !sets.Any())
            {
                throw new ArgumentException("You need to provide at least one set.");
            }

            if (sets.Any(s => s == null))
            {
                throw new ArgumentException("Index sets cannot be 'null'!");
            }

            // always initialized
            VariableNameToIndex = new Dictionary<string, object[]>();

            _model = model;
            // The name is cleaned before the model registers it, so the uniqueness check below
            // compares cleaned names.
            _name = ModelScope.Current.GetCleanName(name, NameType.VariableCollection);

            // If there is no debugNameGenerator given, and we are in ConfidentialNames/UniqueShortNames mode, everything is fine.
            // However, if we are in Manual mode, we actually need debug names and throw an exception.
            // In any other case, we add a fallback debugName Generator that always returns "defaultName".
            if (debugNameGenerator == null)
            {
                // Under Manual the debug name itself becomes the variable name, as
                // CreateVariableName shows, so a missing generator is rejected at once instead of
                // producing "defaultName" everywhere.
                if (ModelScope.Current.NameHandling == NameHandlingStyle.Manual)
                {
                    throw new ArgumentNullException(
                        "debugNameGenerator",
                        "No debug name generator given, but ModelScope.NameHandling == NameHandlingStyle.Manual.");
                }

                Console.WriteLine("Using fallback debugNameGenerator: index => \"defaultName\"");
                // Under UniqueLongNames this fallback gives every variable the same name
                // "defaultName".
                debugNameGenerator = index => "defaultName";
            }

            _debugNameGenerator = debugNameGenerator;

            // Fallback: continuous [0.0, infity] variables
            if (lowerBoundGenerator == null)
            {
                // With no generators given, a variable defaults to the range [0, +infinity).
                lowerBoundGenerator = index => 0.0;
            }

            if (upperBoundGenerator == null)
            {
                upperBoundGenerator = index => double.PositiveInfinity;
            }

            _lowerBoundGenerator = lowerBoundGenerator;
            _upperBoundGenerator = upperBoundGenerator;

            // Fallback: continuous variables
            if (variableTypeGenerator == null)
            {
                variableTypeGenerator = index => VariableType.Continuous;
            }

            _variableTypeGenerator = variableTypeGenerator;

            // Assign the rest without doing anything
            _sets = sets;
            // Keys are compared element by element rather than by array reference, so any new
            // array holding equal values finds the existing variable.
            _variables = new ConcurrentDictionary<object[], Variable>(new ArrayEqualityComparer());
            _branchingPriorityGenerator = branchingPriorityGenerator;
            _branchingDirectionGenerator = branchingDirectionGenerator;

            // Registration happens before IndexValidationStyle is set, so if the name is a
            // duplicate the constructor throws with the validation style never assigned.
            if (!_model.AddVariableCollection(this))
            {
                throw new ArgumentException($"The model already contains a variable collection with the name {_name}");
            }

            // Specify IndexValidationStyle last, as it needs the the index sets to be set up.
            this.IndexValidationStyle = ModelScope.Current.DefaultIndexValidationStyle;
        }

        #endregion

        #region Delegates

        /// <summary>
        /// Calculates the lower or the upper bound for variables with the given index
        /// within this collection.
        /// </summary>
        /// <param name="index">
        /// The index to calculate the bound.
        /// </param>
        /// <returns>
        /// The bound.
        /// </returns>
        public delegate double BoundGenerator(params object[] index);

        /// <summary>
        /// Calculates the branching direction for variables with the given index
        /// within this collection.
        /// </summary>
        /// <param name="index">
        /// The index to calculate the branching direction.
        /// </param>
        /// <returns>
        /// The branching direction.
        /// </returns>
        public delegate BranchingDirection BranchingDirectionGenerator(params object[] index);

        /// <summary>
        /// Calculates the branching priority for variables with the given index
        /// within this collection.
        /// </summary>
        /// <param name="index">
        /// The index to calculate the branching priority.
        /// </param>
        /// <returns>
        /// A nullable integer representing the branching priority if this should
        /// be changed from its default value (<i>null</i>).
        /// </returns>
        public delegate int? BranchingPriorityGenerator(params object[] index);

        /// <summary>
        /// Calculates the debug names for variables with the given index within this collection.
        /// </summary>
        /// <param name="index">
        /// The index to calculate the variable debug name.
        /// </param>
        /// <returns>
        /// The variable's debug name.
        /// </returns>
        public delegate string DebugNameGenerator(params object[] index);

        /// <summary>
        /// Calculates the variable type for variables with the given index
        /// within this collection.
        /// </summary>
        /// <param name="index">
        /// The index to calculate the variable's type.
        /// </param>
        /// <returns>
        /// The variable's type.
        /// </returns>
        public delegate VariableType VariableTypeGeneratorDelegate(params object[] index);

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets all indices of this collection for which variables were created.
        /// </summary>
        /// <remarks>
        /// Method is thread-safe.
        /// </remarks>
        public IEnumerable<object[]> ExistingIndices
        {
            get
            {
                // As some time passes between executing the method
                // and enumerating the result, we need to copy the
                // list of keys manually.
                lock (_collectionLock)
                {
                    // ToList copies the keys while the lock is held, so a caller can enumerate
                    // later without the list changing underneath.
                    return _variables.Keys.ToList();
                }
            }
        }

        /// <summary>
        /// Gets all variables of this collection which were already created.
        /// </summary>
        public IEnumerable<Variable> ExistingVariables => _variables.Values.ToList();

        /// <summary>
        /// Gets the method generating the variable type based on the index.
        /// </summary>
        public VariableTypeGeneratorDelegate VariableTypeGenerator => this._variableTypeGenerator;

        /// <summary>
        /// Gets or sets the index validation style.
        /// </summary>
        public IndexValidationStyle IndexValidationStyle
        {
            get
            {
                lock (_collectionLock)
                {
                    return _indexValidationStyle;
                }
            }

            set
            {
                lock (_collectionLock)
                {
                    // The style is stored before the hash sets are built, because CreateHashSets
                    // throws unless the stored style is already Heuristic.
                    _indexValidationStyle = value;
                    if (value == IndexValidationStyle.Heuristic)
                    {
                        // The hash sets are a snapshot of the index sets. Later changes to a set
                        // object are not seen by Heuristic validation until this setter runs
                        // again.
                        _hashSets = CreateHashSets(_sets);
                    }
                    else
                    {
                        _hashSets = null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the name of this VariableCollection.
        /// </summary>
        public string Name => _name;

        /// <summary>
        /// Gets all possible indices out of this collection's sets as a Cartesian product of all index sets.
        /// </summary>
        public IEnumerable<object[]> ValidIndices => CrossProduct(this._sets).Select(index => index.Cast<object>().ToArray());

        /// <summary>
        /// Gets a list of all variables in this collection which were already created.
        /// </summary>
        public IEnumerable<Variable> Variables
        {
            get
            {
                lock (_collectionLock)
                {
                    // Items are sorted only when deterministic mode is enabled. Otherwise the
                    // order is whatever the concurrent dictionary yields.
                    return _variables.Values.SortValuesIfDeterministicModeEnabled().ToList();
                }
            }
        }

        /// <summary>
        /// Given an arbitrary number of objects, this method will return the variable with the corresponding indices in this collection.
        /// </summary>
        /// <param name="index">
        /// The indices of the variable.
        /// </param>
        /// <returns>
        /// The variable associated with the given index. If no variable is yet available for this index and the index is valid,
        /// a new variable will be created and returned (see comments). If the index is invalid and the <see cref="IndexValidationStyle"/> is set accordingly
        /// (default for the <see cref="ModelScope" />).
        /// This method will throw an exception if <paramref name="index"/> is <see langword="null"/>.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// The provided index array is <see langword="null"/>.
        /// </exception>
        public Variable this[params object[] index]
        {
            get
            {
                if (index == null)
                {
                    throw new ArgumentNullException("index");
                }

                // Try to return existing variable for index.
                if (_variables.TryGetValue(index, out var variable))
                {
                    return variable;
                }

                // Validation, the second lookup and the insert happen as one step under the lock.
                // Without it, two threads could each create a variable for the same index, and
                // VariableNameToIndex, a plain Dictionary, could be written from two threads at
                // once.
                lock (_collectionLock)
                {
                    // A false result here means no variable is created and null is returned. In
                    // this file ValidateIndex returns true or throws, so invalid indices surface
                    // as exceptions.
                    if (!this.ValidateIndex(index))
                    {
                        return null;
                    }

                    // Double-check because of thread-safety: A second thread may have created the variable for this index
                    // while this thread was waiting for the lock, and we don't want to lead to an exception.
                    if (this._variables.TryGetValue(index, out variable))
                    {
                        return variable;
                    }

                    variable = CreateNewVariable(index);
                    // The caller's array becomes the key as it stands. Changing that array
                    // afterwards breaks lookups for this variable.
                    this._variables.TryAdd(index, variable);

                    return variable;
                }
            }
        }

        private Variable CreateNewVariable(object[] index)
        {
            // Each generator is called once per index, and only when the variable is first
            // requested. Generators should give the same result for the same index, because a
            // clone keeps the values already created while later variables use the delegates
            // again.
            var newVariable = new Variable(this.CreateVariableName(index), _lowerBoundGenerator(index), _upperBoundGenerator(index), _variableTypeGenerator(index), this);
            // Under ShortNames or ConfidentialNames every name is the empty string, so each new
            // variable overwrites this entry and only the last created index stays reachable by
            // name.
            this.VariableNameToIndex[newVariable.Name] = index;

            // The priority and direction generators have no fallback. Leaving them null keeps the
            // Variable's own defaults, which lets the solver decide.
            if (this._branchingPriorityGenerator != null)
            {
                newVariable.BranchingPriority = this._branchingPriorityGenerator(index);
            }

            if (this._branchingDirectionGenerator != null)
            {
                newVariable.BranchingDirection = this._branchingDirectionGenerator(index);
            }

            return newVariable;
        }

        /// <summary>
        /// Create name for variable with given index.
        /// </summary>
        /// <param name="index">The variable's index/</param>
        /// <returns>The variable's name or an empty string, depending on the models name handling style.</returns>
        private string CreateVariableName(object[] index)
        {
            var name = string.Empty;
            switch (ModelScope.Current.NameHandling)
            {
                case NameHandlingStyle.UniqueLongNames:
                case NameHandlingStyle.Manual:
                {
                    name = _debugNameGenerator(index);
                    break;
                }

                case NameHandlingStyle.UniqueShortNames:
                case NameHandlingStyle.ConfidentialNames:
                default:
                {
                    name = string.Empty;
                    break;
                }
            }

            return name;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Checks whether a <see cref="Variable"/> for the given index values exists.
        /// </summary>
        /// <param name="index">
        /// The indices of the variable that should be checked.
        /// </param>
        /// <returns>
        /// Whether a variable is instanciated.
        /// </returns>
        public bool IsVariableForIndexInstanciated(params object[] index)
        {
            return this._variables.ContainsKey(index);
        }

        /// <summary>
        /// Creates all possible variables for this collection and returns the list with variables.
        /// </summary>
        /// <returns>
        /// A list with variables.
        /// </returns>
        public IEnumerable<Variable> CreateAllVariables()
        {
            // Each combination goes through the indexer, so validation and the creation lock
            // apply, and variables that already exist are returned rather than created again. Two
            // sets of sizes 3 and 4 give 12 lookups.
            return CrossProduct(this._sets).Select(indexCombination => this[indexCombination.Cast<object>().ToArray()]).SortValuesIfDeterministicModeEnabled().ToList();
        }

        string IInternalVariableCollection.GetLongNameFromShortName(string name)
        {
            try
            {
                // Any failure, such as an unknown name or an unknown index, falls back to
                // returning the name unchanged.
                var index = ((IInternalVariableCollection)this).GetIndexFromVariableName(name);
                return this.GetLongNameFromIndex(index);
            }
            catch
            {
                return name;
            }
        }

        public string GetLongNameFromIndex(object[] index)
        {

            if (index == null)
            {
                throw new ArgumentNullException("index");
            }

            // Only indices whose variables already exist are accepted, so this method never
            // creates a variable through the indexer below.
            if (!_variables.ContainsKey(index))
            {
                throw new ArgumentException($"Index {index} is unknown!");
            }

            if (ModelScope.Current.NameHandling == NameHandlingStyle.UniqueLongNames
                || ModelScope.Current.NameHandling == NameHandlingStyle.ConfidentialNames)
            {
                // Under UniqueLongNames or ConfidentialNames the generated debug name is passed,
                // together with the stored name, to GetTruncatedName.
                if (_debugNameGenerator != null)
                {

                    var originalName = this[index].Name;
                    var name = _debugNameGenerator(index);
                    return ModelScope.Current.GetTruncatedName(name, originalName, NameType.Variable);
                }

                return this[index].Name;
            }

            return this[index].Name;
        }

        object[] IInternalVariableCollection.GetIndexFromVariableName(string memberVariableName)
        {
            if (!VariableNameToIndex.ContainsKey(memberVariableName))
            {
                throw new InvalidOperationException(memberVariableName + " is not known to the " + this.Name + " VariableCollection.");
            }

            return VariableNameToIndex[memberVariableName];
        }

        public void SetVariableValues(IDictionary<string, double> values)
        {
            if (values == null)
            {
                throw new ArgumentNullException("values");
            }

            lock (_collectionLock)
            {
                foreach (var variable in _variables.Values)
                {
                    if (values.TryGetValue(variable.Name, out var value))
                    {
                        variable.Value = value;
                    }
                }
            }
        }

        private static IEnumerable Concat(object head, IEnumerable list)
        {
            yield return head;

            foreach (var item in list)
            {
                yield return item;
            }
        }

        /// <summary>
        /// Create Cartesian product of all items by combining all elements of the first item with all further item's cartesian product.
        /// </summary>
        /// <param name="lists">The items to calculate cartesian product from.</param>
        /// <returns>Cartesian product of all items.</returns>
        private static IEnumerable<IEnumerable> CrossProduct(IEnumerable<IEnumerable> lists)
        {
            // FirstOrDefault() != null treats both an empty list of sets and a null first set as
            // the end of the recursion, which yields nothing.
            if (lists != null && lists.FirstOrDefault() != null)
            {
                var first = lists.First();
                // The product of the remaining sets is lazy and is enumerated again for every item
                // of the first set. With sets of sizes 2, 3 and 4, the last set is walked 2 x 3 =
                // 6 times.
                var remaining = CrossProduct(Drop(lists, 1));
                // When no sets follow, each item of the last set forms a tuple of one element.
                if (!Drop(lists, 1).Any())
                {
                    foreach (var item in first)
                    {
                        yield return new[] { item };
                    }

                    yield break;
                }

                // If any set is empty, this loop yields nothing, so the whole product is empty.
                foreach (var item in first)
                {
                    foreach (var rest in remaining)
                    {
                        yield return Concat(item, rest);
                    }
                }
            }
        }

        /// <summary>
        /// Drop the first <paramref name="numToDrop"/> elements from <paramref name="list"/>.
        /// </summary>
        /// <typeparam name="T">Item type.</typeparam>
        /// <param name="list">List to drop items from.</param>
        /// <param name="numToDrop">Number of items to drop.</param>
        /// <returns>List with <paramref name="numToDrop"/> less items than <paramref name="list"/>.</returns>
        private static IEnumerable<T> Drop<T>(IEnumerable<T> list, long numToDrop)
        {
            if (numToDrop < 0)
            {
                throw new ArgumentException("Number to drop must be non-negative");
            }

            var index = 0L;

            var en = list.GetEnumerator();
            // If the list is shorter than numToDrop, MoveNext returns false and the loop below
            // yields nothing.
            while (index < numToDrop && en.MoveNext())
            {
                index++;
            }

            while (en.MoveNext())
            {
                yield return en.Current;
            }
        }

        /// <summary>
        /// Transform given <paramref name="indexSets"/> to a HashSets. 
        /// </summary>
        /// <param name="indexSets">The index sets.</param>
        /// <returns>An array of the HashSets.</returns>
        private HashSet<object>[] CreateHashSets(IEnumerable[] indexSets)
        {
            if (indexSets == null)
            {
                throw new ArgumentNullException(nameof(indexSets));
            }

            if (this._indexValidationStyle != IndexValidationStyle.Heuristic)
            {
                throw new InvalidOperationException($"HashSets for heuristic index validation can only be updated when {nameof(VariableCollection)}.{nameof(this.IndexValidationStyle)} is set to {IndexValidationStyle.Heuristic}");
            }

            var length = indexSets.Length;
            var hashSets = new HashSet<object>[length];

            for (var i = 0; i < length; i++)
            {
                // Duplicates in an index set collapse here. Membership uses the default Equals and
                // GetHashCode of each element, so an array element is matched by reference.
                hashSets[i] = new HashSet<object>(indexSets[i].Cast<object>());
            }

            return hashSets;
        }

        /// <summary>
        /// Validate given index.
        /// </summary>
        /// <param name="index">The index array.</param>
        /// <returns>Whether the index is valid.</returns>
        /// <exception cref="ArgumentOutOfRangeException">
        /// If the number of the given indices does not match the number of index sets of this collection is wrong.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// If individual indices are not part of the corresponding index set and validation is enabled.
        /// </exception>
        private bool ValidateIndex(params object[] index)
        {
            if (index == null)
            {
                throw new ArgumentNullException(nameof(index));
            }

            // Do nothing if validation is disabled.
            if (this.IndexValidationStyle == IndexValidationStyle.NoValidation)
            {
                return true;
            }

            // Under NoValidation the length is not checked either, so an index of any length is
            // stored.
            if (index.Length != this._sets.Count())
            {
                throw new ArgumentOutOfRangeException("index", "You need to provide as many indices as there are sets in this VariableCollection");
            }

            switch (this.IndexValidationStyle)
            {
                case IndexValidationStyle.Complete:
                    for (var i = 0; i < index.Length; i++)
                    {
                        var indexPartIsValid = false;

                        foreach (var t in this._sets[i])
                        {
                            // Calling Equals on a null element of a set throws a
                            // NullReferenceException. The check is a linear search, O(set size)
                            // for each index part.
                            if (t.Equals(index[i]))
                            {
                                indexPartIsValid = true;

                                break;
                            }
                        }

                        if (!indexPartIsValid)
                        {
                            throw new ArgumentException(
                                "The " + i + ". index with the value " + index[i] + " you provided is not in the corresponding set");
                        }
                    }

                    return true;

                case IndexValidationStyle.Heuristic:
                    // The loop runs over the hash sets, and the length check above guarantees
                    // index[i] exists for each one.
                    for (var i = 0; i < this._hashSets.Length; i++)
                    {
                        if (!_hashSets[i].Contains(index[i]))
                        {
                            throw new ArgumentException(
                                 "The " + i + ". index with the value " + index[i] + " you provided is not in the corresponding set");
                        }
                    }

                    return true;

                // Any style other than Complete or Heuristic throws here, even after the length
                // check has passed.
                default:
                    throw new NotImplementedException(
                        $"You need to implement the validation for IndexValidationStype {this.IndexValidationStyle}");
            }
        }

        #endregion

        /// <summary>
        /// This method copies all variables of the cloned model into this <see cref="VariableCollection"/>, associating
        /// the previous (cloned) variables with the corresponding index objects.
        /// This temporarily violates the (otherwise guaranteed) 1:1-relationship of <see cref="Variable"/> and
        /// <see cref="Index"/>, thus it is only intended to be used during
        /// the <see cref="Model.DeepClone"/>-method.
        /// Please only use the method afterwards, or make sure you know what you are doing.
        /// APIDoc: The original model and its variables in general must not have been transformed for the deep clone
        /// to work correctly! Otherwise, the clone relies on the model's principle of references.
        /// </summary>
        /// <param name="originalCollection">
        /// The original <see cref="VariableCollection"/>.
        /// </param>
        /// <param name="allClonedVariables">
        /// All newly cloned <see cref="Variable"/>s.
        /// </param>
        /// <exception cref="InvalidOperationException"> When <paramref name="originalCollection"/> is of
        /// the wrong <see cref="VariableCollection"/>-type for this clone.</exception>
        internal void UpdateNonSerializedFieldsInClone(
            VariableCollection originalCollection,
            IEnumerable<Variable> allClonedVariables)
        {
            // Matching must come first, because the step after it checks that _variables has
            // already been rebuilt.
            MatchClonedVariablesToIndexObjects(originalCollection, allClonedVariables);
            UseDelegatesAndIndexSetsFromOriginalCollection(originalCollection);
        }

        /// <summary>Synchronizes the cloned variables onto their original index objects in <see cref="_variables"/>.</summary>
        /// <remarks>The method <see cref="_variables"/> must be empty and all non-serialized fields unset prior to being called.</remarks>
        private void MatchClonedVariablesToIndexObjects(VariableCollection originalCollection, IEnumerable<Variable> clonedVariables)
        {
            CheckAllDelegatesAndIndexSetsAreNullOrThrow();
            // If _variables is already set, this collection was built by the constructor or was
            // matched before. Only a freshly deserialized clone arrives here with _variables null.
            if (_variables != null)
            {
                throw new InvalidOperationException($"Method may only be called once on a \"newly\" cloned VariableCollection.");
            }
            try
            {
                // ToDictionary throws on a duplicate key, so two original variables with the same
                // name stop the match. That happens under ShortNames or ConfidentialNames, where
                // CreateVariableName gives every variable an empty string. The exception is logged
                // and then rethrown.
                var originalIndexByVariableName = originalCollection._variables
                    .ToDictionary(kvp => kvp.Value.Name, kvp => kvp.Key);
                _variables = new ConcurrentDictionary<object[], Variable>(new ArrayEqualityComparer());
                VariableNameToIndex = new Dictionary<string, object[]>();
                // Cloned variables whose names do not occur in the original are skipped, so they
                // get no index. The keys are the original index arrays themselves, not copies, so
                // original and clone share index objects.
                foreach (var clonedVariable in clonedVariables.Where(v => originalIndexByVariableName.ContainsKey(v.Name)))
                {
                    _variables[originalIndexByVariableName[clonedVariable.Name]] = clonedVariable;
                    VariableNameToIndex[clonedVariable.Name] = originalIndexByVariableName[clonedVariable.Name];
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine("Could not match cloned variables to their index in the original VariableCollection:\r\n"
                                  + exception.ToString());
                throw;
            }
        }

        /// <summary>
        /// Uses the non-serialized fields from the "original" <see cref="VariableCollection"/>-object and
        /// overwrites its respective fields in this clone accordingly.
        /// Must only be called directly after <see cref="MatchClonedVariablesToIndexObjects"/>
        /// on a "newly"-cloned VariableCollection
        /// </summary>
        private void UseDelegatesAndIndexSetsFromOriginalCollection(VariableCollection originalCollection)
        {
            // The names must match so that delegates and index sets are taken only from the
            // collection this object was cloned from.
            if (Name != originalCollection.Name)
            {
                throw new InvalidOperationException("Method may only be called during the Model.DeepClone()-procedure.\r\n"
                                                    + "Make sure to copy values from the correct \"original\" VC to its respective clone.");
            }
            CheckAllDelegatesAndIndexSetsAreNullOrThrow();
            // The order is fixed: _variables must be rebuilt by MatchClonedVariablesToIndexObjects
            // before the delegates are copied over.
            if (_variables == null)
            {
                throw new InvalidOperationException($"Make sure to call {nameof(MatchClonedVariablesToIndexObjects)} first.");
            }

            // The clone holds the same set and hash set instances as the original, so any later
            // change to either one shows in both collections.
            _sets = originalCollection._sets; // Index set cannot change
            _hashSets = originalCollection._hashSets; // Index sets cannot change
            // A null generator on the original leaves the clone's field null. The constructor's
            // fallbacks are not applied again, so CreateNewVariable would then call a null
            // delegate.
            if (originalCollection._debugNameGenerator != null)
            {
                _debugNameGenerator = originalCollection._debugNameGenerator;
            }

            if (originalCollection._lowerBoundGenerator != null)
            {
                _lowerBoundGenerator = originalCollection._lowerBoundGenerator;
            }

            if (originalCollection._upperBoundGenerator != null)
            {
                _upperBoundGenerator = originalCollection._upperBoundGenerator;
            }

            if (originalCollection._variableTypeGenerator != null)
            {
                _variableTypeGenerator = originalCollection._variableTypeGenerator;
            }

            if (originalCollection._branchingPriorityGenerator != null)
            {
                _branchingPriorityGenerator = originalCollection._branchingPriorityGenerator;
            }

            if (originalCollection._branchingDirectionGenerator != null)
            {
                _branchingDirectionGenerator = originalCollection._branchingDirectionGenerator;
            }
        }

        private void CheckAllDelegatesAndIndexSetsAreNullOrThrow()
        {

            // Every non-serialized field must still be unset here, which is the state straight
            // after deserialization. A non-null field means this object is an ordinary collection
            // or a clone that was already filled, and filling it a second time would overwrite its
            // delegates and index sets.
            if (_sets != null || _hashSets != null || _debugNameGenerator != null
                || _lowerBoundGenerator != null || _upperBoundGenerator != null || _variableTypeGenerator != null
                || _branchingPriorityGenerator != null || _branchingDirectionGenerator != null)
            {
                throw new InvalidOperationException($"Method may only be called once on a \"newly\" cloned VariableCollection.");
            }
        }
    }
}
