namespace TELVOTOR.Modeling.Optimization.Interfaces
{
    /// <summary>A model that follows changes of its constraints' bounds.</summary>
    public interface ICanTrackPropertyChangesInConstraints
    {
        bool ChangeConstraintLowerBound(string name, double lowerbound);

        bool ChangeConstraintUpperBound(string name, double upperbound);
    }
}
