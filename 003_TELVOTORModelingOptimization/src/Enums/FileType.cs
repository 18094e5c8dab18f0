namespace TELVOTOR.Modeling.Optimization.Enums
{
    /// <summary>The file formats a model can be written in.</summary>
    public enum FileType
    {
        MPS = 0,
        LP = 1,
        OSiL = 2
    }
}
