using System;

namespace TELVOTOR.Modeling.Optimization.Solver.XPRESS843
{
    /// <summary>
    /// Several args for messages.
    /// </summary>
    public class XpressMessageArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        public string Message { get; set; }
    }
}
