// Stand-in for the Gurobi .NET API: GRBException, the error the API raises.
namespace Gurobi
{
    using System;

    /// <summary>
    /// An error reported by the optimizer, with its error code.
    /// </summary>
    public class GRBException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GRBException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="errorCode">The error code.</param>
        public GRBException(string message, int errorCode)
            : base(message)
        {
        }
    }
}
