/*
 * Names one worksheet and its position within the workbook's sheet collection.
 */
namespace Lorrolor.VSCode.ExcelBridge;

public class WorksheetInfo
{
    public string Name { get; set; } = "";
    public int Index { get; set; }
}
