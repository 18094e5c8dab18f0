using System;

namespace TELVOTOR.Modeling.Optimization.Solver.XPRESS804
{
    /// <summary>
    ///     Defines the <see cref="XpressMessageArgs" /> type.
    /// </summary>
    public class XpressMessageArgs : EventArgs
    {
        /// <summary>
        ///     Gets or sets the message.
        /// </summary>
        public string Message
        {
            get;
            set;
        }
    }
}
