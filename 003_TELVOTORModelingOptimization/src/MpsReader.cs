/*
 * Parses a text MPS stream into the given model. ReadMPS switches the thread culture to en-US so
 * numbers parse with a dot as decimal separator, then walks the lines: a line equal to a section
 * name selects the active handler, and every other line goes to that handler. The handlers record
 * rows, coefficients, right hand sides, ranges, bounds and SOS members in dictionaries keyed by
 * name. COLUMNS, BOUNDS and SETS lines look up rows and variables declared earlier and throw
 * KeyNotFoundException otherwise. Only after the whole stream is read are rows turned into
 * constraints and objectives and the SOS sets added.
 */
namespace TELVOTOR.Modeling.Optimization
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;

    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Importer.MPS;

    /// <summary>
    /// Imports a problem in the .mps format and adds it to the model.
    /// </summary>
    internal class MpsReader
    {
        #region Constants and Fields

        /// <summary>
        /// RANGES value per row name, applied in AddConstraintsAndObjectiveToModel according to the
        /// row's type; a second range for the same row throws from Dictionary.Add.
        /// </summary>
        private readonly Dictionary<string, double> _constraintRange = new Dictionary<string, double>();

        /// <summary>
        /// Row sense per row name, filled from ROWS.
        /// </summary>
        private readonly Dictionary<string, MpsConstraintType> _constraintTypes =
            new Dictionary<string, MpsConstraintType>();

        /// <summary>
        /// Linear sum per row name; COLUMNS appends terms to these, and every entry becomes a
        /// constraint or objective at the end.
        /// </summary>
        private readonly Dictionary<string, SumExpressionBuilder> _constraints =
            new Dictionary<string, SumExpressionBuilder>();

        /// <summary>
        /// Right hand side per row name; seeded with 0 for each declared row when the RHS header is
        /// met.
        /// </summary>
        private readonly Dictionary<string, double> _constraintsRhs = new Dictionary<string, double>();

        private readonly Model _model;

        /// <summary>
        /// SOS set name mapped to its variable weights and set type; members are added by SETS
        /// lines that follow the set's header line.
        /// </summary>
        private readonly Dictionary<string, Tuple<Dictionary<Variable, double>, SOSType>>
            _sosSets = new Dictionary<string, Tuple<Dictionary<Variable, double>, SOSType>>();

        /// <summary>
        /// Variables by name, created the first time a name appears in COLUMNS; only these names
        /// can be bounded or placed in SOS sets.
        /// </summary>
        private readonly Dictionary<string, Variable> _variables = new Dictionary<string, Variable>();

        /// <summary>
        /// Integer between INTORG and INTEND markers in COLUMNS, Continuous otherwise; applied to
        /// each variable as its coefficient lines are read.
        /// </summary>
        private VariableType _variableType = VariableType.Continuous;

        #endregion

        #region Constructors and Destructors

        public MpsReader(Model model)
        {
            this._model = model;
        }

        #endregion

        #region Enums

        /// <summary>
        /// Bound codes from the first field of a BOUNDS line; UP has value 0, so text that
        /// Enum.TryParse cannot parse is treated as UP.
        /// </summary>
        internal enum MpsBoundType
        {
            #region Constants and Fields

            UP,

            LO,

            FX,

            FR,

            BV,

            /// <summary>
            /// Lower bound minus infinity; this reader also sets the upper bound to 0.
            /// </summary>
            MI,

            LI,

            /// <summary>
            /// Lower bound 0; the upper bound is left as it is.
            /// </summary>
            PL,

            UI

            #endregion
        }

        #endregion

        /// <summary>
        /// Row sense from the first field of a ROWS line; E has value 0, so an unparsable code
        /// becomes an equality row.
        /// </summary>
        internal enum MpsConstraintType
        {
            #region Constants and Fields

            /// <summary>
            /// Equality: both bounds equal the RHS.
            /// </summary>
            E,

            /// <summary>
            /// Less or equal: the RHS is the upper bound.
            /// </summary>
            L,

            /// <summary>
            /// Greater or equal: the RHS is the lower bound.
            /// </summary>
            G,

            /// <summary>
            /// Free row, read as an objective.
            /// </summary>
            N

            #endregion
        }

        #region Public Methods and Operators

        public void ReadMPS(Stream filestream)
        {
            // numbers in the file are parsed with the en-US culture
            var prevUser = Thread.CurrentThread.CurrentCulture;
            // Both cultures are saved so they can be put back after the model has been filled.
            var prevUi = Thread.CurrentThread.CurrentUICulture;
            var ci = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;

            // Section name to line handler; each data line goes to the handler of the most recent
            // section header.
            var context = new Dictionary<string, Action<string>>();
            context.Add(
                "ROWS",
                (s) =>
                    {
                        // Rows Section declares Constraints
                        var splitLine = s.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        // ROWS lines are "type name": the type is the first field and the name the
                        // last, and a repeated row name throws from Dictionary.Add.
                        var constraintName = splitLine.Last();
                        var constraitnType = splitLine.First();
                        this._constraints.Add(constraintName, new SumExpressionBuilder());
                        MpsConstraintType mpsConstraintType;
                        Enum.TryParse(constraitnType, true, out mpsConstraintType);
                        this._constraintTypes.Add(constraintName, mpsConstraintType);
                    });
            context.Add(
                "COLUMNS",
                (s) =>
                    {
                        // COLUMNS Section declares the variables with the linear coefficients
                        if (s.Contains("INTORG"))
                        {
                            // Any line containing INTORG or INTEND is taken as a marker and
                            // switches the type applied to the variable lines that follow.
                            this._variableType = VariableType.Integer;
                            return;
                        }

                        if (s.Contains("INTEND"))
                        {
                            this._variableType = VariableType.Continuous;
                            return;
                        }

                        // A data line is the variable name followed by pairs of row name and
                        // coefficient.
                        var splitLine = s.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        var variableName = splitLine.First();
                        // A variable is created once, on its first line; later lines for the same
                        // name add further coefficients to the same instance.
                        if (!this._variables.ContainsKey(variableName))
                        {
                            var variable = new Variable(variableName, type: VariableType.Continuous);
                            this._variables.Add(variableName, variable);
                        }

                        // Skip(1).Count() is the number of fields after the name; for "x1 c1 2.5
                        // obj 1" it is 4, so i takes 0 and 2 and reads the pairs (c1, 2.5) and
                        // (obj, 1). A row name not declared in ROWS throws KeyNotFoundException.
                        for (var i = 0; i < splitLine.Skip(1).Count(); i = i + 2)
                        {
                            // add the coefficients to the linear sum of the called constraints
                            this._constraints[splitLine[1 + i]]
                                .Add(new Term(this._variables[variableName], double.Parse(splitLine[i + 2])));
                            // The type is reassigned per pair, so the marker state at the
                            // variable's last line with a pair decides its type; a line with only
                            // a name leaves the type unchanged.
                            this._variables[variableName].Type = this._variableType;
                        }
                    });
            context.Add(
                "RHS",
                (s) =>
                    {
                        // RHS Section declares the RHS values
                        var splitLine = s.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        // The first field names the RHS vector and is ignored; the pairs overwrite
                        // the zero defaults, and entries for rows never declared are stored but
                        // never used.
                        for (var i = 0; i < splitLine.Skip(1).Count(); i = i + 2)
                        {
                            this._constraintsRhs[splitLine[1 + i]] = double.Parse(splitLine[i + 2]);
                        }
                    });
            context.Add(
                "RANGES",
                (s) =>
                    {
                        // RANGES Section declares the range of the constraints
                        var splitLine = s.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        // As in RHS, the pairs follow an ignored vector name; ranges are only
                        // stored here and applied once all rows are built.
                        for (var i = 0; i < splitLine.Skip(1).Count(); i = i + 2)
                        {
                            this._constraintRange.Add(splitLine[1 + i], double.Parse(splitLine[i + 2]));
                        }
                    });
            context.Add(
                "BOUNDS",
                (s) =>
                    {
                        // BOUNDS Section declares the lower and upper bounds of variables or sets variables to binary
                        var splitLine = s.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        MpsBoundType mpsBoundType;
                        // Fields are type, bound vector name, variable name and, for most types, a
                        // value; this split also accepts tabs, unlike the other sections.
                        Enum.TryParse(splitLine.First(), true, out mpsBoundType);
                        string lastField;
                        string variableName;
                        // For FR, MI, PL and BV the last field is never parsed, so lines without a
                        // value field work for these types.
                        lastField = splitLine.Last();
                        // The third field is the variable; a line with fewer than three fields
                        // makes Single throw, and a variable not seen in COLUMNS throws at the
                        // lookup below.
                        variableName = splitLine.Skip(2).Take(1).Single().Trim();

                        var variable = this._variables[variableName];
                        // Every case except UP, LO and PL writes both bounds, so a later line of
                        // those other types replaces bounds set by earlier lines for the same
                        // variable.
                        switch (mpsBoundType)
                        {
                            case MpsBoundType.UP:
                                variable.UpperBound = double.Parse(lastField);
                                // UP leaves the lower bound as it is, so a LO, MI or FR line read
                                // earlier for the same variable is kept.
                                break;

                            case MpsBoundType.LO:
                                variable.LowerBound = double.Parse(lastField);
                                break;

                            case MpsBoundType.FX:
                                variable.LowerBound = variable.UpperBound = double.Parse(lastField);
                                break;

                            case MpsBoundType.FR:
                                variable.LowerBound = double.NegativeInfinity;
                                variable.UpperBound = double.PositiveInfinity;
                                break;

                            case MpsBoundType.BV:
                                variable.LowerBound = 0;
                                variable.UpperBound = 1;
                                variable.Type = VariableType.Binary;
                                break;

                            case MpsBoundType.MI:
                                variable.LowerBound = double.NegativeInfinity;
                                variable.UpperBound = 0;
                                break;

                            case MpsBoundType.PL:
                                variable.LowerBound = 0;
                                break;

                            case MpsBoundType.LI:
                                variable.LowerBound = double.Parse(lastField);
                                variable.UpperBound = double.PositiveInfinity;
                                variable.Type = VariableType.Integer;
                                break;

                            case MpsBoundType.UI:
                                variable.Type = VariableType.Integer;
                                variable.LowerBound = 0;
                                variable.UpperBound = double.Parse(lastField);
                                break;

                            // Reached only by numeric type text that Enum.TryParse accepts but
                            // that matches no member, since other unparsable text already became
                            // UP.
                            default:
                                throw new MpsParsingException(
                                    "We do not support Variable bounds other than UP, LO, FX, FR, BV, MI, PL, LI and UI");
                        }
                    });
            context.Add(
                "SETS",
                (s) =>
                    {
                        // SETS Section declares or adds to special order sets
                        var splitLine = s.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        // Two fields are a set header "type name"; three fields are a member line
                        // "set variable weight".
                        if (splitLine.Length == 2)
                        {
                            SOSType setType;
                            Enum.TryParse(splitLine[0], true, out setType);
                            // Declaring the same set name twice throws from Dictionary.Add.
                            this._sosSets.Add(splitLine[1], new Tuple<Dictionary<Variable, double>, SOSType>(new Dictionary<Variable, double>(), setType));
                        }
                        else if (splitLine.Length == 3)
                        {
                            // The set must have been declared by an earlier header line, and a
                            // variable listed twice in one set throws from Dictionary.Add.
                            this._sosSets[splitLine[0]].Item1.Add(this._variables[splitLine[1]], double.Parse(splitLine[2]));
                        }
                        else
                        {
                            throw new MpsParsingException("We expect each row of an SOS set to consist of 3 fields, the name of the set, the name of a variable and the coefficient");
                        }
                    });
            // Lines after ENDATA are accepted and ignored.
            context.Add("ENDATA", (s) => { });
            // Empty until the first section header, so a data line before any header throws
            // KeyNotFoundException at the handler lookup.
            var currentContext = string.Empty;
            using (var reader = new StreamReader(filestream))
            {
                var count = 0;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Lines are trimmed before matching, so indentation does not matter; blank
                    // lines and lines starting with a backslash, slash or asterisk are skipped
                    // without being counted.
                    line = line.Trim();

                    if (string.IsNullOrEmpty(line) || line.StartsWith(@"\") || line.StartsWith("/") || line.StartsWith("*"))
                    {
                        continue;
                    }

                    // count tracks non-skipped lines only; the first of them must be the NAME
                    // line.
                    if (count.Equals(0))
                    {
                        // The second whitespace-separated field becomes the model name; a NAME
                        // line without it makes Single throw.
                        if (line.StartsWith("NAME"))
                        {
                            // the model name is the second field of the NAME line
                            this._model.Name = line.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)
                                                .Skip(1).Take(1).Single();
                        }
                        else
                        {
                            throw new MpsParsingException("The first line has to start with the word 'NAME'");
                        }
                    }
                    else if (context.ContainsKey(line))
                    {
                        // Only a line exactly equal to a section name switches the handler; a
                        // header line with extra text is handed to the current handler instead.
                        currentContext = line;
                        if (line == "RHS")
                        {
                            // RHS needs default values, other sections do not declare the RHS value when 0
                            foreach (var kvp in this._constraints)
                            {
                                // Zero defaults cover rows omitted from RHS; they are seeded only
                                // for rows declared so far, and a second RHS header throws from
                                // Dictionary.Add on the repeated keys.
                                this._constraintsRhs.Add(kvp.Key, 0);
                            }
                        }
                    }
                    else
                    {
                        context[currentContext](line);
                    }

                    count++;
                }
            }

            // Rows are built only after the whole stream is read, so RHS and RANGES entries are
            // complete when bounds are assigned.
            this.AddConstraintsAndObjectiveToModel();

            // SOS sets are added after the constraints and objectives, with the weights collected
            // in SETS.
            foreach (var sosset in this._sosSets)
            {
                this._model.AddSOS(sosset.Value.Item1, sosset.Value.Item2);
            }

            // Restores the cultures saved at the start.
            Thread.CurrentThread.CurrentCulture = prevUser;
            Thread.CurrentThread.CurrentUICulture = prevUi;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each ROWS entry becomes exactly one constraint or objective. A row with no entry in the
        /// RHS section keeps a right hand side of zero, whether or not the RHS header was present.
        /// </summary>
        private void AddConstraintsAndObjectiveToModel()
        {
            // add constraints and objective(N-tag constraint) to the model
            foreach (var kvp in this._constraints)
            {
                // The expression is built once and used either for the constraint or, for an N
                // row, for the objective.
                var sumExpression = kvp.Value.ToExpression();
                var name = kvp.Key;

                var con = new Constraint(sumExpression);
                con._name = name;
                if (!this._constraintsRhs.ContainsKey(con.Name))
                {
                    this._constraintsRhs[con.Name] = 0;
                }

                var contype = this._constraintTypes[name];
                switch (contype)
                {
                    case MpsConstraintType.E:
                        // an equality constraint has its right hand side as lower and upper bound
                        con.LowerBound = con.UpperBound = this._constraintsRhs[con.Name];

                        // Example: an E row with RHS 10 and range 3 gets bounds [10, 13]; with
                        // range -2 it gets [8, 10].
                        if (this._constraintRange.ContainsKey(con.Name))
                        {
                            // if a range is specified in the RANGES section, the row's sense and right hand side value change
                            if (this._constraintRange[con.Name] >= 0)
                            {
                                con.UpperBound = con.LowerBound + this._constraintRange[con.Name];
                            }
                            else
                            {
                                // RHS becomes the upper bound
                                con.LowerBound = con.UpperBound + this._constraintRange[con.Name];
                            }
                        }

                        this._model.AddConstraint(con, name);
                        break;

                    case MpsConstraintType.L:
                        // less or equal for lhs smaller/equal rhs requires an upper bound
                        con.UpperBound = this._constraintsRhs[con.Name];
                        // Example: an L row with RHS 5 and range 3 or -3 gets bounds [2, 5];
                        // without a range only the upper bound is assigned.
                        if (this._constraintRange.ContainsKey(con.Name))
                        {
                            // the absolute RANGES value gives the lower bound below the RHS
                            con.LowerBound = con.UpperBound - Math.Abs(this._constraintRange[con.Name]);
                        }

                        this._model.AddConstraint(con, name);
                        break;

                    case MpsConstraintType.G:
                        // greater then or equal requires a lower bound
                        // LHS>=RHS
                        con.LowerBound = this._constraintsRhs[con.Name];
                        // Example: a G row with RHS 4 and range 3 or -3 gets bounds [4, 7].
                        if (this._constraintRange.ContainsKey(con.Name))
                        {
                            // the absolute RANGES value gives the upper bound above the RHS
                            con.UpperBound = con.LowerBound + Math.Abs(this._constraintRange[con.Name]);
                        }

                        this._model.AddConstraint(con, name);
                        break;

                    // The objective reuses the row's expression and name; RHS and RANGES entries
                    // for this row are not used, and every N row adds its own objective.
                    case MpsConstraintType.N:
                        // a row with an N tag is the objective
                        this._model.AddObjective(new Objective(sumExpression, name));
                        break;

                    default:
                        // Reached only by a numeric code outside the enum, since unparsable text
                        // already became E.
                        throw new MpsParsingException("A constraint needs to have a type defined");
                }
            }
        }

        #endregion
    }
}
