namespace TELVOTOR.Modeling.Optimization.Interfaces
{
    using System.Collections.Generic;

    /// <summary>The members of a variable collection the model uses internally.</summary>
    public interface IInternalVariableCollection
    {
        string Name { get; }

        IEnumerable<object[]> ExistingIndices { get; }

        Variable this[object[] index] { get; }

        string GetLongNameFromIndex(object[] index);

        object[] GetIndexFromVariableName(string memberVariableName);

        string GetLongNameFromShortName(string name);
    }
}
