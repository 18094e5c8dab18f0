namespace TELVOTOR.Modeling.Optimization.Solver.Gurobi752
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Gurobi;

    using TELVOTOR.Modeling.Optimization.Solver.Interfaces;

    /// <summary>
    /// Derives from GRBCallback, adds the possibility to handle Log-Messages and Status-Informations as <see cref="StatusInfo"/> events. The Log-Messages and Status-Informations are accessible via <see cref="StatusInfoSubject"/>.
    /// </summary>
    /// <example>
    /// <code>
    /// using TELVOTOR.Modeling.Optimization.Solver.Gurobi;
    /// 
    /// class Program
    /// {
    ///     static void Main()
    ///     {
    /// 
    ///         // create all things necessary for the optimization
    ///         
    ///         //
    /// 
    ///         GurobiCommand command = new GurobiCommand() { TimeLimit = 1000, StatusInfoSubject = handleStatus };
    /// 
    ///         command.Solve(OptimizationModel);
    /// 
    ///         Console.WriteLine("Hit enter to exit!");
    ///         Console.ReadLine();
    ///    }
    /// 
    ///    private static void handleStatus(StatusInfo info)
    ///    {
    ///        Console.WriteLine(info);
    ///    }
    /// }
    /// </code>
    /// </example>
    internal partial class StatusInfoCallback : GRBCallback
    {       
        /// <summary>
        /// This method will be called by gurobi during the optimization.
        /// </summary>
        /// <exception cref="Exception">Is thrown if the method GetSolution() throws an exception and the exception was a <see cref="GRBException"/>.</exception>
        protected override void Callback()
        {
            // Log messages are sent with the solver runtime whenever a handler is set.
            if (this.where == (int)Gurobi.GRB.Callback.MESSAGE)
            {
                string message = this.GetStringInfo(GRB.Callback.MSG_STRING);
                double runtime = this.GetDoubleInfo(GRB.Callback.RUNTIME);

                if (_statusInfoSubject != null)
                {
                    _statusInfoSubject(new StatusInfo { LogMessage = message, SolverTime = runtime });
                }
            }
            else if (this.where == (int)GRB.Callback.MIPSOL)
            {
                // The solution is only read when someone listens, because GetSolution must fetch
                // all variable values.
                if (_statusInfoSubject == null)
                {
                    return;
                }

                double incumbent = this.GetDoubleInfo(GRB.Callback.MIPSOL_OBJ);
                double runtime = this.GetDoubleInfo(GRB.Callback.RUNTIME);
                // The solver reports the node count as a double, so it is truncated to int here.
                int expl = (int)this.GetDoubleInfo(GRB.Callback.MIPSOL_NODCNT);
                double bound = this.GetDoubleInfo(GRB.Callback.MIPSOL_OBJBND);
                int? solcnt = null;

                try
                {
                    solcnt = this.GetIntInfo(GRB.Callback.MIPSOL_SOLCNT);
                }
                catch (GRBException)
                {
                    // this exception was noticed to be thrown rarely. We want a solution, well, we get it therefore, when it is less efficient.
                    // That's not a problem, because we don't call GetSolution too rarely.
                    // hence catch them and keep solcnt = null;
                }

                // the check for _statusInfoSubject != null may be redundant considering the last check, but
                // better safe than sorry.
                var v = _gurobiVariables.Values.ToArray();
                // GetSolution returns values in the same order as the array v. The lambda below
                // depends on this when it pairs currSol[i] with v[i].
                var currSol = this.GetSolution(v);

                if (_statusInfoSubject != null)
                {
                    this._statusInfoSubject(new StatusInfo
                                                {
                                                    Incumbent = incumbent,
                                                    VariableValues =
                                                        () => v.Select(
                                                            (variable, i) =>
                                                            new
                                                                {
                                                                    name = variable.VarName,
                                                                    val =
                                                                        currSol
                                                                        [i]
                                                                })
                                                            .ToDictionary(
                                                                pair => pair.name,
                                                                pair => pair.val),
                                                    SolverTime = runtime,
                                                    NodeCount = expl,
                                                    SolutionCount = solcnt,
                                                    LowerBound = bound
                                                });
                }                
            }
            else if (this.where == (int)GRB.Callback.MIPNODE)
            {
                // A user solution is only offered at MIPNODE points.
                this.TryLoadUserSolution();
            }
        }

        /// <summary>
        /// Passes a user solution to Gurobi, if one is provided.
        /// </summary>
        private void TryLoadUserSolution()
        {
            if (this.TryGetSolution == null)
            {
                return;
            }

            Dictionary<string, double> userSolution;
            try
            {
                // If the user's solution provider throws, the error is ignored and no solution is
                // passed in.
                userSolution = this.TryGetSolution();
            }
            catch
            {
                return;
            }

            if (userSolution == null)
            {
                return;
            }

            try
            {
                Console.WriteLine("Passing new user solution to Gurobi...");
                // A name that the model does not know throws here. The error is written to the
                // console and the solve continues.
                var gurobiUserSolution = GurobiUserSolution.ConvertToGurobiUserSolution(userSolution, _gurobiVariables);
                this.SetSolution(gurobiUserSolution.Variables, gurobiUserSolution.SolutionValues);
            }
            catch (Exception exception)
            {
                Console.WriteLine("Error when trying to submit user solution:\r\n" + exception.Message);
            }
        }
    }
}
