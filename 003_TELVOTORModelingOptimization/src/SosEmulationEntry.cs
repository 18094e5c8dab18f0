namespace TELVOTOR.Modeling.Optimization
{
    /// <summary>
    /// One member of an emulated SOS set: its indicator variable, its big M and the member it stands for
    /// (null when the member is binary and is its own indicator).
    /// </summary>
    internal class SosEmulationEntry<T1, T2, T3>
    {
        public SosEmulationEntry(T1 binaryVariable, T2 bigM, T3 origVar)
        {
            this.BinaryVariable = binaryVariable;
            this.BigM = bigM;
            this.OrigVar = origVar;
        }

        public T1 BinaryVariable { get; }

        public T2 BigM { get; }

        public T3 OrigVar { get; }
    }
}
