/*
 * Exposes JSON-RPC methods that inspect and edit workbooks in Excel instances already running on
 * the desktop. Every method walks the Application objects yielded by ExcelRotHelper, opens each
 * one's Workbooks collection and releases the COM wrappers it touches in finally blocks. The
 * workbook-specific methods go through WithWorkbook, which finds the first open workbook whose
 * FullName matches case-insensitively and runs a callback on it while it is still held. Failures
 * on one instance or workbook are mostly swallowed so the scan continues, while errors from the
 * matched workbook reach the caller.
 */
using StreamJsonRpc;
using System.Security.Principal;
using Microsoft.Office.Interop.Excel;

namespace Lorrolor.VSCode.ExcelBridge;

/// <summary>
/// Holds no state between calls; each request rescans the running object table from scratch.
/// </summary>
public class ExcelService
{
[JsonRpcMethod("excel.listWorkbooks")]
public IReadOnlyList<WorkbookInfo> ListWorkbooks()
{
    var result = new List<WorkbookInfo>();
    // Keyed by the application's window handle. An instance whose Hwnd was already added is
    // skipped, so its workbooks are listed once even if the table yields it again.
    var seenHwnds = new HashSet<int>();

    foreach (var app in ExcelRotHelper.GetRunningExcelInstances())
    {
        try
        {
            int appHwnd;
            // If the handle can't be read the instance is skipped; continue still runs the finally
            // that releases app.
            try { appHwnd = app.Hwnd; } catch { continue; }

            if (!seenHwnds.Add(appHwnd)) continue;

            var books = app.Workbooks;
            try
            {
                foreach (Workbook wb in books)
                {
                    try
                    {
                        // A workbook whose Name or FullName throws is left out, while the rest of
                        // that instance is still listed.
                        result.Add(new WorkbookInfo
                        {
                            ApplicationHwnd = appHwnd,
                            Name = wb.Name,
                            FullName = wb.FullName
                        });
                    }
                    catch
                    {
                        // ignore una singola - continua
                    }
                    finally
                    {
                        ReleaseComSafe(wb);
                    }
                }
            }
            finally
            {
                ReleaseComSafe(books);
            }
        }
        catch
        {
            // istanza rotta: skip
        }
        finally
        {
            ReleaseComSafe(app);
        }
    }

    return result;
}

// Diagnostica: istanze EXCEL.EXE viste come processo OS (includendo quelle UAC-isolate)
// vs istanze registrate nel ROT dalla bridge corrente.
[JsonRpcMethod("excel.getDiagnostics")]
public ExcelDiagnostics GetDiagnostics()
{
    // Counts only EXCEL processes in this bridge's session that have a main window. Processes that
    // refuse access are skipped, and any wider failure leaves the count as far as it got.
    int excelProcessCount = 0;
    try
    {
        var currentSession = System.Diagnostics.Process.GetCurrentProcess().SessionId;
        foreach (var p in System.Diagnostics.Process.GetProcessesByName("EXCEL"))
        {
            try
            {
                if (p.SessionId == currentSession && p.MainWindowHandle != IntPtr.Zero)
                {
                    excelProcessCount++;
                }
            }
            catch
            {
                // ignore processi senza accesso
            }
            finally
            {
                try { p.Dispose(); } catch { }
            }
        }
    }
    catch
    {
        // ignore non essenziale
    }

    // Holds distinct Hwnd values, so an application yielded twice counts once; an instance whose
    // Hwnd throws is not counted.
    var instanceHwnds = new HashSet<int>();
    foreach (var app in ExcelRotHelper.GetRunningExcelInstances())
    {
        try
        {
            instanceHwnds.Add(app.Hwnd);
        }
        catch
        {
            // ignore
        }
        finally
        {
            ReleaseComSafe(app);
        }
    }

    // Any failure reading the current identity is taken as not elevated.
    bool isElevated;
    try
    {
        using var identity = WindowsIdentity.GetCurrent();
        var principal = new WindowsPrincipal(identity);
        isElevated = principal.IsInRole(WindowsBuiltInRole.Administrator);
    }
    catch
    {
        isElevated = false;
    }

    return new ExcelDiagnostics
    {
        ExcelProcessCount = excelProcessCount,
        AccessibleInstanceCount = instanceHwnds.Count,
        BridgeIsElevated = isElevated
    };
}

[JsonRpcMethod("excel.listWorksheets")]
public IReadOnlyList<WorksheetInfo> ListWorksheets(string workbookFullName)
{
    // The callback runs while WithWorkbook still holds the workbook, so the sheets collection is
    // released here before the workbook itself is.
    return WithWorkbook(workbookFullName, wb =>
    {
        var result = new List<WorksheetInfo>();
        var sheets = wb.Worksheets;
        try
        {
            foreach (Worksheet ws in sheets)
            {
                try
                {
                    // Index is the position Excel reports for the sheet; a sheet whose properties
                    // throw is omitted.
                    result.Add(new WorksheetInfo { Name = ws.Name, Index = ws.Index });
                }
                catch
                {
                    // ignore
                }
                finally
                {
                    ReleaseComSafe(ws);
                }
            }
        }
        finally
        {
            ReleaseComSafe(sheets);
        }

        return result;
    });
}

[JsonRpcMethod("excel.isWorkbookOpen")]
public bool IsWorkbookOpen(string workbookFullName)
{
    // Unlike WithWorkbook, a blank name gives false instead of throwing.
    if (string.IsNullOrWhiteSpace(workbookFullName)) return false;

    foreach (var app in ExcelRotHelper.GetRunningExcelInstances())
    {
        var found = false;
        try
        {
            var books = app.Workbooks;
            try
            {
                foreach (Workbook wb in books)
                {
                    try
                    {
                        var full = wb.FullName ?? string.Empty;
                        var name = wb.Name ?? string.Empty;
                        // Accepts either the full path or just the file name, both compared
                        // case-insensitively. For example, "Book1.xlsx" matches a workbook with
                        // that name at any path.
                        if (string.Equals(full, workbookFullName, StringComparison.OrdinalIgnoreCase) ||
                            string.Equals(name, workbookFullName, StringComparison.OrdinalIgnoreCase))
                        {
                            found = true;
                        }
                    }
                    catch
                    {
                        // ignore
                    }
                    finally
                    {
                        ReleaseComSafe(wb);
                    }

                    // Breaking here disposes the workbook enumeration. The return below then ends
                    // the instance loop, whose disposal runs the table helper's finally blocks.
                    if (found) break;
                }
            }
            finally
            {
                ReleaseComSafe(books);
            }
        }
        catch
        {
            // ignore instance
        }
        finally
        {
            ReleaseComSafe(app);
        }

        if (found) return true;
    }

    return false;
}

[JsonRpcMethod("excel.writeCustomXmlPart")]
public void WriteCustomXmlPart(string workbookFullName, string xmlContent)
{
    if (string.IsNullOrWhiteSpace(workbookFullName)) throw new ArgumentException("workbookFullName is required", nameof(workbookFullName));

    // The int result only satisfies WithWorkbook's signature and is discarded.
    WithWorkbook<int>(workbookFullName, wb =>
    {
        // dynamic access keeps us decoupled from Excel interop specifics
        dynamic dynWb = wb;
        dynamic customXmlParts;
        try { customXmlParts = dynWb.CustomXMLParts; }
        catch (Exception ex)
        {
            // Thrown inside the callback after the match, so WithWorkbook rethrows it to the RPC
            // caller instead of trying other workbooks.
            throw new InvalidOperationException("Workbook does not expose CustomXMLParts or COM call failed.", ex);
        }

        // Rimuove eventuali custom parts obsoleti aventi il nostro namespace per assicurare un'unica custom part.
        try
        {
            // Parts are gathered first and deleted in a second pass, after enumeration finishes. A
            // part whose NamespaceURI can't be read is kept.
            var toDelete = new List<dynamic>();
            foreach (var part in customXmlParts)
            {
                try
                {
                    if (string.Equals((string)part.NamespaceURI, "http://schemas.lorrolor.com/model", StringComparison.OrdinalIgnoreCase))
                    {
                        toDelete.Add(part);
                    }
                }
                catch
                {
                  // ignore
                }
            }

            foreach (var part in toDelete)
            {
                try { part.Delete(); } catch { }
            }
        }
        catch
        {
            // ignore existing parts cleanup errors
        }

        // Aggiunge la nuova custom XML part
        try
        {
            // Failures from Add or Save propagate to the caller; the finally only releases the
            // parts collection.
            customXmlParts.Add(xmlContent);
            // Salva per scrivere su zip
            wb.Save();
        }
        finally
        {
            // Rilascia dynamic wrapper
            try
            {
                if (customXmlParts != null)
                {
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(customXmlParts);
                }
            }
            catch { }
        }

        return 0;
    });
}

[JsonRpcMethod("excel.readRange")]
public object[][] ReadRange(string workbookFullName, string sheetName, string rangeAddress)
{
    return WithWorkbook(workbookFullName, wb =>
    {
        // The sheet name and address come straight from the caller; an unknown sheet or a bad
        // address throws, and WithWorkbook passes the error on.
        var ws = (_Worksheet)wb.Worksheets[sheetName];
        var range = ws.Range[rangeAddress];

        var value2Raw = range.Value2;
        object[,]? valuesArray = null;
        object? cell;

        // Value2 of a multi-cell range is a 1-based two-dimensional array. A single cell gives a
        // scalar, which is returned as a one-by-one jagged array, for example [[42]].
        if (value2Raw is object[,] arr)
        {
            valuesArray = arr;
        }
        else if (range.CountLarge == 1)
        {
            cell = value2Raw;
            // se singola cella
            return new object[][] { new object[] { cell } };
        }
        else
        {
            throw new InvalidOperationException("Unexpected range value shape");
        }

        // For "A1:B2" the array is 2 by 2, and outArr[1][0] takes valuesArray[2,1], the value of
        // A2.
        int rows = valuesArray.GetLength(0);
        int cols = valuesArray.GetLength(1);
        var outArr = new object[rows][];
        for (int r = 0; r < rows; r++)
        {
            var row = new object[cols];
            for (int c = 0; c < cols; c++)
            {
                row[c] = valuesArray[r + 1, c + 1]; // Excel arrays are 1-based when returned as object[,]
            }
            outArr[r] = row;
        }

        return outArr;
    });
}

[JsonRpcMethod("excel.writeRange")]
public void WriteRange(string workbookFullName, string sheetName, string rangeAddress, object[,] values)
{
    WithWorkbook(workbookFullName, wb =>
    {
        var ws = (_Worksheet)wb.Worksheets[sheetName];
        var range = ws.Range[rangeAddress];
        // Assigns the whole rectangular array in one Value2 call instead of writing cells one by
        // one.
        range.Value2 = values;
        return 0; // irrelevant
    });
}

// Live selection: apre un InputBox nativo in Excel (processo separato dalla bridge)
// che permette all'utente di selezionare un range con il mouse.
[JsonRpcMethod("excel.pickRange")]
public object? PickRange(string workbookFullName, string prompt = "Select a range")
{
    return WithWorkbook(workbookFullName, wb =>
    {
        var excelApp = wb.Application;

        // The workbook is activated and Excel made visible before the prompt, so the user can see
        // and click cells while the dialog is open.
        wb.Activate();
        excelApp.Visible = true;

        // Type = 8: specifico per la selezione range,
        // restituisce un Range object se confermato, False se annullato.
        var result = excelApp.InputBox(
            Prompt: prompt,
            Title: "LORROLOR",
            Type: 8);

        // Cancelling returns a non-Range value, which becomes null for the caller.
        if (result is not Microsoft.Office.Interop.Excel.Range range)
        {
            return null;
        }

        try
        {
            var addrWorksheet = range.Worksheet;
            var parentWb = addrWorksheet.Parent as Workbook;
            try
            {
                // Reports the owning workbook's FullName, which can differ from the requested one
                // if the user picked cells in another workbook. The address has no dollar signs,
                // such as B2:C5.
                return new
                {
                    workbookFullName = parentWb?.FullName,
                    sheetName = addrWorksheet.Name,
                    address = range.get_Address(false, false, XlReferenceStyle.xlA1)
                };
            }
            finally
            {
                ReleaseComSafe(parentWb);
                ReleaseComSafe(addrWorksheet);
            }
        }
        finally
        {
            ReleaseComSafe(range);
        }
    });
}

// Helper generico: trova il Workbook con il fullName richiesto attraversando tutte le istanze Excel.
// Rilascia tutti i COM reference intermedi per evitare leak
private T WithWorkbook<T>(string workbookFullName, Func<Workbook, T> action)
{
    // Throws for a blank name before any COM work is done.
    if (string.IsNullOrWhiteSpace(workbookFullName)) throw new ArgumentException("workbookFullName is required", nameof(workbookFullName));

    foreach (var app in ExcelRotHelper.GetRunningExcelInstances())
    {
        bool matched = false;
        try
        {
            var books = app.Workbooks;
            try
            {
                foreach (Workbook wb in books)
                {
                    // Reset per workbook so the exception filters below see only the state of the
                    // current one.
                    matched = false;
                    try
                    {
                        // matched is set before action runs, so an exception from action is
                        // rethrown by the filter below. A failure reading FullName leaves matched
                        // false, and the next workbook is tried.
                        matched = string.Equals(wb.FullName, workbookFullName, StringComparison.OrdinalIgnoreCase);
                        if (matched)
                        {
                            // Returning from inside both loops still runs each finally here and
                            // disposes the table iterator. As a result wb, books and app are
                            // released only after action has finished with them.
                            return action(wb);
                        }
                    }
                    catch (Exception) when (matched)
                    {
                        throw;
                    }
                    catch
                    {
                        // ignore singola istanza errata
                    }
                    finally
                    {
                        ReleaseComSafe(wb);
                    }
                }
            }
            finally
            {
                ReleaseComSafe(books);
            }
        }
        catch (Exception ex) when (matched || ex is InvalidOperationException)
        {
            throw;
        }
        catch
        {
            // istanza rotta: skip
        }
        finally
        {
            ReleaseComSafe(app);
        }
    }

    // Reached when no FullName matched. A name-only match, which IsWorkbookOpen accepts, also ends
    // here.
    throw new InvalidOperationException($"Workbook '{workbookFullName}' not found in any running Excel instance.");
}

private static void ReleaseComSafe(object? obj)
{
    // Only runtime-callable wrappers are released; null and plain .NET objects are ignored, and
    // release errors are swallowed.
    if (obj != null && System.Runtime.InteropServices.Marshal.IsComObject(obj))
    {
        // FinalReleaseComObject drops the wrapper's whole reference count, so no other holder may
        // use the object after this call.
        try { System.Runtime.InteropServices.Marshal.FinalReleaseComObject(obj); }
        catch { }
    }
}
}
