namespace TELVOTOR.Modeling.Optimization.Operators.Interfaces
{
    /// <summary>The operator Floor, replaced by a representing variable in the model transformation.</summary>
    public interface IFloor
    {
        Variable RepresentingVariable { get; set; }
    }
}
