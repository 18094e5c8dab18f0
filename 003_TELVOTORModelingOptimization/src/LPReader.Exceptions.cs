/*
 * Exception type for errors in LP-format parsing, deriving from ArgumentException and carrying
 * only a message.
 */
using System;

namespace TELVOTOR.Modeling.Optimization
{
    internal class LpParsingException : ArgumentException
    {
        #region Constructors and Destructors

        public LpParsingException(string message) : base(message)
        {
        }
        #endregion
    }
}
