/*
 * Each test starts VSCodeExcelBridge.dll as a child process with redirected stdin and stdout, and
 * attaches a StreamJsonRpc connection to those two streams. Methods are called by name, and the
 * test checks either the answer or the type name and message of the remote error. xUnit builds a
 * new instance for each test, so every test gets its own bridge process, which Dispose shuts down.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using StreamJsonRpc;
using StreamJsonRpc.Protocol;
using Xunit;

// Each test starts the built bridge and talks to it over its stdin/stdout, as the VS Code extension does.
public sealed class BridgeTests : IDisposable
{
    /// <summary>
    /// DOTNET_HOST_PATH names the dotnet host that runs the tests; when it is unset, "dotnet" is
    /// looked up on PATH.
    /// </summary>
    readonly Process bridge = Process.Start(new ProcessStartInfo(
        Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet",
        Path.Combine(AppContext.BaseDirectory, "VSCodeExcelBridge.dll"))
    { RedirectStandardInput = true, RedirectStandardOutput = true });
    readonly JsonRpc rpc;

    public BridgeTests() => rpc = JsonRpc.Attach(bridge.StandardInput.BaseStream, bridge.StandardOutput.BaseStream);

    public void Dispose()
    {
        rpc.Dispose();
        // Disposing the connection closes the bridge's input. The bridge gets up to 10 seconds to
        // exit and is killed after that, so a hung bridge cannot outlive the test run.
        if (!bridge.WaitForExit(10000)) bridge.Kill();
        bridge.Dispose();
    }

    [Fact]
    public async Task AnswersAndStopsWhenTheClientCloses()
    {
        // A whitespace-only name gets the answer false here, while excel.listWorksheets refuses
        // the same " " name below.
        Assert.False(await rpc.InvokeAsync<bool>("excel.isWorkbookOpen", " "));
        rpc.Dispose();
        Assert.True(bridge.WaitForExit(10000));
        Assert.Equal(0, bridge.ExitCode);
    }

    /// <summary>
    /// The params array carries the remaining call arguments: the first row sends "" and
    /// "&lt;model/&gt;", the second sends " " alone.
    /// </summary>
    [Theory]
    [InlineData("excel.writeCustomXmlPart", "", "<model/>")]
    [InlineData("excel.listWorksheets", " ")]
    public async Task BlankWorkbookNameIsRefused(string method, params object[] args)
    {
        var ex = await Assert.ThrowsAsync<RemoteInvocationException>(() => rpc.InvokeAsync(method, args));
        // CommonErrorData carries the full type name of the exception thrown inside the bridge.
        Assert.Equal(typeof(ArgumentException).FullName, ((CommonErrorData)ex.DeserializedErrorData).TypeName);
        Assert.StartsWith("workbookFullName is required", ex.Message);
    }

    // Off Windows the Running Object Table cannot be marshalled: every method that reaches Excel answers that error.
    [Fact]
    public async Task WithoutExcelTheRotErrorIsAnswered()
    {
        var ex = await Assert.ThrowsAsync<RemoteInvocationException>(() => rpc.InvokeAsync("excel.listWorkbooks"));
        Assert.Equal("System.Runtime.InteropServices.MarshalDirectiveException", ((CommonErrorData)ex.DeserializedErrorData).TypeName);
    }
}
