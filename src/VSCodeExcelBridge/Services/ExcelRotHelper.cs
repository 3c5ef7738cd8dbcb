/*
 * Lists running Excel Application objects by walking the Windows running object table through
 * OLE32. The method is a lazy iterator: each moniker is fetched, resolved to its object and
 * released. Non-Excel objects are released at once, while Excel applications are handed to the
 * caller, who then owns and must release them. Ending a foreach early disposes the iterator, which
 * runs the finally blocks that release the enumerator and the table.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Lorrolor.VSCode.ExcelBridge;

public static class ExcelRotHelper
{
    [DllImport("ole32.dll")]
    private static extern int GetRunningObjectTable(int reserved, out IRunningObjectTable prot);


    public static IEnumerable<Microsoft.Office.Interop.Excel.Application> GetRunningExcelInstances()
    {
        var hr = GetRunningObjectTable(0, out var rot);
        // Zero is S_OK; any other HRESULT yields nothing.
        if (hr == 0)
        {
            if (rot == null)
            {
                yield break;
            }

            try
            {
                rot.EnumRunning(out var enumMoniker);
                if (enumMoniker == null)
                {
                    yield break;
                }

                try
                {
                    enumMoniker.Reset();
                    var monikers = new IMoniker[1];
                    var fetched = IntPtr.Zero;

                    // Next returns 0 while it fetches one moniker and a nonzero status once the
                    // table is exhausted. A null fetched pointer is allowed because only one item
                    // is requested per call.
                    while (enumMoniker.Next(1, monikers, fetched) == 0)
                    {
                        rot.GetObject(monikers[0], out var obj);

                        try
                        {
                            Marshal.FinalReleaseComObject(monikers[0]);
                        }
                        catch
                        {
                            // ignore
                        }

                        if (obj is Microsoft.Office.Interop.Excel.Application app)
                        {
                            yield return app;
                        }
                        else if (obj != null && Marshal.IsComObject(obj))
                        {
                            try { Marshal.FinalReleaseComObject(obj); } catch { /* ignore */ }
                        }
                    }
                }
                finally
                {
                    try { Marshal.FinalReleaseComObject(enumMoniker); } catch { /* ignore */ }
                }
            }
            finally
            {
                try { Marshal.FinalReleaseComObject(rot); } catch { /* ignore */ }
            }
        }
    }
}
