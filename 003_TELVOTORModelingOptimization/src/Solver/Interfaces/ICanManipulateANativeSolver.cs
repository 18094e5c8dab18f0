/*
 * Declares the internal contract through which a solver plugin edits its own copy of a model. It
 * can add and remove variables, constraints, an objective and SOS sets, and change bounds and
 * variable types by name. CurrentModel exposes that copy.
 */
using System.Collections.Generic;
using TELVOTOR.Modeling.Optimization.Enums;

namespace TELVOTOR.Modeling.Optimization.Solver.Interfaces
{
    /// <summary>
    /// Interface for a solver plugin that can manipulate its native solver, i.e. its internal copy of the model.
    /// </summary>
    internal interface ICanManipulateANativeSolver
    {
        void AddConstraint(Constraint constraint);

        void AddConstraints(IEnumerable<Constraint> constraints);

        void AddObjective(Objective objective);

        void AddVariable(Variable variable);

        void AddVariables(IEnumerable<Variable> variables);

        void ChangeConstraintLowerBound(string name, double lowerbound);

        void ChangeConstraintUpperBound(string name, double upperbound);

        void ChangeVariableLowerBound(string name, double lowerbound);

        void ChangeVariableType(string name, VariableType type);

        void ChangeVariableUpperBound(string name, double upperbound);

        void RemoveConstraint(string name);

        void RemoveObjective();

        void RemoveVariable(string name);
        
        /// <summary>
        /// Weights are keyed by Variable objects, unlike the change and remove methods, which
        /// address items by name.
        /// </summary>
        void AddSOS(Dictionary<Variable, double> variableWeights, SOSType type);

        Model CurrentModel { get; }
    }
}
