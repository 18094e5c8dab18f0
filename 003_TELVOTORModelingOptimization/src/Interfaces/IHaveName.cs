namespace TELVOTOR.Modeling.Optimization.Interfaces
{
    /// <summary>A model element with a name.</summary>
    public interface IHaveName
    {
        string Name { get; }
    }
}
