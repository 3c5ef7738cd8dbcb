/*
 * Exercises the XLMiner proxy classes. DataFrame and Matrix are built and indexed by position, by
 * name and by flat array. Modeler.solve is run with a WorkflowTracker subclass that records its
 * callbacks, and the result JSON it writes is then read back. A LinearModel estimator is fitted
 * and used to predict, with only completion checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using DAG.Lorrolor;
using XLMiner;
using Xunit;

// Through 001's own SWIG proxies, on the engine stand-in (stubs/XLMinerEngine) behind the generated XLMinerNative.
public class XLMinerTests
{
    [Fact]
    public void DataFrame_built_from_arrays_hands_back_its_cells_and_names()
    {
        // Appended arrays become columns 0, 1 and 2 in order, each holding two rows, and the names
        // set afterwards label them.
        using var df = new DataFrame("people");
        df.append(new double[] { 1.5, 2.5 });
        df.append(new int[] { 7, 8 });
        df.append(new string[] { "ann", "bob" });
        df.ColNames = new[] { "height", "age", "name" };
        df.RowNames = new[] { "r1", "r2" };

        Assert.Equal((2, 3), (df.NumRows, df.NumCols));
        Assert.Equal("people", df.Name);
        Assert.Equal(new[] { "height", "age", "name" }, df.ColNames);
        Assert.Equal(new[] { "r1", "r2" }, df.RowNames);
        // The indexer takes row first, so [1, 0] is the second height, 2.5.
        Assert.Equal(2.5, df[1, 0].AsDouble);
        Assert.Equal(7, df[0, "age"].AsInt);
        Assert.Equal("bob", df["r2", "name"].AsString);
        // Util.All.value selects every row, and the int column reads back as doubles.
        Assert.Equal(new[] { 7.0, 8.0 }, df[Util.All.value, "age"].AsDoubleArray);
        // An engine error reaches the caller through SWIG's pending exception.
        Assert.Throws<ArgumentOutOfRangeException>(() => df[2, 0]);

        // A Matrix keeps its cells in the order it names; copied, it keeps them too.
        using var rows = new Matrix(2, 3, new double[] { 1, 2, 3, 4, 5, 6 }, MatrixOrderType.ROW_MAJOR);
        using var cols = new Matrix(new Matrix(2, 3, new double[] { 1, 2, 3, 4, 5, 6 }));
        Assert.Equal((2, 3, 6), (rows.NumRows, rows.NumCols, rows.NumElements));
        // With row-major data, [1, 0] is the fourth value, 4; the matrix built without an order
        // reads [1, 0] as 2, the second value, as column-major storage places it.
        Assert.Equal((4.0, 2.0), (rows[1, 0], cols[1, 0]));
        rows[0, 1] = 9;
        // In row-major order, cell [0, 1] is the second flat element, so 2 becomes 9.
        Assert.Equal(new double[] { 1, 9, 3, 4, 5, 6 }, rows.AsDoubleArray);
        // The fill constructor repeats 7 in all four cells of the 2 by 2 matrix.
        Assert.Equal(new double[] { 7, 7, 7, 7 }, new Matrix(2, 2, 7).AsDoubleArray);
    }

    /// <summary>
    /// Records the name of each callback it receives; stopCallback answers false so solve is never
    /// asked to stop.
    /// </summary>
    class RecordingTracker : WorkflowTracker
    {
        public readonly List<string> Calls = new();
        public override void onStageSolve() => Calls.Add("onStageSolve");
        public override void progressCallback() => Calls.Add("progressCallback");
        public override bool stopCallback() { Calls.Add("stopCallback"); return false; }
    }

    [Fact]
    public void Modeler_solve_calls_the_tracker_subclass_back_and_writes_the_result_file()
    {
        var resultFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
        using var modeler = new Modeler();
        using var tracker = new RecordingTracker();
        modeler.WorkflowTracking = tracker;
        modeler.Model = "{\"name\":\"plan\"}";
        modeler.ResultJSONFile = resultFile;

        modeler.solve();

        // Order sorts the names, so the check is that each callback ran exactly once, not the
        // order they ran in.
        Assert.Equal(new[] { "onStageSolve", "progressCallback", "stopCallback" }, tracker.Calls.Order());
        var result = JsonNode.Parse(File.ReadAllText(resultFile));
        File.Delete(resultFile);
        // The result file embeds the input model under "model" next to a SUCCESS status.
        Assert.Equal("plan", (string)result["model"]["name"]);
        Assert.Equal("SUCCESS", (string)result["status"]);
    }

    [Fact]
    public void Readme_example_fits_an_estimator_and_scores_with_its_model()
    {
        // README example (same code):
        var area = new DataFrame("area");
        area.append(new double[] { 50, 80, 120 });
        var price = new DataFrame("price");
        price.append(new double[] { 150, 210, 330 });

        // FitIntercept is set before fit; nothing about the prediction is asserted, so the test
        // passes as long as fit and predict return without throwing.
        var estimator = new XLMiner.Regression.LinearModel.Estimator { FitIntercept = true };
        var model = estimator.fit(area, price);
        DataFrame predicted = model.predict(area);
        // end of the README example: it runs through the proxies; the engine's algorithms are not rebuilt
    }
}
