namespace TELVOTOR.Modeling.Optimization.Importer.MPS
{
    using System;

    /// <summary>
    /// Thrown when something fails during parsing a <see cref="Model"/> from .mps file.
    /// </summary>
    public class MpsParsingException : ArgumentException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MpsParsingException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        public MpsParsingException(string message)
            : base(message)
        {
        }
    }
}
