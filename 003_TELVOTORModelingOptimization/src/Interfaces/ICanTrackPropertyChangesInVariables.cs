namespace TELVOTOR.Modeling.Optimization.Interfaces
{
    using TELVOTOR.Modeling.Optimization.Enums;

    /// <summary>A model that follows changes of its variables' bounds and types.</summary>
    public interface ICanTrackPropertyChangesInVariables
    {
        bool ChangeVariableLowerBound(string name, double lowerbound);

        bool ChangeVariableType(string name, VariableType type);

        bool ChangeVariableUpperBound(string name, double upperbound);
    }
}
