namespace TELVOTOR.Modeling.Common.NLog_logging
{
    // The solver imports this namespace; none of its types are used.
}
