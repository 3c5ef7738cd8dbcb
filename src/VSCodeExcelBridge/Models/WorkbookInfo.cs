/*
 * Describes one open workbook and the Excel window handle that holds it.
 */
namespace Lorrolor.VSCode.ExcelBridge;

public class WorkbookInfo
{
    public string Name { get; set; } = "";
    public string FullName { get; set; } = "";
    public int ApplicationHwnd { get; set; }
}
