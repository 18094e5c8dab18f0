/*
 * Writes an optimisation model as LP-format text to a stream supplied by the caller. Write picks a
 * single objective, normalises and sorts the constraints, and maps each variable to a cleaned
 * name. It then appends the sections in order: name comment, objective, Subject To (including SOS3
 * rows), Bounds, General, Binary, SOS and End. Variables must run before General and Binary
 * because it fills the integer and binary sets those two print. All text is buffered in one
 * StringBuilder and only encoded and written at the end; the stream is flushed but not closed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using TELVOTOR.Modeling.Common;
using TELVOTOR.Modeling.Optimization.Configuration;
using TELVOTOR.Modeling.Optimization.Enums;
using TELVOTOR.Modeling.Optimization.Interfaces;

namespace TELVOTOR.Modeling.Optimization.Exporter
{
    public class LPExporter
    {
        private readonly StringBuilder _stringBuilder;
        /// <summary>
        /// Filled by Variables() with binary and integer variables respectively; read by Binary()
        /// and General().
        /// </summary>
        private readonly HashSet<Variable> _binaryVariables;
        /// <summary>
        /// Encoding.Default is used for the final byte conversion, so the bytes depend on the
        /// runtime's default encoding.
        /// </summary>
        private readonly System.Text.Encoding _encoder;
        private readonly System.IO.Stream _filestream;
        private readonly HashSet<Variable> _generalVariables;
        private Model _model;
        private List<Constraint> _constraints;
        private Objective _objective;
        /// <summary>
        /// Built in Write from model.Variables. Every section looks names up here, so each variable
        /// referenced by a constraint or SOS set must be among model.Variables.
        /// </summary>
        private Dictionary<Variable, string> _variableNames;

        public LPExporter(System.IO.Stream filestream)
        {
            this._filestream = filestream;
            this._stringBuilder = new StringBuilder();
            this._encoder = System.Text.Encoding.Default;
            this._generalVariables = new HashSet<Variable>();
            this._binaryVariables = new HashSet<Variable>();
            this._constraints = new List<Constraint>();
        }

        public void Write(Model model)
        {
            // In lazy mode, the model's variable list is refreshed from its content before any
            // name is looked up.
            if (ModelScope.Current.ModelBehavior == ModelBehavior.Lazy)
            {
                model.UpdateVariablesFromModelContent();
            }
            this._model = model;

            this._objective = this.GetWorkingObjective();
            // When no single objective can be formed, nothing is written and the stream is left
            // untouched.
            if (this._objective == null) return;

            // Constraints are copied with normalised expressions and cleaned names, then ordered
            // by name.
            this._constraints = model.Constraints.Select(con => new Constraint(con.Expression.Normalize(), con.Name.RemoveUnsupportedCharacters(), con.LowerBound, con.UpperBound)).OrderBy(c => c.Name).ToList();
            this._variableNames = model.Variables.ToDictionary(key => key, value => value.Name.RemoveUnsupportedCharacters());
            this.ModelName();
            this.Objective();
            this.Constraints();

            this.Variables();

            this.General();
            this.Binary();

            this.SOS();

            this.End();
            // Encoding and writing happen only after every section is built, so an exception while
            // building, such as a non-binary SOS3 member, leaves the stream unwritten.
            var bytes = this._encoder.GetBytes(this._stringBuilder.ToString());
            this._filestream.Write(bytes, 0, bytes.Length);

            this._filestream.Flush();
        }

        /// <summary>
        /// With zero objectives, an empty Minimize objective is returned so the file still has an
        /// objective section, and a single objective is used as it is. Several objectives sharing
        /// one priority stage are merged by the model; several stages cannot be expressed, so null
        /// is returned and Write stops.
        /// </summary>
        private Objective GetWorkingObjective()
        {
            if (this._model.ObjectivesCount == 0)
            {
                return new Objective(Expression.EmptyExpression, string.Empty, ObjectiveSense.Minimize);
            }
            if (this._model.ObjectivesCount == 1)
            {
                return this._model.Objectives.Single();
            }

            if (this._model.ObjectiveStagesCount == 1)
            {
                var stage = this._model.Objectives.First().PriorityLevel;

                Console.WriteLine("Found more than 1 Objective when trying to Export to LP. Since all Objectives have ObjectiveStage/Priority {0}, we will merge them into a single Objective. NOTE: When reading the LP, only the MERGED Objective will/can be restored. You will lose information of the indepentent Objectives.", stage);

                if (this._model.Objectives.Any(o => o.Sense == ObjectiveSense.Maximize))
                {
                    Console.WriteLine(
                        "WARNING: At least one of your Objectives was using ObjectiveSense.Maximize. The Objective.Expression will be multiplied with '-1' and the Sense will be set to Minimize. This may change the Sign of the Solution's ObjectiveValue. The Variable Assignments will not be affected.");
                }
                return this._model.GetMergedObjectiveForPriorityLevel(stage);
            }

            Console.WriteLine("Your Model contains Objectives with more than 1 ObjectiveStage/PriorityLevel. This is not supported in LP files. Model will not be exported.");
            return null;
        }

        /// <summary>
        /// Names are laid out on lines of about 75 characters. currlength counts each name plus its
        /// leading space, and a name that would push it past 75 starts a new line indented by one
        /// space: with 70 used and a 6-character name, 77 &gt; 75, so the name wraps.
        /// </summary>
        private void Binary()
        {
            if (this._binaryVariables.Count > 0)
            {
                this._stringBuilder.AppendLine("Binary");

                int currlength = 0;

                foreach (var bvar in this._binaryVariables.SortValuesIfDeterministicModeEnabled())
                {
                    var bName = this._variableNames[bvar];
                    if (currlength + bName.Length + 1 > 75)
                    {
                        this._stringBuilder.Append("\n ").Append(bName);
                        currlength = bName.Length + 1;
                    }
                    else
                    {
                        this._stringBuilder.Append(" ").Append(bName);
                        currlength += bName.Length + 1;
                    }
                }
                this._stringBuilder.AppendLine();
            }
        }

        private void Constraints()
        {
            this._stringBuilder.AppendLine("Subject To");
            foreach (var con in this._constraints.SortValuesIfDeterministicModeEnabled())
            {
                // A range is split only when both bounds are finite and different: 2 <= c <= 5
                // becomes c_LB (>= 2) and c_UB (<= 5), which share the same expression. Equal
                // bounds stay one equality row, and one-sided constraints pass through unchanged.
                if (!double.IsNegativeInfinity(con.LowerBound)
                    && !double.IsPositiveInfinity(con.UpperBound)
                    && Math.Abs(con.LowerBound - con.UpperBound) > ModelScope.Current.EPSILON)
                {
                    var upper = new Constraint(con.Expression, con.Name + "_UB", double.NegativeInfinity, con.UpperBound);
                    var lower = new Constraint(con.Expression, con.Name + "_LB", con.LowerBound, double.PositiveInfinity);
                    this.ProcessConstraint(lower);
                    this.ProcessConstraint(upper);
                }
                else
                {
                    this.ProcessConstraint(con);
                }
            }
            var setNo = 1;
            // SOS3 sets are written as ordinary constraint rows named S3_set1, S3_set2 and so on,
            // requiring their binary members to sum to exactly 1. A non-binary member raises
            // ArgumentException.
            foreach (var sosSet in this._model.SOS3Sets)
            {
                var prefix = $"{SOSType.S3}_set{setNo}: ";
                setNo++;
                var members = string.Empty;
                foreach (var member in sosSet)
                {
                    members += " + " + this._variableNames[member.Key];
                    if (member.Key.Type != VariableType.Binary)
                    {
                        throw new ArgumentException($"The member {member.Key.Name} (Stripped Name is {this._variableNames[member.Key]}) of the SOS3 set is not binary (VariableType = Binary).");
                    }
                }

                // Strips the " + " added before the first member.
                members = members.TrimStart('+', ' ');

                this._stringBuilder.Append(prefix).Append(members).AppendLine(" = 1");
            }
        }

        private void End()
        {
            this._stringBuilder.AppendLine("End");
        }

        private void General()
        {
            if (this._generalVariables.Count > 0)
            {
                this._stringBuilder.AppendLine("General");

                var currlength = 0;

                foreach (var gvar in this._generalVariables.SortValuesIfDeterministicModeEnabled())
                {
                    var gName = this._variableNames[gvar];
                    // Wraps the same way as Binary, except that the line breaks as soon as the
                    // total reaches exactly 75.
                    if (currlength + gName.Length + 1 >= 75)
                    {
                        this._stringBuilder.Append("\n ").Append(gName);
                        currlength = gName.Length + 1;
                    }
                    else
                    {
                        this._stringBuilder.Append(" ").Append(gName);
                        currlength += gName.Length + 1;
                    }
                }
                this._stringBuilder.AppendLine();
            }
        }

        private void ModelName()
        {
            // The LP comment line starts with a backslash; "none" is written when the cleaned name
            // is null.
            this._stringBuilder.Append(@"\").AppendLine(this._model.Name.RemoveUnsupportedCharacters() ?? "none");
        }

        private void Objective()
        {
            // The name of the sense enum (Minimize or Maximize) is written as the section header.
            this._stringBuilder.AppendLine(this._objective.Sense.ToString());
            // A label is written only for a non-empty name, and the expression follows on the same
            // line.
            if (this._objective.Name != null && !this._objective.Name.Equals(string.Empty))
            {
                this._stringBuilder.Append(" ").Append(this._objective.Name.RemoveUnsupportedCharacters()).Append(":");
            }

            IExpressionVisitor<string> visitor = new LPStringExprVisitor(this._variableNames);

            this._stringBuilder.Append(" ").AppendLine(visitor.Visit(this._objective.Expression.Normalize()));
        }

        /// <summary>
        /// Writes one row: an optional label, the expression text, then one relation chosen in this
        /// order. It is an equality when the bounds match within EPSILON, else &gt;= for a finite
        /// lower bound, else &lt;= for a finite upper bound; a row with neither bound gets &lt;=
        /// 1e+100.
        /// </summary>
        private void ProcessConstraint(Constraint constraint)
        {
            if (constraint.Name != null && !constraint.Name.Equals(string.Empty))
            {
                this._stringBuilder.Append(" ").Append(constraint.Name).Append(":");
            }
            IExpressionVisitor<string> visitor = new LPStringExprVisitor(this._variableNames);
            var constraintExpression = constraint.Expression.Normalize();
            this._stringBuilder.Append(" ").Append(visitor.Visit(constraintExpression));

            // The expression's constant is moved to the right-hand side: a constant of 3 with
            // lower bound 5 prints >= 2.
            double bound = constraint.LowerBound - constraintExpression.Constant;

            if (Math.Abs(constraint.LowerBound - constraint.UpperBound) < ModelScope.Current.EPSILON)
            {
                this._stringBuilder.Append(" = ").AppendLine(bound.ToString(CultureInfo.InvariantCulture));
                return;
            }
            if (!double.IsNegativeInfinity(constraint.LowerBound))
            {
                this._stringBuilder.Append(" >= ").AppendLine(bound.ToString(CultureInfo.InvariantCulture));
                return;
            }
            if (!double.IsPositiveInfinity(constraint.UpperBound))
            {
                bound = constraint.UpperBound - constraint.Expression.Constant;
                this._stringBuilder.Append(" <= ").AppendLine(bound.ToString(CultureInfo.InvariantCulture));
                return;
            }
            this._stringBuilder.Append(" <= ").AppendLine("1e+100");
        }

        private void SOS()
        {
            // The SOS section appears only when SOS1 or SOS2 sets exist; SOS3 sets were already
            // written under Subject To.
            if (this._model.SOS1Sets.Any() || this._model.SOS2Sets.Any())
            {
                this._stringBuilder.AppendLine("SOS");
                // One counter runs across both kinds, so two SOS1 sets and one SOS2 set are named
                // S1_set1, S1_set2 and S2_set3.
                var counter = 0;
                foreach (var sosset in this._model.SOS1Sets)
                {
                    this.WriteSOS(sosset, SOSType.S1, ++counter);
                }
                foreach (var sosset in this._model.SOS2Sets)
                {
                    this.WriteSOS(sosset, SOSType.S2, ++counter);
                }
            }
        }

        private void Variables()
        {
            //Upperbound and Lowerbound
            var isBoundsWritten = false;
            // The Bounds header is written when the first variable is reached, so any model with
            // variables gets the section even if no bound line follows.
            foreach (var variable in this._model.Variables.OrderBy(v => v.Name))
            {
                if (!isBoundsWritten)
                {
                    this._stringBuilder.AppendLine("Bounds");
                    isBoundsWritten = true;
                }
                // LP's default bounds are 0 and +Inf, so a line is written only when the lower
                // bound differs from 0 or the upper bound is finite. A variable x unbounded below
                // and bounded above by 10 prints " -Inf <= x <= 10".
                if (Math.Abs(variable.LowerBound - 0) > ModelScope.Current.EPSILON || !double.IsPositiveInfinity(variable.UpperBound))
                {
                    var lowerBound = !double.IsNegativeInfinity(variable.LowerBound)
                                         ? variable.LowerBound.ToString(CultureInfo.InvariantCulture)
                                         : "-Inf";

                    var upperBound = !double.IsPositiveInfinity(variable.UpperBound)
                                         ? variable.UpperBound.ToString(CultureInfo.InvariantCulture)
                                         : "+Inf";
                    this._stringBuilder.Append(" ").Append(lowerBound).Append(" <= ").Append(this._variableNames[variable]).Append(" <= ").AppendLine(upperBound);
                }

                // Integer and binary variables are recorded here for the General and Binary
                // sections written afterwards.
                switch (variable.Type)
                {
                    case VariableType.Integer:
                        this._generalVariables.Add(variable);
                        break;
                    case VariableType.Binary:
                        this._binaryVariables.Add(variable);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Writes one SOS row, beginning " S1_set1: S1:: " and followed by name:weight pairs.
        /// </summary>
        private void WriteSOS(IDictionary<Variable, double> sosset, SOSType sosType, int counter)
        {
            int noWeight = 0;
            var row = $" {sosType}_set{counter}: {(sosType == SOSType.S1 ? "S1" : "S2")}:: ";
            foreach (var sosmember in sosset)
            {
                // Members with a NaN weight are numbered 1, 2, 3 and so on in enumeration order,
                // counting only NaN members; other weights are kept as they are.
                var weight = double.IsNaN(sosmember.Value) ? ++noWeight : sosmember.Value;
                // A row is kept to at most 560 characters, where the 2 covers the space and the
                // colon. A pair that would exceed this flushes the row and starts an indented
                // continuation line.
                if (row.Length + this._variableNames[sosmember.Key].Length + weight.ToString(CultureInfo.InvariantCulture).Length + 2 <= 560)
                {
                    row += $" {this._variableNames[sosmember.Key]}:{weight.ToString(CultureInfo.InvariantCulture)}";
                }
                else
                {
                    this._stringBuilder.AppendLine(row);
                    row = $"         {this._variableNames[sosmember.Key]}:{weight.ToString(CultureInfo.InvariantCulture)}";
                }
            }
            this._stringBuilder.AppendLine(row);
        }
    }
}
