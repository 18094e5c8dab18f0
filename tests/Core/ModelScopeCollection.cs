namespace Tests.Core
{
    using Xunit;

    /// <summary>
    /// ModelScope.Current is one scope for the whole process, so tests that open their own scope
    /// run in this collection, alone.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class ModelScopeCollection
    {
        public const string Name = "ModelScope";
    }
}
