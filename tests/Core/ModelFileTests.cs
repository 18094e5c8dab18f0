/*
 * Tests that optimization models are read and written correctly in the MPS and LP text formats,
 * that MST start values are read, and that deep cloning, expression arithmetic and data contract
 * serialization behave as expected. Most tests pass text lines to Read, which writes them to a
 * temp file, parses them and calls UpdateVariablesFromModelContent before returning. The
 * assertions then go through AssertVariable, AssertRow and Bounds. Round-trip tests start from
 * BuildModel, write the model to a memory stream, read it back and compare the two with
 * AssertSameModel. The class is in the ModelScopeCollection collection, so xUnit does not run it
 * in parallel with other classes in that collection.
 */
namespace Tests.Core
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using TELVOTOR.Modeling.Optimization;
    using TELVOTOR.Modeling.Optimization.Enums;
    using TELVOTOR.Modeling.Optimization.Importer.MPS;
    using TELVOTOR.Modeling.Optimization.Importer.MST;
    using TELVOTOR.Modeling.Optimization.Operators;

    using Xunit;

    [Collection(ModelScopeCollection.Name)]
    public class ModelFileTests : ManualNamingTestBase
    {
        [Fact]
        public void ReadsMpsFile()
        {
            // The MARKER lines mark y as integer, while x and z fall outside them. The RANGES
            // entry sets a range of 4 on the G row need. The N row cost becomes the objective.
            var model = Read(
                FileType.MPS,
                "NAME small",
                "ROWS",
                " N cost",
                " L lim",
                " G need",
                " E bal",
                "COLUMNS",
                " x cost 1 lim 1",
                " x need 1",
                " MARKER 'MARKER' 'INTORG'",
                " y cost 2 lim 1",
                " y bal 1",
                " MARKER 'MARKER' 'INTEND'",
                " z cost -1 bal 1",
                "RHS",
                " RHS lim 10 need 2",
                " RHS bal 3",
                "RANGES",
                " RNG need 4",
                "BOUNDS",
                " UP BND x 8",
                " LO BND x 1",
                " UP BND y 5",
                " BV BND z",
                "ENDATA");

            Assert.Equal("small", model.Name);
            // The LO line comes after the UP line, and both are kept, giving x the bounds 1 to 8.
            AssertVariable(model, "x", 1, 8, VariableType.Continuous);
            // y has no LO entry, so the expected lower bound is 0, and the INTORG marker makes it
            // integer.
            AssertVariable(model, "y", 0, 5, VariableType.Integer);
            // z lies outside the markers, but BV alone makes it binary with bounds 0 to 1.
            AssertVariable(model, "z", 0, 1, VariableType.Binary);
            AssertRow(model.GetConstraint("lim").Expression, ("x", 1), ("y", 1));
            // An L row with a right-hand side of 10 has no lower bound.
            Assert.Equal((double.NegativeInfinity, 10), Bounds(model.GetConstraint("lim")));
            // A G row with a right-hand side of 2 and a range of 4 spans 2 to 2 + 4 = 6.
            Assert.Equal((2, 6), Bounds(model.GetConstraint("need")));
            // An E row takes its right-hand side 3 as both bounds.
            Assert.Equal((3, 3), Bounds(model.GetConstraint("bal")));
            var objective = model.Objectives.Single();
            Assert.Equal("cost", objective.Name);
            // MPS gives no sense for the N row, and the test expects Minimize.
            Assert.Equal(ObjectiveSense.Minimize, objective.Sense);
            AssertRow(objective.Expression, ("x", 1), ("y", 2), ("z", -1));
        }

        [Fact]
        public void ReadsLpFile()
        {
            // The first line is the C# literal for a single backslash followed by text, which is
            // an LP comment line. General makes y integer, and Binary makes b binary.
            var model = Read(
                FileType.LP,
                "\\ small",
                "Maximize",
                " profit: 3 x + 2 y - b",
                "Subject To",
                " cap: x + y + b <= 4",
                " low: x - 2.5 y >= -1",
                " fix: y + b = 2",
                "Bounds",
                " 0 <= x <= 3",
                " -5 <= y <= 5",
                " 0 <= b <= 1",
                "General",
                " y",
                "Binary",
                " b",
                "End");

            AssertVariable(model, "x", 0, 3, VariableType.Continuous);
            AssertVariable(model, "y", -5, 5, VariableType.Integer);
            AssertVariable(model, "b", 0, 1, VariableType.Binary);
            AssertRow(model.GetConstraint("low").Expression, ("x", 1), ("y", -2.5));
            Assert.Equal((double.NegativeInfinity, 4), Bounds(model.GetConstraint("cap")));
            // The >= row has only a lower bound, so its upper bound is positive infinity.
            Assert.Equal((-1, double.PositiveInfinity), Bounds(model.GetConstraint("low")));
            Assert.Equal((2, 2), Bounds(model.GetConstraint("fix")));
            var objective = model.Objectives.Single();
            Assert.Equal("profit", objective.Name);
            Assert.Equal(ObjectiveSense.Maximize, objective.Sense);
            AssertRow(objective.Expression, ("x", 3), ("y", 2), ("b", -1));
        }

        [Theory]
        [InlineData(FileType.LP)]
        [InlineData(FileType.MPS)]
        public void WrittenModelReadsBackTheSame(FileType fileType)
        {
            var model = BuildModel();
            // With LP, the range constraint is left out. The read-back model would hold two rows
            // under other names, and the name comparison in AssertSameModel would fail.
            if (fileType == FileType.MPS)
            {
                // The LP export writes a range row as two rows; MPS keeps it as one.
                model.AddConstraint(new Constraint(model.GetVariable("x") + model.GetVariable("v"), "range", -1, 4));
            }

            var stream = new MemoryStream();
            model.Write(stream, fileType);

            var copy = new Model();
            // The read uses a new stream over the written bytes, because after Write the first
            // stream is positioned at its end.
            copy.Read(new MemoryStream(stream.ToArray()), fileType);
            // This is the same step the Read helper takes, so the copy is compared after the same
            // processing as the other read paths.
            copy.UpdateVariablesFromModelContent();

            AssertSameModel(model, copy);
        }

        [Fact]
        public void DeepCloneIsAnIndependentCopy()
        {
            var model = BuildModel();
            // The collection has indices 1 and 2 and creates variables named z1 and z2.
            var z = new VariableCollection<int>(model, new[] { 1, 2 }, "z", i => $"z{i}");
            model.AddConstraint(new Constraint(z[1] + z[2], "zsum", upperBound: 1));
            model.UpdateVariablesFromModelContent();

            var clone = model.DeepClone();

            AssertSameModel(model, clone);
            // The two models must produce byte-identical MPS text, so the clone also has to keep
            // the order of rows and columns.
            Assert.Equal(Write(model, FileType.MPS), Write(clone, FileType.MPS));
            clone.GetVariable("x").UpperBound = 99;
            // The original keeps the upper bound 8 from BuildModel after the clone's bound is
            // changed.
            Assert.Equal(8, model.GetVariable("x").UpperBound);
            // The y inside the clone's cap expression must be the clone's own y object, so the
            // cloned expressions point at the cloned variables.
            Assert.Same(clone.GetVariable("y"), clone.GetConstraint("cap").Expression.Terms.Single(t => t.Variable.Name == "y").Variable);
            Assert.NotSame(model.GetVariable("y"), clone.GetVariable("y"));
        }

        [Fact]
        public void ReadsMstFileIntoVariableValues()
        {
            var model = BuildModel();
            // The third line is expected to add no value, so only x and y appear in the result.
            var path = WriteTemp("x 1.5", "y 2", "not a value line");
            var values = MstReader.ReadVariableValuesFromMstFile(path, model);

            Assert.Equal(2, values.Count);
            Assert.Equal(1.5, values[model.GetVariable("x")]);
            Assert.Equal(2, values[model.GetVariable("y")]);
        }

        [Fact]
        public void MpsReaderRejectsFileWithoutNameLine()
        {
            // The input has no NAME line, and parsing is expected to throw MpsParsingException.
            Assert.Throws<MpsParsingException>(() => Read(FileType.MPS, "ROWS", " N cost", "ENDATA"));
        }

        /// <summary>
        /// Every bound case the writers handle: finite, integer, binary, free, and only an upper bound;
        /// a constant in a constraint; each row type.
        /// </summary>
        private static Model BuildModel()
        {
            var model = new Model("roundtrip");
            var x = new Variable("x", 1, 8);
            var y = new Variable("y", 0, 5, VariableType.Integer);
            // Only the type is given here, so b gets whatever bounds the Variable constructor sets
            // for a binary variable.
            var b = new Variable("b", type: VariableType.Binary);
            // w is free, bounded by negative and positive infinity.
            var w = new Variable("w", double.NegativeInfinity, double.PositiveInfinity);
            // v has only an upper bound, 3.
            var v = new Variable("v", double.NegativeInfinity, 3);
            // cap carries the constant 3, so after Bounds moves it to the right-hand side the
            // expected bounds are negative infinity to 20 - 3 = 17.
            model.AddConstraint(new Constraint(x + 2 * y + 3, "cap", upperBound: 20));
            // low has only a lower bound, -2.
            model.AddConstraint(new Constraint(x - w + v, "low", lowerBound: -2));
            model.AddConstraint(new Constraint(y + b, "fix", 1, 1));
            // The objective uses all five variables, so every bound case is also written into the
            // objective row.
            model.AddObjective(new Objective(x + 2 * y - b + 0.5 * w - v, "cost"));
            model.UpdateVariablesFromModelContent();
            return model;
        }

        private static void AssertSameModel(Model expected, Model actual)
        {
            // Both sides are sorted by name, so the order in which variables are stored does not
            // affect the comparison.
            Assert.Equal(
                expected.Variables.Select(v => (v.Name, v.LowerBound, v.UpperBound, v.Type)).OrderBy(v => v.Name),
                actual.Variables.Select(v => (v.Name, v.LowerBound, v.UpperBound, v.Type)).OrderBy(v => v.Name));
            Assert.Equal(expected.Constraints.Select(c => c.Name).OrderBy(n => n), actual.Constraints.Select(c => c.Name).OrderBy(n => n));
            // Each constraint is matched by name. Its bounds and summed coefficients are compared,
            // not its terms as written, so a constant or split terms in the read-back model still
            // count as equal.
            foreach (var constraint in expected.Constraints)
            {
                var other = actual.GetConstraint(constraint.Name);
                Assert.Equal(Bounds(constraint), Bounds(other));
                Assert.Equal(Coefficients(constraint.Expression), Coefficients(other.Expression));
            }

            // Single throws unless each model has exactly one objective.
            var objective = expected.Objectives.Single();
            var otherObjective = actual.Objectives.Single();
            Assert.Equal(objective.Name, otherObjective.Name);
            Assert.Equal(objective.Sense, otherObjective.Sense);
            Assert.Equal(Coefficients(objective.Expression), Coefficients(otherObjective.Expression));
        }

        private static void AssertVariable(Model model, string name, double lower, double upper, VariableType type)
        {
            var variable = model.GetVariable(name);
            Assert.Equal((lower, upper, type), (variable.LowerBound, variable.UpperBound, variable.Type));
        }

        private static void AssertRow(Expression expression, params (string, double)[] coefficients)
        {
            // Coefficients drops zero factors and merges repeated names, so the expected tuples
            // must name each variable once with a non-zero factor. The order of the expected
            // tuples does not matter.
            Assert.Equal(coefficients.OrderBy(c => c.Item1), Coefficients(expression));
        }

        /// <summary>The constraint's bounds with the expression's constant moved to the right-hand side.</summary>
        private static (double, double) Bounds(Constraint constraint)
        {
            // For cap, x + 2y + 3 <= 20, the constant is 3, giving (-infinity - 3, 20 - 3), which
            // is (-infinity, 17). An infinite bound stays infinite.
            var constant = constraint.Expression.Normalize().Constant;
            return (constraint.LowerBound - constant, constraint.UpperBound - constant);
        }

        private static IEnumerable<(string, double)> Coefficients(Expression expression)
        {
            // Factors of the same variable are summed after normalizing. For example, x + 2y - x
            // becomes a factor of 0 for x, which is dropped, and 2 for y. ToList materializes the
            // result so xUnit compares element by element.
            return expression.Normalize().Terms
                .GroupBy(t => t.Variable.Name)
                .Select(g => (g.Key, g.Sum(t => t.Factor)))
                .Where(c => c.Item2 != 0)
                .OrderBy(c => c.Key)
                .ToList();
        }

        private static Model Read(FileType fileType, params string[] lines)
        {
            var model = new Model();
            // The using block closes the file before UpdateVariablesFromModelContent runs.
            using (var stream = File.OpenRead(WriteTemp(lines)))
            {
                model.Read(stream, fileType);
            }

            model.UpdateVariablesFromModelContent();

            return model;
        }

        private static string Write(Model model, FileType fileType)
        {
            var stream = new MemoryStream();
            model.Write(stream, fileType);
            // The bytes are decoded as UTF-8 so that two written models can be compared as
            // strings.
            return System.Text.Encoding.UTF8.GetString(stream.ToArray());
        }

        private static string WriteTemp(params string[] lines)
        {
            // GetTempFileName creates an empty file with a unique name, and WriteAllLines then
            // overwrites it.
            var path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void LpObjectiveNameIsWrittenWithoutUnsupportedCharacters()
        {
            var model = new Model("named");
            var x = new Variable("x", 0, 4);
            // x + 0 builds the row from x alone.
            model.AddConstraint(new Constraint(x + 0, "cap", upperBound: 3));
            model.AddObjective(new Objective(2 * x, "total cost"));

            var copy = new Model();
            // The model is written to LP text, encoded back to bytes and read into a new model.
            copy.Read(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(Write(model, FileType.LP))), FileType.LP);

            var objective = copy.Objectives.Single();
            // The space in "total cost" is expected to be dropped, leaving "totalcost".
            Assert.Equal("totalcost", objective.Name);
            AssertRow(objective.Expression, ("x", 2));
        }

        [Fact]
        public void SumOverEmptyRangeIsZero()
        {
            var x = new Variable("x");

            // Both calls are expected to yield 0 even though no value is supplied for x.
            Assert.Equal(0, Expression.Sum(0, 0, i => (Expression)x).Evaluate(new Dictionary<string, double>()));
            Assert.Equal(0, Expression.Sum(5, 0, i => 1.0 * x).Evaluate(new Dictionary<string, double>()));
        }

        [Fact]
        public void EvaluateSkipsTermsWithZeroFactor()
        {
            var x = new Variable("x", 0, 4);
            var y = new Variable("y", 0, 4);

            // The dictionary gives no value for y. The expected 6 = 3 * 2 depends on the 0 * y
            // term being skipped.
            Assert.Equal(6, (3 * x + 0 * y).Evaluate(new Dictionary<string, double> { ["x"] = 2 }));
        }

        [Fact]
        public void NormalizeKeepsTheValueOfScaledSumsAndProducts()
        {
            var x = new Variable("x", 0, 10);
            var y = new Variable("y", 0, 10);
            var values = new Dictionary<string, double> { ["x"] = 2, ["y"] = 5 };
            // nestedSum is x + (y + 3), which is 2 + 5 + 3 = 10 with these values.
            var nestedSum = new Plus(new Expression[] { 1 * x, new Plus(new Expression[] { 1 * y, new ConstantExpression(3) }) });

            // Scaling the nested sum gives 2 * 10 = 20, and normalizing must keep that value.
            Assert.Equal(20, (2 * nestedSum).Normalize().Evaluate(values));
            Assert.Equal(0, (0 * (x + y)).Normalize().Evaluate(values));
            // 5 * (2 * 5) = 50.
            Assert.Equal(50, (5 * (x * y)).Normalize().Evaluate(values));
        }

        [Fact]
        public void FailedSwitchToBinaryKeepsTheType()
        {
            var x = new Variable("x", 0, 5);

            // x has an upper bound of 5, and the switch to Binary is expected to throw
            // ArgumentException and leave the type unchanged.
            Assert.Throws<System.ArgumentException>(() => x.Type = VariableType.Binary);
            Assert.Equal(VariableType.Continuous, x.Type);
        }

        [Fact]
        public void VariableAndConstraintSurviveDataContractRoundTrip()
        {
            var x = RoundTrip(new Variable("x", 1, 5, VariableType.Integer));
            Assert.Equal(("x", 1d, 5d, VariableType.Integer), (x.Name, x.LowerBound, x.UpperBound, x.Type));

            // The constraint has a null expression, so only its name and bounds are checked.
            var c = RoundTrip(new Constraint(null, "c", 1, 5));
            Assert.Equal(("c", 1d, 5d), (c.Name, c.LowerBound, c.UpperBound));
        }

        [Fact]
        public void CollectionWithAnEmptySetHasNoVariables()
        {
            var model = new Model();
            // The second index set is empty, so there are no (i, j) pairs and no variables.
            new VariableCollection<int, int>(model, new[] { 1, 2 }, new int[0], "e", (i, j) => $"e{i}_{j}");
            var collection = model.VariableCollections.Single();

            Assert.Empty(collection.ValidIndices);
            Assert.Empty(collection.CreateAllVariables());
        }

        [Fact]
        public void DeepClonedCollectionCreatesNewVariables()
        {
            var model = BuildModel();
            var z = new VariableCollection<int>(model, new[] { 1, 2 }, "z", i => $"z{i}");
            // Only z1 is used in a constraint.
            model.AddConstraint(new Constraint(z[1] + 0, "zone", upperBound: 1));
            model.UpdateVariablesFromModelContent();

            var clone = model.DeepClone().VariableCollections.Single();

            // z2 appears in no constraint, yet the cloned collection is expected to create it with
            // its name.
            Assert.Equal("z2", clone[2].Name);
        }

        private static T RoundTrip<T>(T value)
        {
            // ConstantExpression is passed as a known type so that the serializer accepts it.
            var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(T), new[] { typeof(ConstantExpression) });
            var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            // The stream is rewound before reading, because WriteObject leaves it positioned at
            // the end.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        [Fact]
        public void ReadsLpFileWithOtherRelationSpellings()
        {
            // Here "<" is expected to read as "<=", and "=>" as ">=". The bounds use one-sided,
            // reversed and equality forms, and the SOS line declares an S2 set.
            var model = Read(
                FileType.LP,
                "Minimize",
                " obj: x + y + z + w",
                "Subject To",
                " lt: x + y < 4",
                " ge: x - y => -1",
                "Bounds",
                " x >= 1",
                " 5 >= y",
                " z = 2",
                " 1e-05 <= w",
                "SOS",
                " s1: S2:: x:1 y:2 z:3",
                "End");

            Assert.Equal((double.NegativeInfinity, 4), Bounds(model.GetConstraint("lt")));
            Assert.Equal((-1, double.PositiveInfinity), Bounds(model.GetConstraint("ge")));
            AssertVariable(model, "x", 1, double.PositiveInfinity, VariableType.Continuous);
            // "5 >= y" sets only the upper bound, so y keeps a lower bound of 0.
            AssertVariable(model, "y", 0, 5, VariableType.Continuous);
            AssertVariable(model, "z", 2, 2, VariableType.Continuous);
            AssertVariable(model, "w", 1e-05, double.PositiveInfinity, VariableType.Continuous);
            Assert.Empty(model.SOS1Sets);
            Assert.Single(model.SOS2Sets);
        }

        [Fact]
        public void ReadsMpsFileKeepingEarlierLowerBoundsAndWithoutRhsSection()
        {
            // There is no RHS section, so need is expected to get a right-hand side of 0. The LO
            // and MI lines come before UP, and their lower bounds must be kept.
            var model = Read(
                FileType.MPS,
                "NAME small",
                "ROWS",
                " N cost",
                " G need",
                "COLUMNS",
                " x cost 1 need 1",
                " y cost 1 need 1",
                "BOUNDS",
                " LO BND x 2",
                " UP BND x 8",
                " MI BND y",
                " UP BND y 5",
                "ENDATA");

            AssertVariable(model, "x", 2, 8, VariableType.Continuous);
            AssertVariable(model, "y", double.NegativeInfinity, 5, VariableType.Continuous);
            Assert.Equal((0, double.PositiveInfinity), Bounds(model.GetConstraint("need")));
        }
    }
}
