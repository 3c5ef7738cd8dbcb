/*
 * Tests the solver wrapper's callback dispatch, linear forecasting, SDK heap accounting, native
 * object handles and model lookups. Each test builds its own objects and asserts on what they
 * return or count. Tests run one at a time, so the heap readings in the memory test see no other
 * test's allocations.
 */
using System;
using System.IO;
using System.Linq;
using SolverPlatform;
using SolverPlatform.Forecasting;
using Xunit;

// SolverUtils measures the SDK heap: no other test may allocate while it runs.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolverPlatform.Tests;

public class SolverPlatformTests
{
    /// <summary>
    /// Every entry point adds to the shared Calls, and each route returns a different action, so a
    /// test can tell which route answered and how many times the handler ran.
    /// </summary>
    private sealed class Handler : INEvaluator, INetMessageCallbackEvaluator
    {
        public int Calls;
        public Engine_Action Evaluate(Evaluator evaluator) { Calls++; return Engine_Action.Continue; }
        public void Evaluate(SolverMsgCallback evalCallback) => Calls++;
        public Engine_Action OnEval(Evaluator evaluator) { Calls++; return Engine_Action.Timeout; }
    }

    [Fact]
    public void Evaluator_DispatchesToInterfaceThenEventThenMethodElseStops()
    {
        var h = new Handler();
        using var ev = new Evaluator(null, null);
        // With no interface, event or method set, evaluation returns Stop.
        Assert.Equal(Engine_Action.Stop, ev.PerformEvaluate());

        ev.EvalObject = h;
        ev.EvalMethod = nameof(Handler.OnEval);
        Assert.Equal(Engine_Action.Timeout, ev.PerformEvaluate());

        ev.OnEvaluate += _ => Engine_Action.Iteration_Limit;
        // The event now answers instead of the named method, so the event outranks the method.
        Assert.Equal(Engine_Action.Iteration_Limit, ev.PerformEvaluate());

        ev.EvalInterface = h;
        Assert.Equal(Engine_Action.Continue, ev.PerformEvaluate());
        // The count is two: one OnEval call from the method route and one interface call. The
        // event added nothing, so each higher-ranked route runs alone without falling through.
        Assert.Equal(2, h.Calls);
    }

    [Fact]
    public void SolverMsgCallback_CallsInterfaceElseEventHandler()
    {
        var h = new Handler();
        int events = 0;
        using var cb = new SolverMsgCallback();
        cb.OnEvaluate += _ => events++;
        cb.PerformEvaluate();
        cb.Evaluator = h;
        cb.PerformEvaluate();
        // The first call has no Evaluator and fires the event. The second goes only to the
        // interface, so each counter ends at one.
        Assert.Equal((1, 1), (events, h.Calls));
    }

    [Fact]
    public void PsiForecast_LinearExtendsTheFittedLine()
    {
        using var f = new PsiForecast("=PsiForecastLinear({1, 3, 5, 7}, 3)");
        Assert.Equal((0, Forecast_Type.Linear, 3), (f.ReturnCode, f.ForecastType, f.ResultSize));
        Assert.NotEqual(Forecast_Type.ETS, f.ForecastType); // the two methods are told apart
        // The inputs step by 2, so the next three points after 7 are 9, 11 and 13.
        Assert.Equal(new[] { 9.0, 11.0, 13.0 }, f.Result.Cast<double>());
    }

    [Fact]
    public void SolverUtils_UsedMemoryFollowsAllocationAndCompaction()
    {
        SolverUtils.CompactMemory();
        long before = SolverUtils.UsedMemory;
        var f = new PsiForecast("=PsiForecastLinear({1,2,3},100)");
        // A hundred forecast doubles need at least 800 bytes.
        Assert.True(SolverUtils.UsedMemory >= before + 100 * sizeof(double));
        f.Dispose();
        // Disposing alone does not bring usage back to the baseline; only compaction does.
        Assert.True(SolverUtils.UsedMemory > before);
        SolverUtils.CompactMemory();
        Assert.Equal(before, SolverUtils.UsedMemory);
    }

    [Fact]
    public unsafe void Parameter_SetInternalParameterPointsAtTheOtherParameter()
    {
        var p = new Parameter();
        p.Attach(Module1.Object_Create());
        var other = (CParameter*)Module1.Object_Create();
        Assert.True(Module1.cdw(p.InternalObject()) != Module1.cdw(other));
        p.SetInternalParameter(other);
        Assert.True(Module1.cdw(p.InternalObject()) == Module1.cdw(other));
    }

    [Fact]
    public unsafe void EngineParamEx_ComboValuesEnumerateEachTime()
    {
        using var p = new EngineParamEx();
        p.m_pEngineParam = (IntPtr)Module1.Object_Create();
        Module1.Object_Child((void*)p.m_pEngineParam, 1);
        Module1.Object_Child((void*)p.m_pEngineParam, 2);
        // Enumerating twice finds both children each time, so the sequence restarts rather than
        // being used up.
        Assert.Equal((2, 2), (p.ComboValues.Cast<object>().Count(), p.ComboValues.Cast<object>().Count()));
    }

    [Theory]
    [InlineData("Objective", Function_Type.Objective)]
    [InlineData("CONSTRAINT", Function_Type.Constraint)]
    [InlineData(8, Function_Type.Constraint)]
    [InlineData(Function_Type.Objective, Function_Type.Objective)]
    public void Model_AllLinearDispatchesOnTheKindOfFunctionType(object funcType, Function_Type expected)
    {
        using var m = new Model();
        // Names match regardless of case, and an integer or enum is accepted too. Assert.Same
        // shows that every form returns the very object of the explicit call with
        // Variable_Type.All.
        Assert.Same(m.get__AllLinear(expected, Variable_Type.All), m.get__AllLinear(funcType));
    }

    [Fact]
    public void Model_AllLinearRefusesAnUnknownFunctionType()
    {
        using var m = new Model();
        // An unknown name throws rather than falling back to a default.
        Assert.Equal(APIerr.Invalid_Value, Assert.Throws<SolverException>(() => m.get__AllLinear("Chance")).ExceptionType);
    }
}
