namespace TELVOTOR.Modeling.Optimization.Solver.FicoXpress79
{
    using System;

    /// <summary>
    /// Xpress Message Arguments.
    /// </summary>
    public class XpressMessageArgs : EventArgs
    {
        /// <summary>
        ///     Gets or sets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message { get; set; }
    }
}
