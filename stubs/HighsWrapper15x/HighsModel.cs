// Stand-in for the HiGHS C# API (HighsWrapper15x): the model passed to HighsLpSolver.passMip.
namespace HighsWrapper15x
{
    /// <summary>
    /// A model as arrays: column costs and bounds, row bounds, the matrix (row starts, column
    /// indices, values) and the integrality of each column.
    /// </summary>
    public class HighsModel
    {
        public double[] colcost;
        public double[] collower;
        public double[] colupper;
        public double[] rowlower;
        public double[] rowupper;
        public int[] astart;
        public int[] aindex;
        public double[] avalue;
        public HighsIntegrality[] integrality;
        public double offset;
        public HighsMatrixFormat format;
        public HighsObjectiveSense sense;

        public HighsModel()
        {
        }

        public HighsModel(double[] colcost, double[] collower, double[] colupper, double[] rowlower,
            double[] rowupper, int[] astart, int[] aindex, double[] avalue, HighsIntegrality[] integrality,
            double offset, HighsMatrixFormat format, HighsObjectiveSense sense)
        {
            this.colcost = colcost;
            this.collower = collower;
            this.colupper = colupper;
            this.rowlower = rowlower;
            this.rowupper = rowupper;
            this.astart = astart;
            this.aindex = aindex;
            this.avalue = avalue;
            this.integrality = integrality;
            this.offset = offset;
            this.format = format;
            this.sense = sense;
        }
    }

    /// <summary>
    /// A primal and dual solution: column and row values and duals. Arrays left null are empty.
    /// </summary>
    public class HighsSolution
    {
        public double[] colvalue;
        public double[] coldual;
        public double[] rowvalue;
        public double[] rowdual;

        public HighsSolution(double[] colvalue, double[] coldual, double[] rowvalue, double[] rowdual)
        {
            this.colvalue = colvalue ?? new double[0];
            this.coldual = coldual ?? new double[0];
            this.rowvalue = rowvalue ?? new double[0];
            this.rowdual = rowdual ?? new double[0];
        }
    }

    /// <summary>
    /// What the last run found besides the solution.
    /// </summary>
    public class HighsInfo
    {
        public long NodeCount { get; set; }

        public double DualBound { get; set; }
    }

    public class HighsSolverException : System.Exception
    {
        public HighsSolverException(string message)
            : base(message)
        {
        }
    }
}
