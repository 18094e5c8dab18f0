namespace TELVOTOR.Modeling.Optimization.Interfaces
{
    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    /// <summary>A model that passes its changes on to the solvers registered with it.</summary>
    internal interface ICanRegisterSolvers
    {
        void Register(ICanManipulateANativeSolver solver);

        void Unregister(ICanManipulateANativeSolver solver);
    }
}
