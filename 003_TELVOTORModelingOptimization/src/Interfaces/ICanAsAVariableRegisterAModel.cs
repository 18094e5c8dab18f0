namespace TELVOTOR.Modeling.Optimization.Interfaces
{
    /// <summary>A variable that tells the models it belongs to about changes of its bounds and type.</summary>
    public interface ICanAsAVariableRegisterAModel
    {
        void Register(ICanTrackPropertyChangesInVariables model);

        void Unregister(ICanTrackPropertyChangesInVariables model);
    }
}
