namespace TELVOTOR.Modeling.Optimization.Interfaces
{
    /// <summary>A collection of indexed variables.</summary>
    public interface IVariableCollection
    {
        bool IsVariableForIndexInstanciated(params object[] index);
    }
}
