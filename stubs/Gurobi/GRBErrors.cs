// Stand-in for the Gurobi .NET API: the error codes its GRBExceptions carry here.
namespace Gurobi
{
    /// <summary>
    /// Error codes of the exceptions raised by this optimizer.
    /// </summary>
    internal static class GRBErrors
    {
        /// <summary>An argument is out of range or of the wrong kind.</summary>
        public const int InvalidArgument = 1;

        /// <summary>An attribute does not belong to the object it was asked of.</summary>
        public const int UnknownAttribute = 2;

        /// <summary>A value (a solution value, a dual, an objective value) is not available.</summary>
        public const int DataNotAvailable = 3;

        /// <summary>A named object is not in the model.</summary>
        public const int NotInModel = 4;

        /// <summary>No licence, server or licence service can be used.</summary>
        public const int NoLicence = 5;

        /// <summary>A file cannot be read or written in the asked format.</summary>
        public const int FileFormat = 6;

        /// <summary>The model data are not valid.</summary>
        public const int InvalidModel = 7;
    }
}
