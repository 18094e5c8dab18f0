namespace TELVOTOR.Modeling.Optimization.Enums
{
    /// <summary>The type of a special ordered set. The names are written to and read from LP and MPS files.</summary>
    public enum SOSType
    {
        S1 = 0,
        S2 = 1,
        S3 = 2
    }
}
