namespace TELVOTOR.Modeling.Optimization.Interfaces
{
    /// <summary>A constraint that tells the models it belongs to about changes of its bounds.</summary>
    public interface ICanAsAConstraintRegisterAModel
    {
        void Register(ICanTrackPropertyChangesInConstraints model);

        void Unregister(ICanTrackPropertyChangesInConstraints model);
    }
}
