/*
 * Parses a text model in LP file format and fills the given Model with constraints, SOS sets and
 * one objective. ReadLP maps each section keyword, aliases included, to a handler lambda. The main
 * loop skips blank and comment lines, reads the objective sense from the first remaining line,
 * switches section whenever a line equals a keyword, and passes every other line to the current
 * section's handler. Handlers share the variables dictionary, filled by AddVariable while
 * ParseExpression turns text into terms and constants. Bounds, generals, binary and sos lines can
 * only refer to variables that already appeared in the objective or a constraint.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.Globalization;

using TELVOTOR.Modeling.Optimization.Enums;

namespace TELVOTOR.Modeling.Optimization
{
    internal class LPReader
    {
        #region Fields

        /// <summary>
        /// Collects the objective's terms and constant across all objective lines; it becomes the
        /// Objective only after the whole file has been read.
        /// </summary>
        private readonly SumExpressionBuilder sumExpressionBuilder = new SumExpressionBuilder();

        private readonly List<ConstraintHelperClass> constraints = new List<ConstraintHelperClass>();

        private readonly Model model;

        /// <summary>
        /// Set only while handling the first objective line; it becomes obj when that line has no
        /// colon.
        /// </summary>
        private string objectiveName;

        /// <summary>
        /// Set from the first significant line, which must name the sense.
        /// </summary>
        private ObjectiveSense sense;

        /// <summary>
        /// Name-to-variable map shared by all section handlers; AddVariable reuses an existing
        /// entry, so repeated names resolve to one Variable.
        /// </summary>
        private readonly Dictionary<string, Variable> variables = new Dictionary<string, Variable>();

        #endregion

        #region Constructors and Destructors

        public LPReader(Model model)
        {
            this.model = model;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Read a *.lp file and create a model from that file.
        /// </summary>
        public void ReadLP(Stream filestream)
        {
            // The thread culture is switched to en-US for the parse and put back after the
            // objective has been added.
            var ci = Thread.CurrentThread.CurrentCulture;
            var uiCi = Thread.CurrentThread.CurrentUICulture;
            var ciUsCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture = ciUsCulture;
            Thread.CurrentThread.CurrentUICulture = ciUsCulture;
            // Keys are lower case because the main loop looks them up with ToLowerInvariant; each
            // handler receives the line, the number of lines already handled in its section, and
            // the reader, so it can consume extra lines.
            var sectionKeywords = new Dictionary<string, Action<string, int, StreamReader>>();

            sectionKeywords.Add(
                "objective",
                (s, counter, file) =>
                {
                    var parseExpression = true;
                    var expressionToParse = s;
                    // Only the first objective line may carry a name: "obj: 2 x + 3 y" sets the
                    // name obj and parses the rest, "obj:" alone sets the name and parses nothing,
                    // and "2 x + 3 y" without a colon gets the name obj.
                    if (counter == 0)
                    {
                        var split = s.Split(":".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        if (split.Length == 1)
                        {
                            if (s.StartsWith(split.First()) && s.Contains(":"))
                            {
                                this.objectiveName = split.First();
                                parseExpression = false;
                            }
                            else
                            {
                                this.objectiveName = "obj";
                            }
                        }
                        else
                        {
                            this.objectiveName = split.First();
                        }

                        expressionToParse = split.Last();
                    }

                    // Later objective lines, where counter is above zero, are parsed whole and
                    // added to the same builder, so an objective may span several lines.
                    if (parseExpression)
                    {
                        this.ParseExpression(new[] { expressionToParse }, this.sumExpressionBuilder);
                    }
                });

            // Aliases look the main handler up at call time, so the order in which handlers are
            // registered does not matter.
            sectionKeywords.Add(
                "subj to",
                (s, counter, file) =>
                {
                    sectionKeywords["subject to"].Invoke(s, counter, file);
                });
            sectionKeywords.Add(
                "s.t.",
                (s, counter, file) =>
                {
                    sectionKeywords["subject to"].Invoke(s, counter, file);
                });
            sectionKeywords.Add(
                "st",
                (s, counter, file) =>
                {
                    sectionKeywords["subject to"].Invoke(s, counter, file);
                });
            sectionKeywords.Add(
                "subject to",
                (s, counter, file) =>
                {
                    string constraintName = null;
                    var sb = new SumExpressionBuilder();
                    var constraintLine = new StringBuilder();
                    constraintLine.Append(s);
                    constraintLine.Append(" ");
                    // A constraint may span lines: further lines are read from the same reader and
                    // joined with spaces until one contains <, > or =. Those lines bypass the main
                    // loop, so they are never checked as section keywords; at end of file the loop
                    // stops with what was gathered.
                    while (s != null && (!s.Contains("<") && !s.Contains(">") && !s.Contains("=")))
                    {
                        s = file.ReadLine();
                        if (s != null)
                        {
                            constraintLine.Append(s);
                            constraintLine.Append(" ");
                        }
                    }

                    var constraintLineString = constraintLine.ToString().Trim();

                    // "c1: x + y <= 5" gives the name c1; without a colon a new GUID string
                    // becomes the name.
                    if (constraintLineString.Contains(":"))
                    {
                        var split = constraintLineString.Split(":".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        constraintName = split.First();
                        constraintLineString = split.Last();
                    }
                    else
                    {
                        constraintName = Guid.NewGuid().ToString();
                    }

                    // Splitting on the characters < and = removes the operator: "x + y - 3 <= 5"
                    // gives "x + y - 3 " and " 5"; the first part becomes two terms plus the
                    // constant -3, and the last is the right-hand side 5, added with bounds [-inf,
                    // 5].
                    if (constraintLineString.Contains("<"))
                    {
                        var split = constraintLineString.Split("<=".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        this.ParseExpression(split, sb);
                        var rhs = double.Parse(split.Last(), CultureInfo.InvariantCulture);
                        this.model.AddConstraint(constraintName, double.NegativeInfinity, rhs, sb.ToExpression());
                    }
                    else if (constraintLineString.Contains(">"))
                    {
                        // Same scheme for greater-or-equal: the right-hand side becomes the lower
                        // bound and the upper bound is +inf.
                        var split = constraintLineString.Split(">=".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        this.ParseExpression(split, sb);
                        var rhs = double.Parse(split.Last(), CultureInfo.InvariantCulture);
                        this.model.AddConstraint(constraintName, rhs, double.PositiveInfinity, sb.ToExpression());
                    }
                    else
                    {
                        // No "<" or ">" found, so the line is taken as an equality and both
                        // bounds get the right-hand side.
                        var split = constraintLineString.Split("=".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        this.ParseExpression(split, sb);
                        var rhs = double.Parse(split.Last(), CultureInfo.InvariantCulture);
                        this.model.AddConstraint(constraintName, rhs, rhs, sb.ToExpression());
                    }
                });

            sectionKeywords.Add(
                "bound",
                (s, counter, file) =>
                {
                    sectionKeywords["bounds"].Invoke(s, counter, file);
                });

            sectionKeywords.Add(
                "bounds",
                (s, counter, file) =>
                {
                    // "x free" lowers the bound of x to -inf; a free variable that was not seen
                    // before is ignored instead of throwing.
                    if (s.ToLowerInvariant().Contains("free"))
                    {
                        var split = s.Split(
                            new[] { "free", "Free", "FREE" },
                            StringSplitOptions.RemoveEmptyEntries);
                        if (this.variables.ContainsKey(split.First().Trim()))
                        {
                            this.variables[split.First().Trim()].LowerBound = double.NegativeInfinity;
                        }

                        return;
                    }

                    // Splitting on <, > and = leaves only the operands; inf, +inf and -inf are
                    // rewritten to strings that double.Parse reads as infinities.
                    var split1 = s.Split("<>=".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Select(s1 =>
                    {
                        var str2 = s1.ToLowerInvariant().Trim();
                        if (str2 == "inf" || str2 == "+inf")
                        {
                            return "Infinity";
                        }

                        if (str2.Equals("-inf"))
                        {
                            return "-Infinity";
                        }

                        return s1;
                    }).ToArray();
                    // For > the operands are reversed so they run from smaller to larger, as with
                    // <: "10 >= x >= 0" becomes 0, x, 10.
                    if (s.Contains(">"))
                    {
                        Array.Reverse(split1);
                    }

                    if (split1.Length == 2 && (s.Contains("<") || s.Contains(">")))
                    {
                        // A first operand that still has letters after removing an exponent sign
                        // is a variable name: "x <= 10" sets the upper bound of x to 10, while "x
                        // >= 5", reversed to 5 and x, sets its lower bound to 5.
                        if (split1.First().ToLowerInvariant().Replace("e+", string.Empty).Any(char.IsLetter)
                            && split1.First().ToLowerInvariant().Replace("e-", string.Empty).Any(char.IsLetter))
                        {
                            this.variables[split1.First().Trim()].UpperBound = double.Parse(split1.Skip(1).First(), CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            this.variables[split1.Skip(1).First().Trim()].LowerBound = double.Parse(split1.First(), CultureInfo.InvariantCulture);
                        }
                    }
                    else if (split1.Length == 3)
                    {
                        // Three operands are lower bound, variable and upper bound: "0 <= x <= 10"
                        // gives x the bounds [0, 10].
                        this.variables[split1.Skip(1).First().Trim()].LowerBound = double.Parse(split1.First(), CultureInfo.InvariantCulture);
                        this.variables[split1.Skip(1).First().Trim()].UpperBound = double.Parse(split1.Last(), CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // A line such as "x = 4" fixes both bounds of x to 4.
                        var split2 = s.Split("=".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        this.variables[split2.First().Trim()].LowerBound = double.Parse(split2.Last(), CultureInfo.InvariantCulture);
                        this.variables[split2.First().Trim()].UpperBound = double.Parse(split2.Last(), CultureInfo.InvariantCulture);
                    }
                });

            sectionKeywords.Add(
                "gen",
                (s, counter, file) =>
                {
                    sectionKeywords["generals"].Invoke(s, counter, file);
                });

            sectionKeywords.Add(
                "general",
                (s, counter, file) =>
                {
                    sectionKeywords["generals"].Invoke(s, counter, file);
                });

            sectionKeywords.Add(
                "generals",
                (s, counter, file) =>
                {
                    // Each space-separated name on the line is marked integer; an unknown name
                    // makes the dictionary throw, which is caught and only traced.
                    foreach (var split in s.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                    {
                        try
                        {
                            this.variables[split.Trim()].Type = VariableType.Integer;
                        }
                        catch (Exception)
                        {
                            Trace.WriteLine("A variable that is not used in any constraint or in the objective was found in the generals section");
                        }
                    }
                });

            sectionKeywords.Add(
                "binaries",
                (s, counter, file) =>
                {
                    sectionKeywords["binary"].Invoke(s, counter, file);
                });

            sectionKeywords.Add(
                "binary",
                (s, counter, file) =>
                {
                    // Same handling as generals, marking each listed variable binary.
                    foreach (var split in s.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                    {
                        try
                        {
                            this.variables[split.Trim()].Type = VariableType.Binary;
                        }
                        catch (Exception)
                        {
                            Trace.WriteLine("A variable that is not used in any constraint or in the objective was found in the generals section");
                        }
                    }
                });

            sectionKeywords.Add(
                "sos",
                (s, counter, file) =>
                {
                    // A line such as "s1: S1:: x:1 y:2" splits at :: into the header and the
                    // pairs; the pairs split on colons and spaces into x, 1, y, 2 and are read two
                    // at a time as variable and weight.
                    var split = s.Split(new[] { "::" }, StringSplitOptions.RemoveEmptyEntries);
                    var sosItems = split.Last().Split(new[] { ":", " " }, StringSplitOptions.RemoveEmptyEntries).Select(s1 =>
                    {
                        return s1.Trim();
                    }).ToArray();
                    var dictionary = new Dictionary<Variable, double>();
                    for (var i = 0; i < sosItems.Length; i += 2)
                    {
                        // An odd number of items or an unknown variable throws here, and a
                        // variable listed twice makes Dictionary.Add throw.
                        dictionary.Add(this.variables[sosItems[i]], double.Parse(sosItems[i + 1], CultureInfo.InvariantCulture));
                    }

                    // The type comes from the header text after its last colon, so both "s1: S1"
                    // and a bare "S2" work; a header without s1 or s2 throws.
                    if (split.First().Split(':').Last().ToLowerInvariant().Contains("s1"))
                    {
                        this.model.AddSOS1(dictionary);
                    }
                    else if (split.First().Split(':').Last().ToLowerInvariant().Contains("s2"))
                    {
                        this.model.AddSOS2(dictionary);
                    }
                    else
                    {
                        throw new ArgumentException("SOS section contains an invalid line - missing SOS type S1 or S2");
                    }
                });

            // Lines after end reach this empty handler and are ignored.
            sectionKeywords.Add(
                "end",
                (s, counter, file) =>
                {
                });

            var section = String.Empty;
            // Disposing the reader also closes the stream passed in.
            using (var file = new StreamReader(filestream))
            {
                var lineCounter = 0;
                var counter = 0;
                while (file.ReadLine() is string line)
                {
                    line = line.Trim();
                    // Blank lines and lines starting with a backslash, slash or asterisk are
                    // treated as comments and do not advance lineCounter.
                    if (!string.IsNullOrEmpty(line) && !line.StartsWith("\\")
                        && !line.StartsWith("/") && !line.StartsWith("*"))
                    {
                        // The first significant line must name the sense in any casing, using the
                        // words listed below; anything else throws ArgumentException.
                        if (lineCounter == 0)
                        {
                            switch (line.ToLowerInvariant())
                            {
                                case "maximize":
                                    this.sense = ObjectiveSense.Maximize;
                                    break;
                                case "max":
                                    this.sense = ObjectiveSense.Maximize;
                                    break;
                                case "maximum":
                                    this.sense = ObjectiveSense.Maximize;
                                    break;
                                case "minimize":
                                    this.sense = ObjectiveSense.Minimize;
                                    break;
                                case "min":
                                    this.sense = ObjectiveSense.Minimize;
                                    break;
                                case "minimum":
                                    this.sense = ObjectiveSense.Minimize;
                                    break;
                                default:
                                    throw new ArgumentException("The first line has to consist of either 'Maximize' or 'Minimize'");
                            }

                            // counter is still 0 here, so the next significant line is handled as
                            // the first objective line.
                            section = "objective";
                        }
                        else
                        {
                            // A header resets counter; section keeps the line's original casing
                            // and is lowered again at lookup.
                            if (sectionKeywords.ContainsKey(line.ToLowerInvariant()))
                            {
                                counter = 0;
                                section = line;
                            }
                            else
                            {
                                // section always holds a registered key here, since the first
                                // significant line sets it to objective; the handler may read
                                // further lines from file.
                                sectionKeywords[section.ToLowerInvariant()].Invoke(line, counter, file);
                                counter++;
                            }
                        }

                        lineCounter++;
                    }
                }
            }

            // Built only after the whole file has been read, so every objective line has been
            // added to the builder.
            var objective = new Objective(this.sumExpressionBuilder.ToExpression(), this.objectiveName, this.sense);
            this.model.AddObjective(objective);
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = uiCi;
        }

        #endregion

        #region Methods

        /// <summary>
        /// New names get bounds [0, +inf) and type Real; the bounds, generals and binary sections
        /// may change them later.
        /// </summary>
        private Variable AddVariable(string variableName)
        {
            Variable newVariable = null;
            if (this.variables.ContainsKey(variableName))
            {
                newVariable = this.variables[variableName];
            }
            else
            {
                newVariable = new Variable(variableName, 0.0, double.PositiveInfinity, VariableType.Real);
                this.variables.Add(variableName, newVariable);
            }

            return newVariable;
        }

        /// <summary>
        /// Only split.First(), the part left of a relational operator, is parsed. Signs are joined
        /// to the following token, then tokens are read left to right: a number sets the pending
        /// factor, and a variable turns that factor into a term and resets it to 1. A number not
        /// followed by a variable is added as a constant when the next sign or the end arrives.
        /// </summary>
        private void ParseExpression(string[] split, SumExpressionBuilder sumExpressionBuilder)
        {
            // For "2 x1 - 3 x2 + 4" the tokens are 2, x1, -3, x2 and +4, giving the terms 2 x1 and
            // -3 x2 and the constant 4.
            var bracket = split.First().Replace("- ", "-").Replace("+ ", "+").Trim().Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            var factor = 1.0;
            Variable variable = null;
            var isFirst = true;
            foreach (var item in bracket)
            {
                // A token counts as a number if removing some exponent marker leaves no letters,
                // so 1.5E+3 and -2 are numbers while x1 is not.
                if (!item.Replace("E+", string.Empty).Any(char.IsLetter) || !item.Replace("E-", string.Empty).Any(char.IsLetter)
                    || !item.Replace("e+", string.Empty).Any(char.IsLetter) || !item.Replace("e-", string.Empty).Any(char.IsLetter))
                {
                    if (!isFirst)
                    {
                        // Two numbers in a row, as in "2 3 x", add the first as a constant before
                        // the second becomes the pending factor.
                        sumExpressionBuilder.Add(factor);
                    }

                    factor = double.Parse(item, CultureInfo.InvariantCulture);
                    isFirst = false;
                    continue;
                }

                var v = item;
                // A signed name such as -x2 first adds any pending constant, then becomes a term
                // with factor -1.
                if (v.StartsWith("-"))
                {
                    if (!isFirst)
                    {
                        sumExpressionBuilder.Add(factor);
                    }

                    isFirst = true;
                    v = v.Substring(1);
                    factor = -1.0;
                }
                else if (v.StartsWith("+"))
                {
                    if (!isFirst)
                    {
                        sumExpressionBuilder.Add(factor);
                    }

                    isFirst = true;
                    v = v.Substring(1);
                    factor = 1.0;
                }

                variable = this.AddVariable(v);

                if (variable != null)
                {
                    sumExpressionBuilder.Add(new Term(variable, factor));
                    variable = null;
                    factor = 1.0;
                    isFirst = true;
                }
            }

            // A trailing number such as the +4 above is added as a constant here.
            if (!isFirst)
            {
                sumExpressionBuilder.Add(factor);
            }
        }

        internal class ConstraintHelperClass
        {
            #region Public Properties

            public LpConstraintType LpConstraintType { get; set; }

            public string Name { get; set; }

            public double? Rhs { get; set; }

            public SumExpressionBuilder SumExpressionBuilder { get; set; }

            #endregion
        }

        internal enum LpConstraintType
        {
            #region Public Properties

            // ReSharper disable InconsistentNaming
            Equals,

            LessOrEqual,

            GreaterOrEqual,

            NotSet,
            #endregion
        }
        #endregion
    }
}
