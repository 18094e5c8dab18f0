namespace TELVOTOR.Modeling.Optimization.Enums
{
    /// <summary>How lazily a solver may treat a constraint. Ordered: a higher level is lazier.</summary>
    public enum LazyConstraintLevel
    {
        NotLazy = 0,
        LazyLevel1 = 1,
        LazyLevel2 = 2,
        LazyLevel3 = 3
    }
}
