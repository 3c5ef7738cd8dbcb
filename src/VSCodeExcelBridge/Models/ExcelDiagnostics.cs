/*
 * Counts that compare visible Excel processes with reachable instances, plus whether the bridge is
 * elevated.
 */
namespace Lorrolor.VSCode.ExcelBridge;

public class ExcelDiagnostics
{
    public int ExcelProcessCount { get; set; }
    public int AccessibleInstanceCount { get; set; }
    public bool BridgeIsElevated { get; set; }
}
