// HighsUtility.cs imports the Highs13x namespace; the Highs13x solver is not built, so the
// namespace is declared here on its own.
namespace TELVOTOR.Modeling.Optimization.Solver.Highs13x
{
}
