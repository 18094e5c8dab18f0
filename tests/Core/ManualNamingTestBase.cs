namespace Tests.Core
{
    using System;

    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Configuration;

    /// <summary>
    /// Runs each test in a ModelScope of its own in which names are kept as typed, so values can be
    /// looked up by the names given in the test. Derived classes join <see cref="ModelScopeCollection"/>.
    /// </summary>
    public abstract class ManualNamingTestBase : IDisposable
    {
        private readonly ModelScope _scope;

        protected ManualNamingTestBase()
        {
            ModelScope.Current.Dispose();
            this._scope = new ModelScope(new Configuration { NameHandling = NameHandlingStyle.Manual });
        }

        public void Dispose()
        {
            this._scope.Dispose();
        }
    }
}
