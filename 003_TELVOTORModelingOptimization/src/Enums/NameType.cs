namespace TELVOTOR.Modeling.Optimization.Enums
{
    /// <summary>The kind of model element a name is generated for.</summary>
    public enum NameType
    {
        Variable = 0,
        VariableCollection = 1,
        Constraint = 2,
        OperatorConstraint = 3,
        Objective = 4
    }
}
