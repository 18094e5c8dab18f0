namespace TELVOTOR.Modeling.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// Compares index arrays element by element.
    /// </summary>
    public class ArrayEqualityComparer : IEqualityComparer<object[]>
    {
        public bool Equals(object[] x, object[] y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            if (x == null || y == null || x.Length != y.Length)
            {
                return false;
            }

            for (var i = 0; i < x.Length; i++)
            {
                // object.Equals compares boxed values by value, so two index arrays holding equal
                // ints or strings match even when the boxes are different objects.
                if (!object.Equals(x[i], y[i]))
                {
                    return false;
                }
            }

            return true;
        }

        public int GetHashCode(object[] obj)
        {
            if (obj == null)
            {
                return 0;
            }

            unchecked
            {
                var hash = 17;
                foreach (var element in obj)
                {
                    // Null elements hash as 0. The hash depends on order, so [1, 2] and [2, 1]
                    // usually differ.
                    hash = hash * 31 + (element?.GetHashCode() ?? 0);
                }

                return hash;
            }
        }
    }
}
