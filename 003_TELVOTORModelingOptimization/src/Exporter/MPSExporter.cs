namespace TELVOTOR.Modeling.Optimization.Exporter
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;

    using TELVOTOR.Modeling.Optimization.Configuration;
    using TELVOTOR.Modeling.Optimization.Enums;

    /// <summary>
    /// Writes a linear model to the stream as free MPS text: NAME, ROWS, COLUMNS (integer columns
    /// between INTORG/INTEND markers), RHS, RANGES, BOUNDS, SETS and ENDATA, in the layout
    /// <see cref="MpsReader"/> reads. The objective is the N row; a maximization objective is written
    /// negated as a minimization, because MPS has no sense of its own. Constants of constraint
    /// expressions are moved to the right-hand side.
    /// </summary>
    public class MPSExporter
    {
        private readonly Stream _filestream;

        private readonly StringBuilder _stringBuilder = new StringBuilder();

        public MPSExporter(Stream filestream)
        {
            this._filestream = filestream;
        }

        public void Write(Model model)
        {
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            // Under Lazy behavior the model's variable list is refreshed from its content before
            // the variables are listed.
            if (ModelScope.Current.ModelBehavior == ModelBehavior.Lazy)
            {
                model.UpdateVariablesFromModelContent();
            }

            var objective = GetWorkingObjective(model);
            var objectiveName = string.IsNullOrEmpty(objective.Name) ? "obj" : Clean(objective.Name);
            // The sign is applied to every objective coefficient in AddRow, so maximizing c·x
            // becomes minimizing -c·x. The optimum is the same, but the reported objective value
            // has the opposite sign.
            var objectiveSign = objective.Sense == ObjectiveSense.Maximize ? -1.0 : 1.0;
            if (objectiveSign < 0)
            {
                Console.WriteLine("WARNING: MPS files hold no objective sense. The maximization objective is written negated as a minimization.");
            }

            // Rows and columns are sorted by name, so the file does not depend on insertion order.
            var constraints = model.Constraints.OrderBy(c => c.Name).ToList();
            var rowNames = constraints.ToDictionary(c => c, c => Clean(c.Name));

            // Coefficients by variable, then by row, in the order rows are declared.
            var columns = new Dictionary<Variable, List<KeyValuePair<string, double>>>();
            // The objective row is added first, so it is the first entry of every column, matching
            // the ROWS order.
            this.AddRow(columns, objectiveName, objective.Expression, objectiveSign);
            var normalized = new Dictionary<Constraint, Expression>();
            foreach (var constraint in constraints)
            {
                normalized[constraint] = this.AddRow(columns, rowNames[constraint], constraint.Expression, 1.0);
            }

            // The union brings in variables that appear in rows but are not in the model's list.
            var variables = model.Variables.Union(columns.Keys).Distinct().OrderBy(v => v.Name).ToList();

            this.Line($"NAME {(string.IsNullOrWhiteSpace(model.Name) ? "none" : Clean(model.Name))}");

            this.Line("ROWS");
            this.Line($" N {objectiveName}");
            var rhs = new List<KeyValuePair<string, double>>();
            var ranges = new List<KeyValuePair<string, double>>();
            foreach (var constraint in constraints)
            {
                var name = rowNames[constraint];
                var constant = normalized[constraint].Constant;
                // The constant moves to the right-hand side: 2x + 3 in [5, 9] becomes 2x in [2,
                // 6].
                var lower = constraint.LowerBound - constant;
                var upper = constraint.UpperBound - constant;
                string type;
                if (!double.IsNegativeInfinity(lower) && !double.IsPositiveInfinity(upper))
                {
                    // Bounds closer than EPSILON make an equality row on the lower bound.
                    if (Math.Abs(lower - upper) < ModelScope.Current.EPSILON)
                    {
                        type = "E";
                    }
                    else
                    {
                        // A two-sided row is written as G with RHS = lower and RNG = upper -
                        // lower; [2, 6] gives RHS 2 and RNG 4.
                        type = "G";
                        ranges.Add(new KeyValuePair<string, double>(name, upper - lower));
                    }

                    rhs.Add(new KeyValuePair<string, double>(name, lower));
                }
                else if (!double.IsNegativeInfinity(lower))
                {
                    type = "G";
                    rhs.Add(new KeyValuePair<string, double>(name, lower));
                }
                else
                {
                    // A row without any finite bound is kept, with an upper bound of 1e+100.
                    type = "L";
                    // An upper-only row is written as L. A row with both bounds infinite gets
                    // 1e100.
                    rhs.Add(new KeyValuePair<string, double>(name, double.IsPositiveInfinity(upper) ? 1e100 : upper));
                }

                this.Line($" {type} {name}");
            }

            this.Line("COLUMNS");
            var inIntegerBlock = false;
            foreach (var variable in variables)
            {
                var isInteger = variable.Type == VariableType.Integer;
                // A marker is written only where integer-ness changes. Since columns are sorted by
                // name, integer columns may form several INTORG/INTEND blocks. Binary columns stay
                // outside the markers and are marked BV in BOUNDS.
                if (isInteger != inIntegerBlock)
                {
                    this.Line(isInteger ? " MARKER 'MARKER' 'INTORG'" : " MARKER 'MARKER' 'INTEND'");
                    inIntegerBlock = isInteger;
                }

                var name = Clean(variable.Name);
                if (!columns.TryGetValue(variable, out var entries) || entries.Count == 0)
                {
                    // A variable in no row is kept in the model through a zero objective coefficient.
                    entries = new List<KeyValuePair<string, double>> { new KeyValuePair<string, double>(objectiveName, 0.0) };
                }

                foreach (var entry in entries)
                {
                    this.Line($" {name} {entry.Key} {Format(entry.Value)}");
                }
            }

            // Closes a block still open after the last integer column.
            if (inIntegerBlock)
            {
                this.Line(" MARKER 'MARKER' 'INTEND'");
            }

            this.Line("RHS");
            // Zero right-hand sides are left out; MPS reads a missing RHS as zero.
            foreach (var entry in rhs.Where(r => r.Value != 0.0))
            {
                this.Line($" RHS {entry.Key} {Format(entry.Value)}");
            }

            if (ranges.Count > 0)
            {
                this.Line("RANGES");
                foreach (var entry in ranges)
                {
                    this.Line($" RNG {entry.Key} {Format(entry.Value)}");
                }
            }

            this.Line("BOUNDS");
            foreach (var variable in variables)
            {
                this.WriteBounds(variable);
            }

            var sets = model.SOS1Sets.Select(s => Tuple.Create(s, SOSType.S1))
                .Concat(model.SOS2Sets.Select(s => Tuple.Create(s, SOSType.S2)))
                .Concat(model.SOS3Sets.Select(s => Tuple.Create(s, SOSType.S3)))
                .ToList();
            if (sets.Count > 0)
            {
                this.Line("SETS");
                var setNumber = 0;
                foreach (var set in sets)
                {
                    // Sets are numbered SOS1, SOS2, … across all three types, in the order S1, S2,
                    // S3.
                    var setName = $"SOS{++setNumber}";
                    this.Line($" {set.Item2} {setName}");
                    var noWeight = 0;
                    foreach (var member in set.Item1)
                    {
                        // A NaN weight is replaced by a running counter, as in the LP export.
                        var weight = double.IsNaN(member.Value) ? ++noWeight : member.Value;
                        // Member names are cleaned the same way as column names, so they match the
                        // COLUMNS entries.
                        this.Line($" {setName} {Clean(member.Key.Name)} {Format(weight)}");
                    }
                }
            }

            this.Line("ENDATA");

            // GetBytes writes no byte-order mark. The stream is flushed but left open.
            var bytes = Encoding.UTF8.GetBytes(this._stringBuilder.ToString());
            this._filestream.Write(bytes, 0, bytes.Length);
            this._filestream.Flush();
        }

        private static string Clean(string name)
        {
            // Only whitespace is replaced, since free MPS splits fields on whitespace. Other
            // characters are kept as they are.
            return string.Concat(name.Select(c => char.IsWhiteSpace(c) ? '_' : c));
        }

        /// <summary>
        /// Finite numbers are written in the invariant format. The reader parses with the en-US
        /// culture, so an infinite bound is written with that culture's symbol.
        /// </summary>
        private static string Format(double value)
        {
            return double.IsInfinity(value)
                       ? value.ToString(CultureInfo.GetCultureInfo("en-US"))
                       : value.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Like the LP export: no objective gives an empty one, objectives on one priority level are
        /// merged, several levels can not be written.
        /// </summary>
        private static Objective GetWorkingObjective(Model model)
        {
            if (model.ObjectivesCount == 0)
            {
                return new Objective(Expression.EmptyExpression, string.Empty, ObjectiveSense.Minimize);
            }

            if (model.ObjectivesCount == 1)
            {
                return model.Objectives.Single();
            }

            if (model.ObjectiveStagesCount == 1)
            {
                // All objectives share one level here, so the first one's level selects them all.
                return model.GetMergedObjectiveForPriorityLevel(model.Objectives.First().PriorityLevel);
            }

            throw new NotSupportedException("The model has objectives on more than one priority level. MPS files hold only one objective.");
        }

        /// <summary>
        /// Adds the row's coefficients to the columns and returns the normalized expression.
        /// </summary>
        private Expression AddRow(Dictionary<Variable, List<KeyValuePair<string, double>>> columns, string rowName, Expression expression, double sign)
        {
            var normalized = expression.Normalize();
            if (!normalized.IsLinear)
            {
                throw new NotSupportedException($"Row {rowName} is not linear and can not be written to an MPS file.");
            }

            foreach (var term in normalized.Terms.GroupBy(t => t.Variable))
            {
                if (!columns.TryGetValue(term.Key, out var entries))
                {
                    entries = new List<KeyValuePair<string, double>>();
                    columns.Add(term.Key, entries);
                }

                // Terms of one variable are summed into a single coefficient: 2x + 3x gives 5.
                entries.Add(new KeyValuePair<string, double>(rowName, sign * term.Sum(t => t.Factor)));
            }

            return normalized;
        }

        /// <summary>
        /// Writes the bound lines.
        /// </summary>
        private void WriteBounds(Variable variable)
        {
            var name = Clean(variable.Name);
            var lower = variable.LowerBound;
            var upper = variable.UpperBound;
            if (variable.Type == VariableType.Binary)
            {
                this.Line($" BV BND {name}");
                // A binary column gets UP and LO lines only when its bounds differ from [0, 1].
                if (upper != 1.0)
                {
                    this.Line($" UP BND {name} {Format(upper)}");
                }

                if (lower != 0.0 || upper != 1.0)
                {
                    this.Line($" LO BND {name} {Format(lower)}");
                }

                return;
            }

            if (double.IsNegativeInfinity(lower) && double.IsPositiveInfinity(upper))
            {
                this.Line($" FR BND {name}");
                return;
            }

            if (lower == upper)
            {
                this.Line($" FX BND {name} {Format(lower)}");
                return;
            }

            if (!double.IsPositiveInfinity(upper))
            {
                this.Line($" UP BND {name} {Format(upper)}");
            }

            // No LO line for 0, because MPS takes 0 as the default lower bound.
            if (lower != 0.0)
            {
                this.Line($" LO BND {name} {Format(lower)}");
            }
        }

        private void Line(string text)
        {
            // Lines always end with '\n', whatever the platform.
            this._stringBuilder.Append(text).Append('\n');
        }
    }
}
