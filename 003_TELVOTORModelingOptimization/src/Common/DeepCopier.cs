namespace TELVOTOR.Modeling.Common
{
    internal static class DeepCopier
    {
        public static T Copy<T>(T source)
        {
            throw new System.NotImplementedException();
        }
    }
}
