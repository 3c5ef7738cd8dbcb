/*
 * Exposes static export routines that send a DataFrame to a text, JSON or XML file, a workbook, a
 * database file, a named database server or an ODBC connection string. Each routine passes native
 * handles to XLMinerNative and rethrows any pending native exception. Instances only come from the
 * internal constructor. Apart from Dispose, the public members are static, and Dispose refuses to
 * delete an owned native object.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner
{

public class Writer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Writer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Writer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Writer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// An owned handle is never deleted here; Dispose throws MethodAccessException instead. Ownership
  /// is cleared first, so a repeat call skips the throw and just zeroes the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// The string overload converts the file name with Util.convert and calls the WString form; the
    /// other exports take WString only.
    /// </summary>
    public static void textFile(DataFrame data, string fileName) {
      textFile(data, Util.convert(fileName));
    }

  /// <summary>
  /// A null data or fileName is passed on by getCPtr as a zero handle and is not rejected here.
  /// </summary>
  public static void textFile(DataFrame data, WString fileName) {
    XLMinerNative.XLMiner_Writer_textFile(DataFrame.getCPtr(data), WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public static void jsonFile(DataFrame data, WString fileName) {
    XLMinerNative.XLMiner_Writer_jsonFile(DataFrame.getCPtr(data), WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public static void xmlFile(DataFrame data, WString fileName) {
    XLMinerNative.XLMiner_Writer_xmlFile(DataFrame.getCPtr(data), WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// excelFile, msAccessDatabase, msSQLDatabase, oracleDatabase and odbcDatabase each come as a
  /// shorter overload and as one with a trailing worksheet or table name. The two forms call
  /// different native entries, so any default target for the shorter form is chosen natively.
  /// </summary>
  public static void excelFile(DataFrame data, WString workbook) {
    XLMinerNative.XLMiner_Writer_excelFile__SWIG_0(DataFrame.getCPtr(data), WString.getCPtr(workbook));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public static void excelFile(DataFrame data, WString workbook, WString worksheet) {
    XLMinerNative.XLMiner_Writer_excelFile__SWIG_1(DataFrame.getCPtr(data), WString.getCPtr(workbook), WString.getCPtr(worksheet));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public static void msAccessDatabase(DataFrame data, WString fileName) {
    XLMinerNative.XLMiner_Writer_msAccessDatabase__SWIG_0(DataFrame.getCPtr(data), WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public static void msAccessDatabase(DataFrame data, WString fileName, WString table) {
    XLMinerNative.XLMiner_Writer_msAccessDatabase__SWIG_1(DataFrame.getCPtr(data), WString.getCPtr(fileName), WString.getCPtr(table));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// trusted, uid and pwd are all passed through unchanged, and how they combine is decided
  /// natively.
  /// </summary>
  public static void msSQLDatabase(DataFrame data, WString serverName, WString databaseName, bool trusted, WString uid, WString pwd) {
    XLMinerNative.XLMiner_Writer_msSQLDatabase__SWIG_0(DataFrame.getCPtr(data), WString.getCPtr(serverName), WString.getCPtr(databaseName), trusted, WString.getCPtr(uid), WString.getCPtr(pwd));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public static void msSQLDatabase(DataFrame data, WString serverName, WString databaseName, bool trusted, WString uid, WString pwd, WString table) {
    XLMinerNative.XLMiner_Writer_msSQLDatabase__SWIG_1(DataFrame.getCPtr(data), WString.getCPtr(serverName), WString.getCPtr(databaseName), trusted, WString.getCPtr(uid), WString.getCPtr(pwd), WString.getCPtr(table));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same parameter order as msSQLDatabase without trusted: server, database, uid and pwd, then the
  /// optional table.
  /// </summary>
  public static void oracleDatabase(DataFrame data, WString serverName, WString databaseName, WString uid, WString pwd) {
    XLMinerNative.XLMiner_Writer_oracleDatabase__SWIG_0(DataFrame.getCPtr(data), WString.getCPtr(serverName), WString.getCPtr(databaseName), WString.getCPtr(uid), WString.getCPtr(pwd));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public static void oracleDatabase(DataFrame data, WString serverName, WString databaseName, WString uid, WString pwd, WString table) {
    XLMinerNative.XLMiner_Writer_oracleDatabase__SWIG_1(DataFrame.getCPtr(data), WString.getCPtr(serverName), WString.getCPtr(databaseName), WString.getCPtr(uid), WString.getCPtr(pwd), WString.getCPtr(table));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The whole connection is given by one string, passed to native code as a WString handle.
  /// </summary>
  public static void odbcDatabase(DataFrame data, WString connectionString) {
    XLMinerNative.XLMiner_Writer_odbcDatabase__SWIG_0(DataFrame.getCPtr(data), WString.getCPtr(connectionString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public static void odbcDatabase(DataFrame data, WString connectionString, WString table) {
    XLMinerNative.XLMiner_Writer_odbcDatabase__SWIG_1(DataFrame.getCPtr(data), WString.getCPtr(connectionString), WString.getCPtr(table));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}
}
