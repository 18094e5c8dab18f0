namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi752
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;

    using global::Gurobi;

    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Solver;
    using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;
    using TELVOTOR.Modeling.Common;
    using TELVOTOR.Modeling.Optimization.Interfaces;

    using Optimization.Configuration;

    using static System.Math;

    /// <summary>
    /// Solver implementation using Gurobi 7.52.
    /// </summary>
    [Solver(SolverName = "Gurobi", Version = "7.52", SolverConfiguration = typeof(GurobiSolverConfiguration))]
    public class GurobiSolver : GenericSolverBase<GurobiSolverConfiguration>, ICanManipulateANativeSolver, IStatus<StatusInfo>, ICanHandleUserSolution
    {
        /// <summary>
        /// The queue of user solutions that are passed to the solver during the next optimization.
        /// </summary>
        private readonly SynchronizedQueue<Dictionary<string, double>> UserSolutionQueue;

        /// <summary>
        /// Initializes a new instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        /// <param name="configuration">The Configuration that should be used.</param>
        public GurobiSolver(GurobiSolverConfiguration configuration = null)
            : base(
                  configuration ?? new GurobiSolverConfiguration(),
                  TELVOTOR.Modeling.Optimization.Configuration.NativeMultiObjectiveSupport.HierarchicalWeightedObjectives,
                  TELVOTOR.Modeling.Optimization.Configuration.MinOperatorReplacement.ReplaceWithDefaultMethod,
                  TELVOTOR.Modeling.Optimization.Configuration.MaxOperatorReplacement.ReplaceWithDefaultMethod,
                  TELVOTOR.Modeling.Optimization.Configuration.FloorOperatorReplacement.ReplaceWithDefaultMethod,
                  TELVOTOR.Modeling.Optimization.Configuration.CeilOperatorReplacement.ReplaceWithDefaultMethod,
                  TELVOTOR.Modeling.Optimization.Configuration.AbsOperatorReplacement.ReplaceWithDefaultMethod,
                  TELVOTOR.Modeling.Optimization.Configuration.NotConstraintReplacement.ReplaceWithDefaultMethod,
                  TELVOTOR.Modeling.Optimization.Configuration.OrConstraintReplacement.ReplaceWithDefaultMethod,
                  TELVOTOR.Modeling.Optimization.Configuration.ImplicationConstraintReplacement.ReplaceWithDefaultMethod,
                  global::Optimization.Configuration.SOSHandling.Native,
                  global::Optimization.Configuration.SOSHandling.Native,
                  global::Optimization.Configuration.SOSHandling.Emulated,
                  TELVOTOR.Modeling.Optimization.Configuration.TriviallyFeasibleConstraintHandling.Native)
        {
            // The queue is created before the environment, so it exists even if creating the
            // Gurobi environment throws.
            this.UserSolutionQueue = new SynchronizedQueue<Dictionary<string, double>>();
            try
            {
                // If the ISVName/ApplicationName and ISVCode are set, we start the Gurobi Env with that values.
                if (!string.IsNullOrEmpty(this.Configuration.IsvName) && !string.IsNullOrEmpty(this.Configuration.ApplicationName) && this.Configuration.IsvCode != null)
                {
                    // The ISV credentials are used only when all three are present. Otherwise the
                    // default licensed environment is used.
                    _gurobiEnvironment = new GRBEnv(string.Empty, this.Configuration.IsvName, this.Configuration.ApplicationName, 0, this.Configuration.IsvCode);
                }
                else
                {
                    // If either isv or appName or isvCode is not set we load environment without grb settings
                    _gurobiEnvironment = new GRBEnv();
                }
            }
            catch (GRBException ex)
            {
                Console.WriteLine("An error occured when starting gurobi: {0}", ex.Message);
                // Gurobi errors at startup are logged and then rethrown, so construction fails.
                throw;
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="GurobiSolver"/> class.
        /// </summary>
        ~GurobiSolver()
        {
            try
            {
                // Errors during finalization are swallowed, because an exception thrown on the
                // finalizer thread would end the process.
                this.Dispose(true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Event handler for Gurobi status messages.
        /// </summary>
        public event Action<StatusInfo> Status;

        /// <summary>
        /// Abort execution of the solver.
        /// </summary>
        public override void Abort()
        {
            // Terminate is called without _busyLock, so another thread can stop a running
            // Optimize. Nothing happens when no model is built.
            this._grbModel?.Terminate();
        }

        /// <summary>
        /// Enqueues user solution.
        /// The given solution is used as an additional starting point for the next call of
        /// <see cref="GenericSolverBase{TConfiguration}.Solve"/> on this instance.
        /// </summary>
        /// <param name="userSolution">The user-provided solution.</param>
        void ICanHandleUserSolution.EnqueueUserSolution(Dictionary<string, double> userSolution)
        {
            // Null or empty solutions are ignored and never queued.
            if (userSolution == null || !userSolution.Any())
            {
                // Nothing required.
                return;
            }

            try
            {
                this.UserSolutionQueue.Enqueue(userSolution);
                Console.WriteLine("Enqueued the given user solution.");
            }
            catch (Exception e)
            {
                Console.WriteLine("[WARNING]\tError when trying to enqueue user solution:\r\n" + e.Message);
            }
        }

        /// <summary>
        /// Gets the number of pending user solutions.
        /// </summary>
        int ICanHandleUserSolution.PendingUserSolutionCount => this.UserSolutionQueue?.Count ?? 0;

        /// <summary>
        /// Clears the queue of pending user solutions.
        /// </summary>
        void ICanHandleUserSolution.ClearPendingUserSolutions() => this.UserSolutionQueue?.Clear();

        /// <summary>
        /// Clears the queue of pending user solutions.
        /// The given solution is used as an additional starting point for the next call of
        /// <see cref="GenericSolverBase{TConfiguration}.Solve"/> on this instance.
        /// </summary>
        /// <param name="userSolution">The user-provided solution.</param>
        void ICanHandleUserSolution.ReplaceAllPendingSolutions(Dictionary<string, double> userSolution)
        {
            ((ICanHandleUserSolution)this).ClearPendingUserSolutions();
            ((ICanHandleUserSolution)this).EnqueueUserSolution(userSolution);
        }

        /// <summary>
        /// Changes the left side of a constraint after the model has been built.
        /// </summary>
        /// <param name="name">The name of the constraint.</param>
        /// <param name="lowerbound">The new lower bound of the constraint.</param>
        /// <exception cref="System.ArgumentNullException">If the name is null, empty or whitespace.</exception>
        /// <exception cref="System.InvalidOperationException">If the Model is null</exception>
        /// <exception cref="GRBException">If No constraint with given name is present in the model.</exception>
        void ICanManipulateANativeSolver.ChangeConstraintLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // Only the "_LB" row is changed. That row exists only if the constraint had a
                    // lower bound other than -infinity when it was added.
                    GRBConstr constraint = _grbModel.GetConstrByName(name + "_LB");
                    constraint.Set(GRB.DoubleAttr.RHS, lowerbound);
                }
                catch (GRBException e)
                {
                    Console.WriteLine(
                        $"No constraint found with name {name}." +
                        "\r\nIf you're not using NameHandlingStyle.Manual, make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");

                    Console.WriteLine("\r\nIf you're changing the LHS of a constraint that was \"-inf\" when you first added it to"
                                      + " the model, try setting it to a value between double.NegativeInfinity and -GRB.INFINITY." +
                                      "\r\nWe're working on this. Please excuse the inconveinience.");
                    throw;
                }
                finally
                {
                    // Update runs even after a failure, so any changes already applied are
                    // flushed.
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the right side of a constraint after the model has been built.
        /// </summary>
        /// <param name="constraintName">The name of the constraint.</param>
        /// <param name="upperbound">The new upper bound of the constraint.</param>
        /// <exception cref="System.ArgumentNullException">If the constraintName is null, empty or whitespace.</exception>
        /// <exception cref="System.InvalidOperationException">If the Model is null</exception>
        /// <exception cref="GRBException">If No constraint with given name is present in the model.</exception>
        void ICanManipulateANativeSolver.ChangeConstraintUpperBound(string constraintName, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(constraintName))
            {
                throw new ArgumentNullException(nameof(constraintName));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                // The name is checked against the model first, which produces an ArgumentException
                // before the native "_UB" lookup is attempted.
                if (this._model.GetConstraint(constraintName) == null)
                {
                    throw new ArgumentException(
                        $"No constraint with name {constraintName} in current model.",
                        nameof(constraintName));
                }

                try
                {
                    // Only the "_UB" row is changed. That row exists only if the constraint had an
                    // upper bound other than +infinity when it was added.
                    GRBConstr constraint = _grbModel.GetConstrByName(constraintName + "_UB");
                    constraint.Set(GRB.DoubleAttr.RHS, upperbound);
                }
                catch (GRBException e)
                {
                    Console.WriteLine(
                        $"No constraint found with name {constraintName}.\r\nIf you're not using NameHandlingStyle.Manual, make sure to use the augmented constraint name, that was generated by Telvotor Modeling.");

                    Console.WriteLine("\r\nIf you're changing the RHS of a constraint that was \"+inf\" when you first added it to"
                                      + " the model, try setting it to a value between GRB.INFINITY and double.PositiveInfinity." +
                                      "\r\nWe're working on this. Please excuse the inconveinience.");

                    throw;
                }
                finally
                {
                    _grbModel.Update();
                }
            }
        }

        /// <summary>
        /// This method may be used to clean up after a model has been solved.
        /// May be helpful to indicate that garbage collector of the underlying solver is welcome to cleanup.
        /// </summary>
        public override void ClearLastModel()
        {
            // Clearing happens under _busyLock, so it cannot overlap a manipulation in progress.
            lock (this._busyLock)
            {
                _model = null;
                // Reset discards solution information before the native model is released. The
                // variable map is replaced so that no disposed GRBVar objects remain reachable.
                _grbModel?.Reset();
                _grbModel?.Dispose();
                _grbModel = null;
                _variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();
                GC.Collect();
            }
        }

        /// <summary>
        /// Release unmanaged Gurobi-specific ressources.
        /// </summary>
        protected override void DisposeCustom()
        {
            this.Dispose(true);
            // Finalization is suppressed because the native resources have just been released.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets the nth suboptimal solution.
        /// </summary>
        /// <param name="n">The number of the suboptimal solution that should be returned.</param>
        /// <exception cref="ArgumentException">
        /// If the number of solutions found is smaller than requested one.
        /// </exception>
        public Dictionary<string, double> GetSubOptimalSolution(int n)
        {
            int numberOfSolutions = _grbModel.Get(GRB.IntAttr.SolCount);
            // n is zero-based and must be below SolCount. For example, with SolCount 3, n can be
            // 0, 1 or 2.
            if (numberOfSolutions <= n)
            {
                throw new ArgumentException(
                    "There are only " + numberOfSolutions + " solutions. Can't query solution with number "
                    + n);
            }

            // SolutionNumber is set on the model environment and stays set after this call. Xn
            // then reads values from that pool solution.
            _grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, n);
            Dictionary<string, double> variablesValues = this._variablesInGurobi.ToDictionary(
                pair => pair.Key,
                pair => pair.Value.Get(GRB.DoubleAttr.Xn));
            return variablesValues;
        }

        /// <summary>
        /// Adds the given <see cref="Constraint"/> to the underlying solver's model.
        /// </summary>
        /// <param name="constraint">The <see cref="Constraint"/> that should be added to the underlying solver's model.</param>
        /// <exception cref="ArgumentNullException">If the <paramref name="constraint"/> argument is null.</exception>
        /// <exception cref="InvalidOperationException">If the Model is null</exception>
        void ICanManipulateANativeSolver.AddConstraint(Constraint constraint)
        {
            if (constraint == null)
            {
                throw new ArgumentNullException(nameof(constraint));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                this.AddConstraints(new[] { constraint });
            }
        }

        /// <summary>
        /// Adds the given <see cref="Constraint"/> to the underlying solver's model.
        /// </summary>
        /// <param name="constraints">The <see cref="Constraint"/>s that should be added to the underlying solver's model.</param>
        /// <exception cref="ArgumentNullException">If the <paramref name="constraints"/> argument is null.</exception>
        /// <exception cref="InvalidOperationException">If the Model is null</exception>
        void ICanManipulateANativeSolver.AddConstraints(IEnumerable<Constraint> constraints)
        {
            if (constraints == null)
            {
                throw new ArgumentNullException(nameof(constraints));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // When deterministic mode is on, the input is sorted before being added.
                    this.AddConstraints(constraints.SortValuesIfDeterministicModeEnabled());
                }

                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds the given <see cref="Objective"/> to the underlying solver's model.
        /// </summary>
        /// <param name="objective">The <see cref="Objective"/> that should be added to the underlying solver's model.</param>
        /// <exception cref="ArgumentNullException">If the <paramref name="objective"/> argument is null.</exception>
        /// <exception cref="InvalidOperationException">If the Model is null</exception>
        void ICanManipulateANativeSolver.AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // The objective must already belong to the model. All of the model's
                    // objectives are then re-sent, which replaces the native objective set as a
                    // whole.
                    if (!this._model.Objectives.Contains(objective))
                    {
                        throw new InvalidOperationException(
                            $"Objective {objective.Name} should be contained in this._model.Objectives");
                    }

                    this.AddMultipleObjectives(this._model.Objectives);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds the given <see cref="Variable"/> to the underlying solver's model.
        /// </summary>
        /// <param name="variable">The <see cref="Variable"/> that should be added to the underlying solver's model.</param>
        /// <exception cref="ArgumentNullException">If the <paramref name="variable"/> argument is null.</exception>
        /// <exception cref="InvalidOperationException">If the Model is null</exception>
        void ICanManipulateANativeSolver.AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            ((ICanManipulateANativeSolver)this).AddVariables(new[] { variable });
        }

        /// <summary>
        /// Adds the given <see cref = "Variable" />s to the underlying solver's model.
        /// </summary>
        /// <param name = "variables">The <see cref = "Variable" />s that should be added to the underlying solver's model.</param>
        /// <exception cref = "ArgumentNullException">If the <paramref name = "variables" /> argument is null.</exception>
        /// <exception cref = "InvalidOperationException">If the Model is null</exception>
        void ICanManipulateANativeSolver.AddVariables(IEnumerable<Variable> variables)
        {
            if (variables == null)
            {
                throw new ArgumentNullException(nameof(variables));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    this.AddVariables(variables.SortValuesIfDeterministicModeEnabled());
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the lower bound of a variable after the model has been built.
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        /// <param name="lowerbound">The new lower bound of the variable.</param>
        /// <exception cref="System.ArgumentNullException">If the name is null, empty or whitespace.</exception>
        /// <exception cref="System.InvalidOperationException">If the Model is null</exception>
        void ICanManipulateANativeSolver.ChangeVariableLowerBound(string name, double lowerbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.LB, lowerbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the type of a variable after the model has been built.
        /// </summary>
        /// <param name = "name">The name of the variable.</param>
        /// <param name="targetType">The new type of the variable.</param>
        /// <exception cref="System.ArgumentNullException">If the name is null, empty or whitespace.</exception>
        /// <exception cref="System.InvalidOperationException">If the Model is null</exception>
        void ICanManipulateANativeSolver.ChangeVariableType(string name, VariableType targetType)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    char newType;

                    if (targetType == VariableType.Continuous)
                    {
                        newType = GRB.CONTINUOUS;
                    }
                    else if (targetType == VariableType.Integer)
                    {
                        newType = GRB.INTEGER;
                    }
                    else
                    {
                        // target type is GRB.Boolean. but in gurobi, there is no such thing - we use INTEGER instead if the upper/lower bounds don't match 1/0 for this variable.
                        if (this._variablesInGurobi[name].Get(GRB.DoubleAttr.LB).IsInRange(0, 1)
                            && this._variablesInGurobi[name].Get(GRB.DoubleAttr.UB).IsInRange(0, 1))
                        {
                            newType = GRB.BINARY;
                        }
                        else
                        {
                            // Since GRB doesn't know Boolean type, we have to create an Integer Variable instead.
                            newType = GRB.INTEGER;
                        }
                    }

                    // Only the type changes. The bounds are left as they were.
                    this._variablesInGurobi[name].Set(GRB.CharAttr.VType, newType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Changes the upper bound of a variable after the model has been built.
        /// </summary>
        /// <param name="name">The name of the variable.</param>
        /// <param name="upperbound">The new upper bound of the variable.</param>
        /// <exception cref="System.ArgumentNullException">If the name is null, empty or whitespace.</exception>
        /// <exception cref="System.InvalidOperationException">If the Model is null</exception>
        void ICanManipulateANativeSolver.ChangeVariableUpperBound(string name, double upperbound)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    this._variablesInGurobi[name].Set(GRB.DoubleAttr.UB, upperbound);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes the constraint with the given name from the underlying solver's model.
        /// </summary>
        /// <param name="name">The name of the constriant that should be removed.</param>
        /// <exception cref="System.ArgumentNullException">If the name is null, empty or whitespace.</exception>
        /// <exception cref="System.InvalidOperationException">If the Model is null</exception>
        void ICanManipulateANativeSolver.RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                this.RemoveConstraint(name);
            }
        }

        /// <summary>
        /// Remove a constraint from the internal solver model.
        /// </summary>
        /// <param name="name">name of contraint.</param>
        protected override void RemoveConstraint(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("String \"name\" must not be null, empty, or whitespace.", nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    var nameUb = name + "_UB";
                    var nameLb = name + "_LB";
                    // Rows are matched by the bare name and by both suffixed forms, so a
                    // constraint's "_LB" and "_UB" rows are removed together.
                    var constraintsToRemove = this._grbModel.GetConstrs()
                        .Select(c => new { c, iname = c.Get(GRB.StringAttr.ConstrName) })
                        .Where(a => a.iname == name || a.iname == nameUb || a.iname == nameLb)
                        .Select(a => a.c);

                    // Quadratic rows live in a separate collection with their own name attribute,
                    // so they are searched separately.
                    var quadConstraintsToRemove = this._grbModel.GetQConstrs()
                        .Select(c => new { c, iname = c.Get(GRB.StringAttr.QCName) })
                        .Where(a => a.iname == name || a.iname == nameUb || a.iname == nameLb)
                        .Select(a => a.c);

                    foreach (var c in constraintsToRemove)
                    {
                        this._grbModel.Remove(c);
                    }

                    foreach (var c in quadConstraintsToRemove)
                    {
                        this._grbModel.Remove(c);
                    }
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Resets the objective.
        /// </summary>
        void ICanManipulateANativeSolver.RemoveObjective()
        {
            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // Removing the objective means setting a constant zero objective. A
                    // multi-objective count already set is not changed.
                    this._grbModel.SetObjective(new GRBLinExpr(0.0));
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Removes the variable with the given name from the underlying solver's model.
        /// </summary>
        /// <param name="name">The name of the constriant that should be removed.</param>
        /// <exception cref="System.ArgumentNullException">If the name is null, empty or whitespace.</exception>
        /// <exception cref="System.InvalidOperationException">If the Model is null</exception>
        void ICanManipulateANativeSolver.RemoveVariable(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    GRBVar dummy;

                    this._variablesInGurobi.TryRemove(name, out dummy);
                    this._grbModel.Remove(dummy);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// Adds Special Order Sets with given type.
        /// </summary>
        /// <param name="type">Type of sets.</param>
        /// <param name = "variableWeights"> The sets of variables and their weights within the constraint.</param>
        void ICanManipulateANativeSolver.AddSOS(
            Dictionary<Variable, double> variableWeights,
            SOSType type)
        {
            if (variableWeights == null)
            {
                throw new ArgumentNullException(nameof(variableWeights));
            }

            if (this._model == null)
            {
                throw new InvalidOperationException("The model is null");
            }

            lock (this._busyLock)
            {
                try
                {
                    // Only S1 and S2 map to Gurobi SOS types. Any other SOSType returns without
                    // adding anything, although the finally block still runs Update.
                    int gurobiSOSType = -1;
                    if (type == SOSType.S1)
                    {
                        gurobiSOSType = 1;
                    }
                    else if (type == SOSType.S2)
                    {
                        gurobiSOSType = 2;
                    }
                    else
                    {
                        return;
                    }

                    // Weights and variables are filled in the dictionary's enumeration order, so
                    // weights[i] belongs to sosVars[i].
                    double[] weights = new double[variableWeights.Count];
                    GRBVar[] sosVars = new GRBVar[variableWeights.Count];
                    int counter = 0;
                    foreach (var item in variableWeights)
                    {
                        // Every SOS member must already be a Gurobi variable. An unknown name
                        // throws KeyNotFoundException.
                        sosVars[counter] = this._variablesInGurobi[item.Key.Name];
                        weights[counter] = item.Value;
                        counter++;
                    }

                    this._grbModel.AddSOS(sosVars, weights, gurobiSOSType);
                }
                finally
                {
                    this._grbModel.Update();
                }
            }
        }

        /// <summary>
        /// The dispose pattern implementation to release ressources.
        /// </summary>
        /// <param name="freeManagedObjectsAlso">If set to <c>true</c> releases the managed ressources.</param>
        protected void Dispose(bool freeManagedObjectsAlso)
        {
            // pass event call to interface implementation to simplify logic
            ICanRegisterSolvers canUnregister = this._model;
            // The solver unregisters from its model before native resources are freed, so the
            // model stops sending change notifications to it.
            canUnregister?.Unregister(this);

            // release unmanaged ressources ...
            if (freeManagedObjectsAlso)
            {
                // release managed ressources ...
                if (this._grbModel != null)
                {
                    // The model is disposed before the environment it was created from.
                    this._grbModel.Dispose();
                }

                if (this._gurobiEnvironment != null)
                {
                    this._gurobiEnvironment.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds the solver model adapter.
        /// </summary>
        /// <param name="prioLevel">The priority level.</param>
        protected override void BuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            if (this._model == null)
            {
                throw new InvalidOperationException("Model is null!");
            }

            DateTime modelStart = DateTime.Now;

            {
                // unregister old model
                if (this._model != null)
                {
                    // check if there is a model
                    ((ICanRegisterSolvers)this._model).Unregister(this); // unregister solver from model
                }

                // pass event call to interface implementation to simplify logic
                ((ICanRegisterSolvers)this._model).Register(this); // register solver for model
            }

            // Build Gurobi Model
            this._grbModel?.Dispose();
            this._grbModel = new GRBModel(this._gurobiEnvironment);

            ConfigureCallbacks();

            // The name-to-variable map starts empty for each build. It has to be filled before _ev
            // is created, because the visitor is given this map.
            this._variablesInGurobi = new ConcurrentDictionary<string, GRBVar>();
            this.AddVariables(this._model.Variables);

            // Update the model
            this._grbModel.Update();

            // create variable visitor...
            this._ev = new GRBExprVisitor(this._variablesInGurobi);

            // In hierarchical mode every model objective becomes a native Gurobi objective. In any
            // other mode, only the objective merged for prioLevel is set.
            if (this._model.Objectives != null && this._model.Objectives.Any())
            {
                if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
                {
                    this.AddMultipleObjectives(this._model.Objectives);
                }
                else
                {
                    Objective objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                    this.AddObjective(objective);
                }
            }
            else
            {
                // Seems to be a feasibility model. So we simply construct an empty min-objective and set it.
                this.AddMultipleObjectives(
                    new[]
                        {
                            new Objective(Expression.EmptyExpression, string.Empty, ObjectiveSense.Minimize)
                        });
            }

            // Constraints are translated by _ev, so they can only be added after the visitor and
            // the variables exist.
            this.AddConstraints(this._model.Constraints);

            // Update the Model before branching priorities are set
            this._grbModel.Update();

            // set SOS...
            foreach (Dictionary<Variable, double> sosSet in this._model.SOS1Sets)
            {
                // SOS sets are added after all variables exist and after Update, so every member
                // can be looked up by name.
                var sosType = 1;

                double[] weights = new double[sosSet.Count];

                GRBVar[] sosVars = new GRBVar[sosSet.Count];

                int counter = 0;

                foreach (var item in sosSet)
                {
                    sosVars[counter] = this._variablesInGurobi[item.Key.Name];

                    weights[counter] = item.Value;

                    counter++;
                }

                this._grbModel.AddSOS(sosVars, weights, sosType);
            }

            foreach (Dictionary<Variable, double> sosSet in this._model.SOS2Sets)
            {
                var sosType = 2;

                double[] weights = new double[sosSet.Count];

                GRBVar[] sosVars = new GRBVar[sosSet.Count];

                int counter = 0;

                foreach (var item in sosSet)
                {
                    sosVars[counter] = this._variablesInGurobi[item.Key.Name];

                    weights[counter] = item.Value;

                    counter++;
                }

                this._grbModel.AddSOS(sosVars, weights, sosType);
            }

            this._grbModel.Update();
        }

        /// <summary>
        /// Rebuilds the solver model adapter.
        /// </summary>
        /// <param name="prioLevel">The priority level.</param>
        protected override void RebuildSolverModelAdapterSpecific(int prioLevel = 0)
        {
            // If changes are not of interest to underlying solver, rebuild the model.
            if (!this._model.NotifySolversIfModelChanges)
            {
                // Without change notifications, the Gurobi model cannot be assumed to match the
                // model, so it is rebuilt from scratch.
                Console.WriteLine(
                    "NotifySolversIfModelChanges is false. Thus, a complete re-build of the GRBModel is required.");
                this.BuildSolverModelAdapterSpecific(prioLevel);
                return;
            }

            // reset objective
            if (this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives)
            {
                // With notifications on, the variables and constraints are assumed to be current
                // already, and only the objective is re-set.
                this.AddMultipleObjectives(this._model.Objectives);
            }
            else
            {
                Objective objective = this.GetMergedObjectiveForPriorityLevel(prioLevel, true);
                this.AddObjective(objective);
            }
        }

        /// <summary>
        /// Sets the configuration.
        /// </summary>
        protected override void SetConfigurationAdapterSpecific()
        {
            // default configuration
            if (this.Configuration == null)
            {
                return;
            }

            if (!string.IsNullOrWhiteSpace(this.Configuration.LogFile?.FullName))
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.LogFile, this.Configuration.LogFile.FullName);
            }

            // A time limit of (almost) zero means no limit and is sent as +infinity.
            if (this.Configuration.TimeLimit.IsAlmost(0))
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, double.PositiveInfinity);
            }
            else
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TimeLimit, this.Configuration.TimeLimit);
            }

            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGap, this.Configuration.MIPGap);

            this._grbModel.GetEnv().Set(GRB.DoubleParam.MIPGapAbs, this.Configuration.MIPGapAbs);

            // ReferenceManual solver parameters
            this.SetRefManSolverConfiguration();
        }

        /// <summary>
        /// Exports the loaded model file.
        /// </summary>
        /// <param name="outputFile">The output file.</param>
        protected override void ExportFileSolverSpecific(FileInfo outputFile)
        {
            // You can change ".lp" in the filename to ".mps", ".rew", ".rlp", or ".opb" to save the model in other formats.
            this._grbModel.Write(outputFile.FullName);
        }

        /// <summary>
        /// Determines whether this instance can export file the specified output file.
        /// </summary>
        /// <param name="outputFile">The output file.</param>
        /// <param name="exportTime">The export time.</param>
        /// <param name="printHints">if set to <c>true</c> will print hints.</param>
        /// <returns><c>true</c> if this instance can export file the specified output file; otherwise, <c>false</c>.</returns>
        protected override bool CanExportFile(FileInfo outputFile, ExportTime exportTime, bool printHints = false)
        {
            if (outputFile == null)
            {
                return false;
            }

            // An extension is required because Gurobi's Write chooses the output format from the
            // file extension.
            if (string.IsNullOrWhiteSpace((Path.GetExtension(outputFile.FullName) ?? string.Empty).ToLower()))
            {
                if (printHints)
                {
                    Console.WriteLine("File Extension for SolverConfiguration.ModelOutputFile mustn't be empty.");
                }

                return false;
            }

            if (this._model.ObjectivesCount > 1 & printHints)
            {
                Console.WriteLine("Using Gurobi 7.5.2 to export multi objective model file.");
            }

            return true;
        }

        /// <summary>
        /// this method can be used to set gurobi specific branching priorities for defined variables.
        /// </summary>
        protected override void SetBranchingPriorityAdapterSpecific()
        {
            foreach (Variable variable in this._model.Variables)
            {
                if (variable.BranchingPriority != null)
                {
                    // Only variables with an explicit priority are touched, and the value is cast
                    // to int for Gurobi's BranchPriority.
                    this._variablesInGurobi[variable.Name].Set(GRB.IntAttr.BranchPriority, (int)variable.BranchingPriority);
                }
            }

            // Update the model before we start
            this._grbModel.Update();
        }

        /// <summary>
        /// Solves a <see cref="Model" />.
        /// </summary>
        /// <param name="prioLevel">The priority level.</param>
        /// <param name="variableValues"><see cref="Variable"/> to start values relation.</param>
        /// <returns>The <see cref="Solution" />.</returns>
        protected override Solution SolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
        {
            // The start time is moved back by the model build time, so solvingTime covers both
            // building and optimizing.
            var modelStart = DateTime.Now - ModelScope.Current.ModelBuildTime;

            // You can set an interrupt-callback-method for Gurobi using a CustomCallback.
            StatusInfoCallback callback = new StatusInfoCallback(
                this._variablesInGurobi,
                this.Status,
                () => this.UserSolutionQueue.Dequeue());

            // The callback pulls queued user solutions while Gurobi runs, so anything enqueued
            // before or during Optimize can be handed over.
            this._grbModel.SetCallback(callback);

            // set start values
            this.SetStartingValues(variableValues);

            // Flush model
            this._grbModel.Update();

            IEnumerable<string> notRemovedVariables;
            if (ModelScope.Current.ComputeRemovedVariables)
            {
                try
                {
                    Console.WriteLine("Performing presolve of the model to compute set of removed variables...");
                    // The variables that survive Gurobi's presolved copy are compared by name with
                    // the full model. The difference is reported to the model as the removed
                    // variables.
                    GRBModel presolvedModel = _grbModel.Presolve();
                    notRemovedVariables = presolvedModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName));
                    var removedVariables = this._grbModel.GetVars().Select(v => v.Get(GRB.StringAttr.VarName)).Except(notRemovedVariables).ToList();
                    _model.SetRemovedVariables(removedVariables);
                    presolvedModel.Dispose();
                }
                catch (GRBException)
                {
                    // Presolve throws on infeasible models. In that case the removed-variable set
                    // is simply not reported.
                    Console.WriteLine("Cannot compute set of removed variables. This occurs if the model is infeasible.");
                }
            }

            // Optimize the model
            Console.WriteLine("Optimizing the Model...");
            try
            {
                // An exception from Optimize is only logged. The status read afterwards then
                // decides what the Solution contains.
                this._grbModel.Optimize();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            // User solutions still queued after Optimize returns are dropped. They are never
            // carried into a later solve.
            if (this.UserSolutionQueue.Count > 0)
            {
                Console.WriteLine($"{this.UserSolutionQueue.Count} user solutions were not passed to the solver before optimization was stopped/completed.\r\nUser Solutions are discarded.");
                this.UserSolutionQueue.Clear();
            }

            // store end time and calculate the duration
            var solvingTime = DateTime.Now - modelStart;

            // convert gurobi enum to common enum for syntax save purposes
            SolverStatus status = (SolverStatus)this._grbModel.Get(GRB.IntAttr.Status);

            // translate gurobi status to common enum
            SolutionStatus solutionStatus;
            ModelStatus modelStatus;
            // The cast assumes SolverStatus uses the same integer codes as Gurobi's Status
            // attribute. Any code not listed maps to Unknown with no values.
            switch (status)
            {
                case SolverStatus.InfOrUnbd:
                    // This typically indicates an infeasible or unbounded model, for which Gurobi could not determine whether the model is infeasible or unbounded.
                    // We recommend that you re-solve with the DualReductions parameter set to 0, which should result in status Infeasible or Unbounded.
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.InfOrUnbd;
                    break;
                case SolverStatus.Infeasible:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Infeasible;
                    break;
                case SolverStatus.Unbounded:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unbounded;
                    break;
                case SolverStatus.Optimal:
                    solutionStatus = SolutionStatus.Optimal;
                    modelStatus = ModelStatus.Feasible;
                    break;
                case SolverStatus.TimeLimit:
                    // A stop caused by a limit or an interruption may or may not have an
                    // incumbent. GetInterruptedSolutionStatus probes for one.
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break; // end TIME_LIMIT
                case SolverStatus.NodeLimit:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break; // end NODE_LIMIT
                case SolverStatus.IterationLimit:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break; // end ITERATION_LIMIT
                case SolverStatus.Interrupted:
                    solutionStatus = this.GetInterruptedSolutionStatus(out modelStatus);
                    break; // end INTERRUPTED
                default:
                    solutionStatus = SolutionStatus.NoSolutionValues;
                    modelStatus = ModelStatus.Unknown;
                    break; // end default
            }

            // These stay null whenever there are no solution values. Only the infeasible cases can
            // still yield an IIS.
            Dictionary<string, double> variableResults = null;
            Dictionary<string, double> dualValues = null;
            Dictionary<string, double> objValues = null;
            Objective[] objectives = null;
            // X is read only when a solution is known to exist, because reading it without one
            // throws.
            if (solutionStatus != SolutionStatus.NoSolutionValues)
            {
                variableResults = this._variablesInGurobi.ToDictionary(
                    pair => pair.Key,
                    pair => pair.Value.Get(GRB.DoubleAttr.X));

                // get objective values
                if (this._model.Objectives != null && this._model.Objectives.Any())
                {
                    objValues = new Dictionary<string, double>();
                    // This ordering must match the one in AddMultipleObjectives: priority
                    // descending, then weight descending, then name. Otherwise ObjNumber i below
                    // would read another objective's value.
                    objectives =
                        this.NativeMultiObjectiveSupport == NativeMultiObjectiveSupport.HierarchicalWeightedObjectives
                            ? this._model.Objectives.OrderByDescending(o => o.PriorityLevel).ThenByDescending(o => o.Weight).ThenBy(o => o.Name).ToArray()
                            : new[] { this.GetMergedObjectiveForPriorityLevel(prioLevel, true) };

                    if (objectives.Skip(1).Any())
                    {
                        var objIndex = 0;
                        foreach (var objective in objectives)
                        {
                            // ObjNumber selects which objective ObjNVal refers to. The parameter
                            // stays set to the last index after the loop ends.
                            this._grbModel.Parameters.ObjNumber = objIndex++;

                            // if the obj contains a constant, this implies that objNValue != getDoubleAttr(VAR.DoubleAttr.ObjN)
                            try
                            {
                                // ObjNVal includes the objective constant. When it cannot be read,
                                // the overall ObjVal is used instead.
                                objValues.Add(objective.Name, this._grbModel.Get(GRB.DoubleAttr.ObjNVal) * objective.NormalizationFactor);
                            }
                            catch (GRBException)
                            {
                                objValues.Add(objective.Name, this._grbModel.Get(GRB.DoubleAttr.ObjVal) * objective.NormalizationFactor);
                            }
                        }
                    }
                    else
                    {
                        // With a single objective, ObjVal is that objective's value, rescaled by
                        // its NormalizationFactor.
                        objValues.Add(objectives.Single().Name, this._grbModel.Get(GRB.DoubleAttr.ObjVal) * objectives.Single().NormalizationFactor);
                    }
                }

                // Duals are computed only on request. For a MIP, computing them triggers a second
                // solve on the fixed model.
                if (this.Configuration != null && this.Configuration.CalculateDuals)
                {
                    this.GetDualValues(out dualValues);
                }
            }

            ConflictingSet iis = null;

            // retrieve information about infeasibility constraints.
            if (this.Configuration != null && this.Configuration.ComputeIIS)
            {
                // An IIS is attempted only for an infeasible or InfOrUnbd result. For InfOrUnbd,
                // ComputeIIS may fail and yield null.
                if (modelStatus == ModelStatus.InfOrUnbd || modelStatus == ModelStatus.Infeasible)
                {
                    {
                        iis = this.ComputeIIS();
                    }
                }
            }

            var sol = new Solution(
                this._model,
                solvingTime,
                modelStatus,
                solutionStatus,
                variableResults,
                dualValues,
                objValues,
                iis,
                0L);

            try
            {
                if (objectives != null && objectives.Length != 0)
                {
                    // The best bound is rescaled with the first, highest-priority objective's
                    // factor. If Gurobi has no bound available, the exception is swallowed and
                    // BestBound is left unset.
                    sol.BestBound = this._grbModel.Get(GRB.DoubleAttr.ObjBound) * objectives[0].NormalizationFactor;
                }
            }
            catch
            {
                // the best bound is not available.
            }

            // return solution
            return sol;
        }

        /// <summary>
        /// Resolves the model by continuing from the last state of the solver.
        /// </summary>
        /// <param name="prioLevel">The priority level.</param>
        /// <param name="variableValues">Additional variable starting values.</param>
        /// <returns>The new solution.</returns>
        protected override Solution ResolveAdapterSpecific(int prioLevel = 0, IDictionary<Variable, double> variableValues = null)
            => this.SolveAdapterSpecific(prioLevel, variableValues);

        /// <summary>
        /// Adds a new constraint to the model.
        /// </summary>
        /// <param name="constraint">The relational <see cref="Constraint"/> that should be added.</param>
        /// <exception cref="ArgumentNullException">When the constraint is null.</exception>
        [Obsolete("Consider using batch method AddConstraints.", false)]
        protected void AddConstraint(Constraint constraint)
        {
            // A single constraint goes through the batch path.
            this.AddConstraints(new[] { constraint });
        }

        /// <summary>
        /// Adds a set of new constraint to the model.
        /// </summary>
        /// <param name="constraintsEnumerable">The relational <see cref="Constraint"/>s that should be added.</param>
        /// <exception cref="ArgumentNullException">When the constraint is null.</exception>
        protected void AddConstraints(IEnumerable<Constraint> constraintsEnumerable)
        {
            var grbLinConstraints = new List<Tuple<Constraint, GRBLinExpr>>();
            var grbQuadConstraints = new List<Tuple<Constraint, GRBQuadExpr>>();

            // odd, because to have this work as a multithreaded for we have to parallelize over constraints
            // there is no variable to parallelize... AsOrdered keeps the input order of the constraints.
            var translatedConstraints = constraintsEnumerable.AsParallel().AsOrdered().Select(
                constraint =>
                    {
                        // if the expression is not linear something is wrong because it should have been
                        // normalized. Normalize again to avoid potential numerical issues...
                        var normalized = constraint.Expression.IsLinear ? constraint.Expression : constraint.Expression.Normalize();

                        // get Gurobi expression...
                        return Tuple.Create(constraint, this._ev.Visit(normalized));
                    }).ToList();

            foreach (var translatedConstraint in translatedConstraints)
            {
                var constraint = translatedConstraint.Item1;
                GRBExpr grbExpr = translatedConstraint.Item2;

                GRBQuadExpr grbQuadExpr;
                GRBLinExpr grbLinExpr;

                // A constraint whose translated expression is quadratic goes to AddQConstr
                // one at a time. A linear one joins the batch. Any other expression type
                // is not added at all.
                if ((grbQuadExpr = grbExpr as GRBQuadExpr) != null)
                {
                    grbQuadConstraints.Add(Tuple.Create(constraint, grbQuadExpr));
                }
                else if ((grbLinExpr = grbExpr as GRBLinExpr) != null)
                {
                    grbLinConstraints.Add(Tuple.Create(constraint, grbLinExpr));
                }
            }

            // The batch call is skipped when no linear constraints were collected.
            if (grbLinConstraints.Any())
            {
                this.AddLinearConstraintBatch(grbLinConstraints);
            }

            foreach (Tuple<Constraint, GRBQuadExpr> tuple in grbQuadConstraints)
            {
                this.AddQuadConstraint(tuple.Item1, tuple.Item2);
            }
        }

        private void AddLinearConstraintBatch(List<Tuple<Constraint, GRBLinExpr>> grbLinConstraints)
        {
            // Capacity is twice the constraint count because each constraint can produce both an
            // "_LB" and an "_UB" row.
            var exprs = new List<GRBLinExpr>(grbLinConstraints.Count * 2);
            var signs = new List<char>(grbLinConstraints.Count * 2);
            var lhss = new List<double>(grbLinConstraints.Count * 2);
            var names = new List<string>(grbLinConstraints.Count * 2);
            foreach (Tuple<Constraint, GRBLinExpr> tuple in grbLinConstraints)
            {
                var constraint = tuple.Item1;
                var grbExpr = tuple.Item2;
                // Each model constraint becomes up to two Gurobi rows that share one expression: a
                // ">=" row named "<name>_LB" and a "<=" row named "<name>_UB". For 3 <= x <= 3,
                // both rows exist. For x <= 7 with a lower bound of -infinity, only "x_UB" exists,
                // so later lookups of the "_LB" row for that constraint find nothing.
                if (!double.IsNegativeInfinity(constraint.LowerBound))
                {
                    exprs.Add(grbExpr);
                    signs.Add(GRB.GREATER_EQUAL);
                    // The bound is clamped to the range -1e100 to 1e100 before it is passed to
                    // Gurobi. A lower bound of +infinity is sent as 1e100, and a lower bound of
                    // -1e200 is sent as -1e100. A finite value such as 5 passes through unchanged.
                    lhss.Add(Min(Max(constraint.LowerBound, -1e100), 1e100));
                    names.Add(constraint.Name + "_LB");
                }

                // For the upper side, a bound of +infinity adds no row, and a bound of -infinity
                // is clamped to -1e100. The row name gets the "_UB" suffix, which the bound
                // changers, RemoveConstraint and ComputeIIS all rely on.
                if (!double.IsPositiveInfinity(constraint.UpperBound))
                {
                    exprs.Add(grbExpr);
                    signs.Add(GRB.LESS_EQUAL);
                    lhss.Add(Max(Min(constraint.UpperBound, 1e100), -1e100));
                    names.Add(constraint.Name + "_UB");
                }
            }

            // All linear rows go to Gurobi in one AddConstrs call. The four lists are
            // index-aligned, so entry i of each list describes the same row.
            this._grbModel.AddConstrs(exprs.ToArray(), signs.ToArray(), lhss.ToArray(), names.ToArray());
        }

        private void AddQuadConstraint(Constraint quadConstraint, GRBQuadExpr quadExpr)
        {
            if (!double.IsNegativeInfinity(quadConstraint.LowerBound))
            {
                // Quadratic rows use the same "_LB"/"_UB" naming as linear rows. A lower bound of
                // +infinity is passed as 1e100.
                this._grbModel.AddQConstr(
                    quadExpr,
                    GRB.GREATER_EQUAL,
                    double.IsPositiveInfinity(quadConstraint.LowerBound) ? 1.0E+100 : quadConstraint.LowerBound,
                    quadConstraint.Name + "_LB");
            }

            if (!double.IsPositiveInfinity(quadConstraint.UpperBound))
            {
                // An upper bound of -infinity is passed as -1e100. A +infinity upper bound adds no
                // row.
                this._grbModel.AddQConstr(
                    quadExpr,
                    GRB.LESS_EQUAL,
                    double.IsNegativeInfinity(quadConstraint.UpperBound) ? -1.0E+100 : quadConstraint.UpperBound,
                    quadConstraint.Name + "_UB");
            }
        }

        /// <summary>
        /// Sets the given objectives as the objectives of the Gurobi model.
        /// </summary>
        /// <param name="objectives">The <see cref="Objective"/> that should be added.</param>
        private void AddMultipleObjectives(IEnumerable<Objective> objectives)
        {
            // Since Gurobi only supports global sense for objectives, convert Model objectives coefficients/weights into maximization objective exprs and set GRB.MinSense.
            Objective[] sortedObjectives = objectives.OrderByDescending(o => o.PriorityLevel).ThenByDescending(o => o.Weight).ThenBy(o => o.Name).ToArray();
            if (sortedObjectives.Any(o => o.NormalizationFactor < 0))
            {
                Console.WriteLine(
                    "INFO: Since Gurobi 7.x does not support Objective(-Stage) specific ModelSense/ObjectiveSense, all Objectives will be converted to ObjectiveSense.Minimize. This may lead to a \"confusing\" log output, since \"max z\" will be converted to \"min -z\" and thus the displayed objective values will have a flipped sign. The same is true for Min-objectives with a negative weight.\r\nAfter a model is solved, the returned Solution object will contain the \"expected\" objective value.");
            }

            // Gurobi 7 has one model-wide sense, so every objective is posed as a minimization.
            // The sign is carried by NormalizationFactor. For example, "max z" with a factor of -1
            // is stored as "min -z".
            this._grbModel.ModelSense = GRB.MINIMIZE;

            bool isMultiObjModel = sortedObjectives.Length > 1;

            if (isMultiObjModel)
            {
                // NumObj must be set before any ObjNumber or ObjN attribute is written for indexes
                // beyond zero.
                this._grbModel.NumObj = sortedObjectives.Length;
            }

            for (int objIndex = 0; objIndex < sortedObjectives.Length; objIndex++)
            {
                var o = sortedObjectives[objIndex];

                // if the expression is not linear something is wrong because it should have been
                // normalized. Normalize again to avoid potential numerical issues...
                var normalized = o.Expression.IsLinear ? o.Expression : o.Expression.Normalize();

                // The expression is multiplied by NormalizationFactor before translation. Reported
                // objective values are multiplied by the same factor again so that they read in
                // the caller's sense. For example, Gurobi's -10 times a factor of -1 is reported
                // as 10.
                Expression normalizedExpression = o.NormalizationFactor * normalized;

                // get Gurobi expression...
                GRBExpr grbExpr = this._ev.Visit(normalizedExpression);

                // With exactly one objective, it is set as the plain model objective and the
                // method returns. The ObjN attributes are used only when there are two or more
                // objectives.
                if (!isMultiObjModel)
                {
                    this._grbModel.SetObjective(grbExpr);

                    this._grbModel.Update();

                    return;
                }

                // ObjNumber selects which objective the following ObjN* writes apply to, so it
                // must be set at the start of each iteration.
                this._grbModel.Parameters.ObjNumber = objIndex;
                this._grbModel.ObjNName = sortedObjectives[objIndex].Name;
                this._grbModel.ObjNPriority = o.PriorityLevel;
                // Only the magnitude of the weight is given to Gurobi, because the direction is
                // already folded into the expression via NormalizationFactor.
                var gurobiWeight = Math.Abs(o.Weight);
                this._grbModel.ObjNWeight = gurobiWeight;

                if (o.RelativeTolerance.HasValue)
                {
                    this._grbModel.ObjNRelTol = o.RelativeTolerance.Value;
                }

                if (o.AbsoluteTolerance.HasValue)
                {
                    this._grbModel.ObjNAbsTol = o.AbsoluteTolerance.Value;
                }

                // Native multi-objective mode accepts only linear objectives, written coefficient
                // by coefficient through the variables' ObjN attribute.
                if (grbExpr.GetType() == typeof(GRBLinExpr))
                {
                    GRBLinExpr grbLinExpr = (GRBLinExpr)grbExpr;

                    // Coefficients of the currently selected objective start at zero for every
                    // variable, so terms absent from the expression do not keep earlier values.
                    foreach (GRBVar knownVar in this._variablesInGurobi.Values)
                    {
                        knownVar.ObjN = 0.0;
                    }

                    for (int lhsIndex = 0; lhsIndex < grbLinExpr.Size; lhsIndex++)
                    {
                        GRBVar grbVar = grbLinExpr.GetVar(lhsIndex);
                        double grbCoef = grbLinExpr.GetCoeff(lhsIndex);

                        // Each variable's coefficient is written for the objective currently
                        // selected by ObjNumber.
                        grbVar.ObjN = grbCoef;
                    }

                    // The constant term is taken from the scaled expression, so it carries the
                    // same sign flip as the coefficients.
                    this._grbModel.ObjNCon = normalizedExpression.Constant;
                }
                else
                {
                    throw new NotSupportedException(
                        "Gurobi can only solve multi-objective models with strictly linear objectives natively. If you like to optimize a model with multiple quadratic objectives, please set ModelScope.NativeMultiObjectiveSupport to NativeMultiObjectiveSupport.Unsupported. This can be done by editing the OptimizationConfigSection.");
                }

                // The model is updated after each objective so that the next ObjNumber selection
                // sees the attributes already written.
                this._grbModel.Update();
            }
        }

        /// <summary>
        /// Sets the given objective as the objective of the Gurobi model.
        /// </summary>
        /// <param name="objective">The <see cref="Objective"/> that should be added.</param>
        /// <exception cref="ArgumentNullException">When the objective is null.</exception>
        protected override void AddObjective(Objective objective)
        {
            if (objective == null)
            {
                throw new ArgumentNullException(nameof(objective));
            }

            // A single objective goes through the same path as multiple objectives, which sets a
            // plain objective when there is only one.
            this.AddMultipleObjectives(new[] { objective });
        }

        /// <summary>
        /// Adds the <see cref="Variable"/> to the mode. Internalls a dictionary mapping variables to Gurobi class is stored
        /// to track the variables..
        /// </summary>
        /// <param name="variable">The <see cref="Variable"/> that should be transformed.</param>
        /// <exception cref="ArgumentNullException">Variable is null</exception>
        private void AddVariable(Variable variable)
        {
            if (variable == null)
            {
                throw new ArgumentNullException(nameof(variable));
            }

            // A variable that is already known is ignored rather than rejected.
            if (this._variablesInGurobi.ContainsKey(variable.Name))
            {
                return;
            }

            AddVariables(new[] { variable });
        }

        /// <summary>
        /// Adds the variables.
        /// </summary>
        /// <param name="variables">The variables.</param>
        private void AddVariables(IEnumerable<Variable> variables)
        {
            lock (this._busyLock)
            {
                // do not add existing variables but add only new ones
                Variable[] newVariables = variables.Where(v => !_variablesInGurobi.ContainsKey(v.Name)).ToArray();

                // create gurobi variables
                double[] lbs = new double[newVariables.Length];
                double[] ubs = new double[newVariables.Length];
                char[] types = new char[newVariables.Length];
                string[] names = new string[newVariables.Length];

                for (int i = 0; i < newVariables.Length; i++)
                {
                    Variable variable = newVariables[i];

                    // This check runs inside _busyLock. A hit means the dictionary changed between
                    // the filter above and this loop.
                    if (this._variablesInGurobi.ContainsKey(variable.Name))
                    {
                        throw new InvalidOperationException("Variable Name or list of known variables was changed in concurrent thread while adding variables to the native gurobi solver API.");
                    }

                    lbs[i] = variable.LowerBound;
                    ubs[i] = variable.UpperBound;
                    types[i] = this.ConvertType(variable.Type);
                    names[i] = variable.Name;
                }

                // Passing null for the objective coefficients leaves every new variable with a
                // zero objective coefficient. The objective is set separately.
                GRBVar[] grbVars = this._grbModel.AddVars(lbs, ubs, null, types, names);

                for (int i = 0; i < newVariables.Length; i++)
                {
                    // Gurobi returns the variables in the order the names were given, so names[i]
                    // maps to grbVars[i].
                    this._variablesInGurobi.TryAdd(names[i], grbVars[i]);
                }
            }
        }

        /// <summary>
        /// Converts the type.
        /// </summary>
        /// <param name="modelingType">Type of the modeling.</param>
        /// <returns>Type.</returns>
        private char ConvertType(VariableType modelingType)
        {
            char type;

            switch (modelingType)
            {
                // Any VariableType other than these three throws.
                case VariableType.Binary:
                    type = GRB.BINARY;
                    break;
                case VariableType.Integer:
                    type = GRB.INTEGER;
                    break;
                case VariableType.Continuous:
                    type = GRB.CONTINUOUS;
                    break;
                default:
                    throw new NotImplementedException("Found unkown variable type in GurobiSolver");
            }

            return type;
        }

        /// <summary>
        /// Calculates the Irreducably Inconsistent Subset of constraints and variables (bounds) and returns it.
        /// Information about IIS: http://www.gurobi.com/documentation/7.0/refman/computing_an_iis.html
        /// </summary>
        private ConflictingSet ComputeIIS()
        {
            try
            {
                _grbModel.ComputeIIS();

                const string GurobiUbSuffix = "_UB";
                const string GurobiLbSuffix = "_LB";

                GRBConstr[] constraints = _grbModel.GetConstrs();
                // The IIS flags and the names are fetched as arrays in the same order as the
                // constraints, so index i refers to the same row in all three.
                int[] constraintIsInIis = _grbModel.Get(GRB.IntAttr.IISConstr, constraints);
                string[] constraintNames = _grbModel.Get(GRB.StringAttr.ConstrName, constraints);

                var conflictingConstraintsLb = new List<Constraint>(1 + (constraints.Length / 2));
                var conflictingConstraintsUb = new List<Constraint>(1 + (constraints.Length / 2));

                for (int i = 0; i < constraints.Length; i++)
                {
                    if (constraintIsInIis[i] == 1)
                    {
                        string constraintName = constraintNames[i];
                        bool addLb = false;
                        bool addUb = false;
                        // The suffix is stripped to recover the model constraint's name. For
                        // example, "cap_UB" becomes "cap" and counts as an upper-side conflict. A
                        // name without either suffix counts for both sides.
                        if (constraintName.EndsWith(GurobiUbSuffix))
                        {
                            constraintName = constraintName.Substring(0, Math.Max(0, constraintName.Length - GurobiUbSuffix.Length));
                            addUb = true;
                        }
                        else if (constraintName.EndsWith(GurobiLbSuffix))
                        {
                            constraintName = constraintName.Substring(0, Math.Max(0, constraintName.Length - GurobiLbSuffix.Length));
                            addLb = true;
                        }
                        else
                        {
                            addLb = true;
                            addUb = true;
                        }

                        // Lookup uses the stripped name. GetConstraint can return null for rows
                        // that have no matching model constraint, and that null is added to the
                        // lists as is.
                        Constraint constraint = _model.GetConstraint(constraintName);

                        if (addLb)
                        {
                            conflictingConstraintsLb.Add(constraint);
                        }

                        if (addUb)
                        {
                            conflictingConstraintsUb.Add(constraint);
                        }
                    }
                }

                // The dictionary is copied once so that keys and GRBVar values stay index-aligned
                // with the IIS arrays read from grbvars.
                var gurobiVariables = this._variablesInGurobi.ToArray();
                GRBVar[] grbvars = gurobiVariables.Select(kvp => kvp.Value).ToArray();
                int[] grbvarsLbIis = _grbModel.Get(GRB.IntAttr.IISLB, grbvars);
                int[] grbvarsUbIis = _grbModel.Get(GRB.IntAttr.IISUB, grbvars);
                // This is only a capacity hint: the number of flagged bounds, capped at the
                // variable count.
                int lbViolationsCount = Math.Min(grbvarsLbIis.Sum(i => i), grbvarsLbIis.Length);
                int ubViolationsCount = Math.Min(grbvarsUbIis.Sum(i => i), grbvarsUbIis.Length);

                var conflictingVariablesLb = new List<Variable>(1 + lbViolationsCount);
                var conflictingVariablesUb = new List<Variable>(1 + ubViolationsCount);

                for (int i = 0; i < gurobiVariables.Length; i++)
                {
                    if (grbvarsLbIis[i] == 1)
                    {
                        conflictingVariablesLb.Add(_model.GetVariable(gurobiVariables[i].Key));
                    }

                    if (grbvarsUbIis[i] == 1)
                    {
                        conflictingVariablesUb.Add(_model.GetVariable(gurobiVariables[i].Key));
                    }
                }

                // The ConflictingSet constructor takes variables upper-first, then lower, but
                // constraints lower-first, then upper.
                return new ConflictingSet(conflictingVariablesUb, conflictingVariablesLb, conflictingConstraintsLb, conflictingConstraintsUb, null);
            }
            catch (GRBException e)
            {
            }

            return null;
        }

        /// <summary>
        /// Configures the Gurobi callbacks.
        /// </summary>
        private void ConfigureCallbacks()
        {
        }

        /// <summary>
        /// Gets the dual values of the constraints of the model into the dictionary dualValues.
        /// </summary>
        /// <param name="dualValues">All dual values of the model.</param>
        private void GetDualValues(out Dictionary<string, double> dualValues)
        {
            dualValues = new Dictionary<string, double>();
            // For a pure LP, Pi is read directly from every row. Keys are the Gurobi row names,
            // which include the "_LB"/"_UB" suffixes.
            if (this._grbModel.Get(GRB.IntAttr.IsMIP) == 0)
            {
                // Only if the model is no mip there are trustful dual variables to obtain.
                foreach (GRBConstr c in this._grbModel.GetConstrs())
                {
                    dualValues.Add(c.ConstrName, c.Pi);
                }

                return;
            }

            // Only call relax if it is a mip.
            if (this._model.Variables.Any(v => v.Type == VariableType.Continuous))
            {
                // Call fixed (which relaxes automatically) if the model contains continues variables, since only in that case relax changes the results.
                GRBModel lpmodel = this._grbModel.FixedModel();

                lpmodel.GetEnv().Set(GRB.IntParam.Presolve, 0);
                lpmodel.Optimize(); // Solve relaxation

                foreach (GRBConstr c in lpmodel.GetConstrs())
                {
                    // Rows without a readable Pi on the fixed model are skipped, so the dictionary
                    // can be partial.
                    try
                    {
                        dualValues.Add(c.ConstrName, c.Pi);
                    }
                    catch (GRBException e)
                    {
                    }
                }

                lpmodel.Dispose();
            }
        }

        /// <summary>
        /// Gets the interrupted solution status.
        /// </summary>
        /// <param name="modelStatus">The model status.</param>
        /// <returns>The interrupted solution status.</returns>
        private SolutionStatus GetInterruptedSolutionStatus(out ModelStatus modelStatus)
        {
            // after change to the concurrent dictionary the order of the returned variables is scrambled each single time
            // that's why we now use a single variable to test wether there are resolved variables
            KeyValuePair<string, GRBVar> variableTest;
            SolutionStatus solutionStatus;

            try
            {
                // Because the dictionary has no stable order, any single variable serves as the
                // probe. First() throws on an empty dictionary and Get(X) throws when there is no
                // incumbent; both cases map to NoSolutionValues with Unknown.
                variableTest = this._variablesInGurobi.First();
                variableTest.Value.Get(GRB.DoubleAttr.X);
                solutionStatus = SolutionStatus.Feasible;
                modelStatus = ModelStatus.Feasible;
            }
            catch (Exception e)
            {
                solutionStatus = SolutionStatus.NoSolutionValues;
                modelStatus = ModelStatus.Unknown;
            }

            return solutionStatus;
        }

        /// <summary>
        /// Sets the starting values.
        /// </summary>
        /// <param name="variableValues"><see cref="Variable"/> to value relations that will be warm-started.</param>
        private void SetStartingValues(IDictionary<Variable, double> variableValues)
        {
            // set starting values...
            if (variableValues == null)
            {
                return;
            }

            foreach (KeyValuePair<Variable, double> variable in variableValues)
            {
                try
                {
                    // Start values for unknown variables, or values Gurobi rejects, are skipped
                    // silently. The remaining entries are still applied.
                    this._variablesInGurobi[variable.Key.Name].Set(GRB.DoubleAttr.Start, variable.Value);
                }
                catch
                {
                    // pass
                    // so many exceptions may occur... wrong type of value/ vairalbe not in model...
                }
            }
        }

        /// <summary>
        /// Install all parameters of the solver Configuration.
        /// </summary>
        private void SetRefManSolverConfiguration()
        {
            // Implementation of all parameters of the official Gurobi 7.0.1 parameter documentation.

            // double parameters
            if (this.Configuration.BarIterLimit.HasValue)
            {
                // Every parameter below is written only when it is configured. Unset values keep
                // Gurobi's defaults.
                this._grbModel.GetEnv().Set(GRB.IntParam.BarIterLimit, this.Configuration.BarIterLimit.Value);
            }

            if (this.Configuration.Cutoff.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Cutoff, this.Configuration.Cutoff.Value);
            }

            if (this.Configuration.IterationLimit.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IterationLimit, this.Configuration.IterationLimit.Value);
            }

            if (this.Configuration.NodeLimit.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodeLimit, this.Configuration.NodeLimit.Value);
            }

            if (this.Configuration.SolutionLimit.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionLimit, this.Configuration.SolutionLimit.Value);
            }

            if (this.Configuration.BestObjStop.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BestObjStop, this.Configuration.BestObjStop.Value);
            }

            if (this.Configuration.BestBdStop.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BestBdStop, this.Configuration.BestBdStop.Value);
            }

            if (this.Configuration.BarConvTol.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BarConvTol, this.Configuration.BarConvTol.Value);
            }

            if (this.Configuration.BarQCPConvTol.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.BarQCPConvTol, this.Configuration.BarQCPConvTol.Value);
            }

            if (this.Configuration.FeasibilityTol.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FeasibilityTol, this.Configuration.FeasibilityTol.Value);
            }

            if (this.Configuration.IntFeasTol.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.IntFeasTol, this.Configuration.IntFeasTol.Value);
            }

            if (this.Configuration.MarkowitzTol.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.MarkowitzTol, this.Configuration.MarkowitzTol.Value);
            }

            if (this.Configuration.OptimalityTol.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.OptimalityTol, this.Configuration.OptimalityTol.Value);
            }

            if (this.Configuration.PSDTol.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PSDTol, this.Configuration.PSDTol.Value);
            }

            // Int parameters
            if (this.Configuration.InfUnbdInfo.HasValue)
            {
                // Boolean options are sent as Gurobi's 1/0 integer parameters.
                this._grbModel.GetEnv().Set(GRB.IntParam.InfUnbdInfo, this.Configuration.InfUnbdInfo.Value ? 1 : 0);
            }

            if (this.Configuration.NormAdjust.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NormAdjust, this.Configuration.NormAdjust.Value);
            }

            if (this.Configuration.ObjScale.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ObjScale, this.Configuration.ObjScale.Value);
            }

            if (this.Configuration.PerturbValue.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PerturbValue, this.Configuration.PerturbValue.Value);
            }

            if (this.Configuration.Quad.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Quad, this.Configuration.Quad.Value);
            }

            if (this.Configuration.ScaleFlag.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ScaleFlag, this.Configuration.ScaleFlag.Value);
            }

            if (this.Configuration.Sifting.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Sifting, this.Configuration.Sifting.Value);
            }

            if (this.Configuration.SiftMethod.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SiftMethod, this.Configuration.SiftMethod.Value);
            }

            if (this.Configuration.SimplexPricing.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SimplexPricing, this.Configuration.SimplexPricing.Value);
            }

            if (this.Configuration.BarCorrectors.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarCorrectors, this.Configuration.BarCorrectors.Value);
            }

            if (this.Configuration.BarHomogeneous.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarHomogeneous, this.Configuration.BarHomogeneous.Value);
            }

            if (this.Configuration.BarOrder.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BarOrder, this.Configuration.BarOrder.Value);
            }

            if (this.Configuration.Crossover.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Crossover, this.Configuration.Crossover.Value);
            }

            if (this.Configuration.CrossoverBasis.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CrossoverBasis, this.Configuration.CrossoverBasis.Value ? 1 : 0);
            }

            if (this.Configuration.QCPDual.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.QCPDual, this.Configuration.QCPDual.Value ? 1 : 0);
            }

            if (this.Configuration.BranchDir.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.BranchDir, this.Configuration.BranchDir.Value);
            }

            if (this.Configuration.DegenMoves.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DegenMoves, this.Configuration.DegenMoves.Value);
            }

            if (this.Configuration.ConcurrentJobs.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ConcurrentJobs, this.Configuration.ConcurrentJobs.Value);
            }

            if (this.Configuration.ConcurrentMIP.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ConcurrentMIP, this.Configuration.ConcurrentMIP.Value);
            }

            if (this.Configuration.Disconnected.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Disconnected, this.Configuration.Disconnected.Value);
            }

            if (this.Configuration.DistributedMIPJobs.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DistributedMIPJobs, this.Configuration.DistributedMIPJobs.Value);
            }

            if (this.Configuration.Heuristics.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.Heuristics, this.Configuration.Heuristics.Value);
            }

            if (this.Configuration.ImproveStartGap.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartGap, this.Configuration.ImproveStartGap.Value);
            }

            if (this.Configuration.ImproveStartNodes.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartNodes, this.Configuration.ImproveStartNodes.Value);
            }

            if (this.Configuration.ImproveStartTime.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.ImproveStartTime, this.Configuration.ImproveStartTime.Value);
            }

            if (this.Configuration.MinRelNodes.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MinRelNodes, this.Configuration.MinRelNodes.Value);
            }

            if (this.Configuration.MIPFocus.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIPFocus, this.Configuration.MIPFocus.Value);
            }

            if (this.Configuration.MIQCPMethod.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIQCPMethod, this.Configuration.MIQCPMethod.Value);
            }

            if (this.Configuration.NodefileDir != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.NodefileDir, this.Configuration.NodefileDir);
            }

            if (this.Configuration.NodefileStart.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.NodefileStart, this.Configuration.NodefileStart.Value);
            }

            if (this.Configuration.NodeMethod.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NodeMethod, this.Configuration.NodeMethod.Value);
            }

            if (this.Configuration.PumpPasses.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PumpPasses, this.Configuration.PumpPasses.Value);
            }

            if (this.Configuration.RINS.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.RINS, this.Configuration.RINS.Value);
            }

            if (this.Configuration.SolutionNumber.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SolutionNumber, this.Configuration.SolutionNumber.Value);
            }

            if (this.Configuration.SubMIPNodes.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPNodes, this.Configuration.SubMIPNodes.Value);
            }

            if (this.Configuration.Symmetry.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Symmetry, this.Configuration.Symmetry.Value);
            }

            if (this.Configuration.VarBranch.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.VarBranch, this.Configuration.VarBranch.Value);
            }

            if (this.Configuration.ZeroObjNodes.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroObjNodes, this.Configuration.ZeroObjNodes.Value);
            }

            if (this.Configuration.TuneCriterion.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneCriterion, this.Configuration.TuneCriterion.Value);
            }

            if (this.Configuration.TuneJobs.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneJobs, this.Configuration.TuneJobs.Value);
            }

            if (this.Configuration.TuneOutput.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneOutput, this.Configuration.TuneOutput.Value);
            }

            if (this.Configuration.TuneResults.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneResults, this.Configuration.TuneResults.Value);
            }

            if (this.Configuration.TuneTimeLimit.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.TuneTimeLimit, this.Configuration.TuneTimeLimit.Value);
            }

            if (this.Configuration.TuneTrials.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.TuneTrials, this.Configuration.TuneTrials.Value);
            }

            if (this.Configuration.PoolSearchMode.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PoolSearchMode, this.Configuration.PoolSearchMode.Value);
            }

            if (this.Configuration.PoolGap.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PoolGap, this.Configuration.PoolGap.Value);
            }

            if (this.Configuration.PoolSolutions.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PoolSolutions, this.Configuration.PoolSolutions.Value);
            }

            if (this.Configuration.Cuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Cuts, this.Configuration.Cuts.Value);
            }

            if (this.Configuration.CliqueCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CliqueCuts, this.Configuration.CliqueCuts.Value);
            }

            if (this.Configuration.CoverCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CoverCuts, this.Configuration.CoverCuts.Value);
            }

            if (this.Configuration.FlowCoverCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.FlowCoverCuts, this.Configuration.FlowCoverCuts.Value);
            }

            if (this.Configuration.FlowPathCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.FlowPathCuts, this.Configuration.FlowPathCuts.Value);
            }

            if (this.Configuration.GUBCoverCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.GUBCoverCuts, this.Configuration.GUBCoverCuts.Value);
            }

            if (this.Configuration.ImpliedCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ImpliedCuts, this.Configuration.ImpliedCuts.Value);
            }

            if (this.Configuration.MIPSepCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIPSepCuts, this.Configuration.MIPSepCuts.Value);
            }

            if (this.Configuration.MIRCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MIRCuts, this.Configuration.MIRCuts.Value);
            }

            if (this.Configuration.StrongCGCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.StrongCGCuts, this.Configuration.StrongCGCuts.Value);
            }

            if (this.Configuration.ModKCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ModKCuts, this.Configuration.ModKCuts.Value);
            }

            if (this.Configuration.NetworkCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NetworkCuts, this.Configuration.NetworkCuts.Value);
            }

            if (this.Configuration.ProjImpliedCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ProjImpliedCuts, this.Configuration.ProjImpliedCuts.Value);
            }

            if (this.Configuration.SubMIPCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.SubMIPCuts, this.Configuration.SubMIPCuts.Value);
            }

            if (this.Configuration.ZeroHalfCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.ZeroHalfCuts, this.Configuration.ZeroHalfCuts.Value);
            }

            if (this.Configuration.InfProofCuts.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.InfProofCuts, this.Configuration.InfProofCuts.Value);
            }

            if (this.Configuration.CutAggPasses.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CutAggPasses, this.Configuration.CutAggPasses.Value);
            }

            if (this.Configuration.CutPasses.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.CutPasses, this.Configuration.CutPasses.Value);
            }

            if (this.Configuration.GomoryPasses.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.GomoryPasses, this.Configuration.GomoryPasses.Value);
            }

            if (this.Configuration.WorkerPassword != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.WorkerPassword, this.Configuration.WorkerPassword);
            }

            if (this.Configuration.WorkerPool != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.WorkerPool, this.Configuration.WorkerPool);
            }

            if (this.Configuration.WorkerPort.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.WorkerPort, this.Configuration.WorkerPort.Value);
            }

            if (this.Configuration.AggFill.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.AggFill, this.Configuration.AggFill.Value);
            }

            if (this.Configuration.Aggregate.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Aggregate, this.Configuration.Aggregate.Value ? 1 : 0);
            }

            if (this.Configuration.DisplayInterval.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DisplayInterval, this.Configuration.DisplayInterval.Value);
            }

            if (this.Configuration.DualReductions.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.DualReductions, this.Configuration.DualReductions.Value ? 1 : 0);
            }

            if (this.Configuration.FeasRelaxBigM.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.FeasRelaxBigM, this.Configuration.FeasRelaxBigM.Value);
            }

            if (this.Configuration.IISMethod.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.IISMethod, this.Configuration.IISMethod.Value);
            }

            if (this.Configuration.LazyConstraints.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.LazyConstraints, this.Configuration.LazyConstraints.Value ? 1 : 0);
            }

            if (this.Configuration.LogToConsole.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.LogToConsole, this.Configuration.LogToConsole.Value ? 1 : 0);
            }

            if (this.Configuration.Method.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Method, this.Configuration.Method.Value);
            }

            if (this.Configuration.MultiObjMethod.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MultiObjMethod, this.Configuration.MultiObjMethod.Value);
            }

            if (this.Configuration.MultiObjPre.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.MultiObjPre, this.Configuration.MultiObjPre.Value);
            }

            if (this.Configuration.NumericFocus.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.NumericFocus, this.Configuration.NumericFocus.Value);
            }

            if (this.Configuration.IgnoreNames.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.IgnoreNames, this.Configuration.IgnoreNames.Value ? 1 : 0);
            }

            if (this.Configuration.OutputFlag.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.OutputFlag, this.Configuration.OutputFlag.Value ? 1 : 0);
            }

            if (this.Configuration.PreCrush.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreCrush, this.Configuration.PreCrush.Value ? 1 : 0);
            }

            if (this.Configuration.PreDepRow.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreDepRow, this.Configuration.PreDepRow.Value);
            }

            if (this.Configuration.PreDual.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreDual, this.Configuration.PreDual.Value);
            }

            if (this.Configuration.PreMIQCPForm.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreMIQCPForm, this.Configuration.PreMIQCPForm.Value);
            }

            if (this.Configuration.PrePasses.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PrePasses, this.Configuration.PrePasses.Value);
            }

            if (this.Configuration.PreQLinearize.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreQLinearize, this.Configuration.PreQLinearize.Value);
            }

            if (this.Configuration.Presolve.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Presolve, this.Configuration.Presolve.Value);
            }

            if (this.Configuration.PreSOS1BigM.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS1BigM, this.Configuration.PreSOS1BigM.Value);
            }

            if (this.Configuration.PreSOS2BigM.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.DoubleParam.PreSOS2BigM, this.Configuration.PreSOS2BigM.Value);
            }

            if (this.Configuration.PreSparsify.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.PreSparsify, this.Configuration.PreSparsify.Value);
            }

            if (this.Configuration.Record.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Record, this.Configuration.Record.Value ? 1 : 0);
            }

            if (this.Configuration.ResultFile != null)
            {
                this._grbModel.GetEnv().Set(GRB.StringParam.ResultFile, this.Configuration.ResultFile);
            }

            if (this.Configuration.Seed.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Seed, this.Configuration.Seed.Value);
            }

            if (this.Configuration.StartNodeLimit.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.StartNodeLimit, this.Configuration.StartNodeLimit.Value);
            }

            if (this.Configuration.Threads.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.Threads, this.Configuration.Threads.Value);
            }

            if (this.Configuration.UpdateMode.HasValue)
            {
                this._grbModel.GetEnv().Set(GRB.IntParam.UpdateMode, this.Configuration.UpdateMode.Value ? 1 : 0);
            }
        }

        /// <summary>
        /// Gets the currently active model.
        /// </summary>
        Model ICanManipulateANativeSolver.CurrentModel => this.CurrentModel;
    }
}
