// Stands in for the native XLMiner / DAG.Lorrolor engine that SWIG's intermediary class XLMinerNative calls into
// (XLMinerNative is written at build time by stubs/XLMinerNative.Generator; each of its members hands its name and
// arguments to Call). A plain engine: objects made (new_X) and freed (delete_X) by handle, values kept by setters and
// handed back by getters, WString text (read as UTF-16), vector items, DataFrame values and names, Matrix sizes and
// cells, director delegates kept and called back by the DAG Modeler's solve/diagnose, which writes the model and its
// status to ResultJSONFile. Any other call answers a new empty object or the default of its type: the algorithms (fit,
// predict, transform, optimise) and matrix and vector arithmetic are not rebuilt. An error raised here reaches the
// proxy as SWIG's pending exception.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

internal static class XLMinerEngine {
  sealed class Obj {
    public string Kind = "", Text = "";                               // class (new_X), WString text / column name
    public List<object> Items = new List<object>();                   // vector items, column cells
    public List<Obj> Cols = new List<Obj>();                          // DataFrame columns
    public List<string> RowNames = new List<string>();
    public Dictionary<string, object> Values = new Dictionary<string, object>();  // kept by setters
    public Delegate[] Directors;
    public Obj Of;                                                    // column: its frame; element: its column
    public int Row;
    public IntPtr Handle, Data;

    public Obj Copy() {
      var c = (Obj)MemberwiseClone();
      c.Handle = c.Data = IntPtr.Zero;
      c.Items = Items.Select(i => i is Obj o ? o.Copy() : i).ToList();
      c.Cols = Cols.Select(k => { var n = k.Copy(); n.Of = c; return n; }).ToList();
      c.RowNames = new List<string>(RowNames);
      c.Values = new Dictionary<string, object>(Values);
      return c;
    }
  }

  static readonly List<Obj> table = new List<Obj> { null };
  static readonly object Pass = new object();
  static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

  internal static T Call<T>(string name, object[] args) {
    try {
      object r = Run(Regex.Replace(name, "__SWIG_[0-9]+$", ""), args);
      if (r is T t) return t;
      if (typeof(T) == typeof(IntPtr)) return (T)(object)Hand(r as Obj ?? (r is string s ? Str(s) : new Obj()));
      return r == null || r == Pass ? default(T) : (T)Convert.ChangeType(r, typeof(T), Inv);
    } catch (Exception e) {
      XLMinerNative.SWIGPendingException.Set(e is TargetInvocationException t ? t.InnerException : e);
      return default(T);
    }
  }

  static IntPtr Hand(Obj o) {
    lock (table) {
      if (o.Handle == IntPtr.Zero || table[(int)o.Handle] != o) { table.Add(o); o.Handle = (IntPtr)(table.Count - 1); }
      return o.Handle;
    }
  }

  static Obj Get(object a) {
    if (!(a is HandleRef h) || h.Handle == IntPtr.Zero) return null;
    lock (table) return table[(int)h.Handle];
  }

  static Obj Str(string s) => new Obj { Kind = "XLMiner_WString", Text = s };
  static string Text(object a) => a is Obj o ? o.Text : a is HandleRef ? Get(a)?.Text ?? "" : Convert.ToString(a, Inv) ?? "";
  static object Item(object a) => a is HandleRef ? (Get(a) is Obj o ? (o.Kind == "XLMiner_WString" ? (object)o.Text : o.Of != null && o.Kind == "XLMiner_DataFrameElement" ? o.Of.Items[o.Row] : o.Copy()) : null) : a;
  static object Keep(object a) => a is HandleRef ? (Get(a) is Obj o ? (o.Directors != null ? o : o.Copy()) : null) : a;
  static object Kept(Obj o, string key) => o.Values.TryGetValue(key, out var v) ? v : null;

  static object Run(string name, object[] a) {
    Obj self = a.Length > 0 ? Get(a[0]) : null;
    Match m;
    if (name.StartsWith("new_")) return New(name.Substring(4), a);
    if (name.StartsWith("delete_")) {
      lock (table) if (self != null) table[(int)self.Handle] = null;
      if (self != null && self.Data != IntPtr.Zero) { Marshal.FreeHGlobal(self.Data); self.Data = IntPtr.Zero; }
      return null;
    }
    if (name.EndsWith("_director_connect")) { self.Directors = a.Skip(1).Cast<Delegate>().ToArray(); return null; }
    if ((m = Regex.Match(name, "^DAG_Lorrolor_Modeler_i?(solve|diagnose)", RegexOptions.IgnoreCase)).Success)
      return Solve(self, m.Groups[1].Value.ToLowerInvariant() == "diagnose", a);
    object r = Pass;
    if (name.StartsWith("XLMiner_WString_")) r = WString(name.Substring(16), self, a);
    else if ((m = Regex.Match(name, "^XLMiner_(Int|String|DataFrame)?Vector_(\\w+)$")).Success) r = Vector(m.Groups[2].Value, self, a);
    else if (name.StartsWith("XLMiner_DataFrame_")) r = Frame(name.Substring(18), self, a);
    else if (name.StartsWith("XLMiner_Matrix_")) r = Matrix(name.Substring(15), self, a);
    else if (name.StartsWith("XLMiner_DataFrameColumn_")) r = Column(name.Substring(24), self, a);
    else if (name.StartsWith("XLMiner_DataFrameElement_")) r = Element(name.Substring(25), self, a);
    if (r != Pass || self == null) return r;
    if ((m = Regex.Match(name, "^(.+)_i?[sS]et([A-Z]\\w*)$")).Success || (m = Regex.Match(name, "^(.+)_(\\w+)_set$")).Success
        || a.Length == 2 && a[1] is bool && (m = Regex.Match(name, "^(.+)_is([A-Z]\\w*)$")).Success) {                  // isX(bool value)
      self.Values[Key(m, a.Skip(1).Take(a.Length - 2))] = Keep(a[a.Length - 1]);
      return self;
    }
    if ((m = Regex.Match(name, "^(.+)_(\\w+)_get$")).Success || (m = Regex.Match(name, "^(.+)_i?(?:[gG]et|is)([A-Z]\\w*)$")).Success)
      return Kept(self, Key(m, a.Skip(1)));
    return null;
  }

  static string Key(Match m, IEnumerable<object> keys) => string.Join("|", new[] { m.Groups[1].Value + "_" + m.Groups[2].Value }.Concat(keys.Select(Text)));

  static Obj New(string kind, object[] a) {
    var src = a.Length == 1 ? Get(a[0]) : null;
    if (src != null && (src.Kind == kind || src.Kind == "")) { var c = src.Copy(); c.Kind = kind; return c; }
    var o = new Obj { Kind = kind };
    if (kind == "XLMiner_WString") o.Text = a.Length == 2 ? new string((char)a[1], (int)(uint)a[0]) : a.Length == 1 ? (string)a[0] ?? "" : "";
    else if (kind.EndsWith("Vector") && a.Length > 0 && a[0] is uint n)
      for (int i = 0; i < n; i++) o.Items.Add(a.Length > 1 ? Item(a[1]) : kind == "XLMiner_Vector" ? 0.0 : kind == "XLMiner_IntVector" ? 0 : kind == "XLMiner_StringVector" ? (object)"" : new Obj());
    else if (kind == "XLMiner_DataFrame" && src?.Kind == "XLMiner_WString") o.Values["XLMiner_DataFrame_Name"] = src.Copy();
    else if (kind == "XLMiner_DataFrame" && src?.Kind == "XLMiner_DataFrameColumn") Frame("append", o, a);
    else if (kind == "XLMiner_Matrix" && src == null) {                  // ([order]) or (rows, cols[, value | elements][, order])
      int rows = a.Length > 1 ? (int)a[0] : 0, cols = a.Length > 1 ? (int)a[1] : 0;
      o.Items = a.Length > 2 && a[2] is HandleRef ? Doubles(Get(a[2]).Items) : Enumerable.Repeat((object)(a.Length > 2 && a[2] is double v ? v : 0.0), rows * cols).ToList();
      o.Values["XLMiner_Matrix_NumRows"] = rows;                        // answered by getNumRows, getNumCols, getMatrixOrder
      o.Values["XLMiner_Matrix_NumCols"] = cols;
      o.Values["XLMiner_Matrix_MatrixOrder"] = a.Length == 1 || a.Length == 3 && a[2] is int || a.Length == 4 ? (int)a[a.Length - 1] : (int)XLMiner.MatrixOrderType.COL_MAJOR;
    }
    return o;
  }

  static object WString(string op, Obj s, object[] a) {
    switch (op) {
      case "data":
        if (s.Data != IntPtr.Zero) Marshal.FreeHGlobal(s.Data);
        return s.Data = Marshal.StringToHGlobalUni(s.Text);
      case "size": return (uint)s.Text.Length;
      case "empty": return s.Text.Length == 0;
      case "clear": s.Text = ""; return null;
      case "add": return Str(s.Text + Text(a[1]));
      case "contains": return s.Text.IndexOf(Text(a[1]), a.Length > 2 && !(bool)a[2] ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) >= 0;
      case "swap": var o = Get(a[1]); (s.Text, o.Text) = (o.Text, s.Text); return null;
      default: return Pass;
    }
  }

  static object Vector(string op, Obj s, object[] a) {
    switch (op) {
      case "push_back": s.Items.Add(Item(a[1])); return null;
      case "size": return (uint)s.Items.Count;
      case "empty": return s.Items.Count == 0;
      case "clear": s.Items.Clear(); return null;
      case "element" when a[1] is uint i: return s.Items[(int)i];
      case "assign_element" when a[1] is uint i: s.Items[(int)i] = Item(a[2]); return null;
      default: return Pass;
    }
  }

  static int ColIndex(Obj f, object name) => f.Cols.FindIndex(c => c.Text == Text(name));
  static int RowIndex(Obj f, object name) => f.RowNames.IndexOf(Text(name));
  static Obj Col(Obj f, object at) => f.Cols[at is int i ? i : ColIndex(f, at)];
  static string RowName(Obj f, int row) => f != null && row < f.RowNames.Count ? f.RowNames[row] : "";
  static Obj Cell(Obj f, object row, object col) {
    var c = Col(f, col);
    int r = row is int i ? i : RowIndex(f, row);
    if (r < 0 || r >= c.Items.Count) throw new ArgumentOutOfRangeException(nameof(row), "no row " + Text(row) + " in the DataFrame");
    return new Obj { Kind = "XLMiner_DataFrameElement", Of = c, Row = r };
  }
  static List<object> Doubles(IEnumerable<object> items) => items.Select(i => (object)Convert.ToDouble(i, Inv)).ToList();
  static Obj StringVector(IEnumerable<string> items) => new Obj { Kind = "XLMiner_StringVector", Items = items.Cast<object>().ToList() };

  static object Frame(string op, Obj f, object[] a) {
    switch (op) {
      case "append":
        var x = Get(a[a.Length - 1]);
        var added = x.Kind == "XLMiner_DataFrame" ? x.Cols.Select(c => c.Copy()) : new[] { x.Kind == "XLMiner_DataFrameColumn" ? x.Copy() : new Obj { Items = x.Items.ToList() } };
        foreach (var c in added) { c.Kind = "XLMiner_DataFrameColumn"; c.Of = f; f.Cols.Add(c); }
        return f;
      case "getNumRows": return f.Cols.Count == 0 ? 0 : f.Cols.Max(c => c.Items.Count);
      case "getNumCols" when a.Length == 1: return f.Cols.Count;
      case "getColName": return Col(f, a[1]).Text;
      case "setColName": Col(f, a[1]).Text = Text(a[2]); return f;
      case "getColIndex": return ColIndex(f, a[1]);
      case "isColumn": return ColIndex(f, a[1]) >= 0;
      case "iGetColNames": return StringVector(f.Cols.Select(c => c.Text));
      case "iSetColNames": var names = Get(a[1]).Items; for (int i = 0; i < names.Count && i < f.Cols.Count; i++) f.Cols[i].Text = Text(names[i]); return f;
      case "getRowName": return RowName(f, (int)a[1]);
      case "getRowIndex": return RowIndex(f, a[1]);
      case "isRow": return RowIndex(f, a[1]) >= 0;
      case "iGetRowNames": return StringVector(f.RowNames);
      case "iSetRowNames": f.RowNames = Get(a[1]).Items.Select(Text).ToList(); return f;
      case "column_i": case "column_s": return Col(f, a[2]);
      case "element_ii": case "element_is": case "element_si": case "element_ss": return Cell(f, a[1], a[2]);
      case "empty": return f.Cols.Count == 0;
      case "clear": f.Cols.Clear(); f.RowNames.Clear(); return null;
      case "swap":
        var o = Get(a[1]);
        (f.Cols, o.Cols, f.RowNames, o.RowNames, f.Values, o.Values) = (o.Cols, f.Cols, o.RowNames, f.RowNames, o.Values, f.Values);
        f.Cols.ForEach(c => c.Of = f); o.Cols.ForEach(c => c.Of = o);
        return null;
      default: return Pass;
    }
  }

  static object Column(string op, Obj c, object[] a) {
    switch (op) {
      case "getColName": return c.Text;
      case "setColName": c.Text = Text(a[1]); return c;
      case "getNumRows": return c.Items.Count;
      case "toDoubleVector": return new Obj { Kind = "XLMiner_Vector", Items = Doubles(c.Items) };
      default: return Pass;
    }
  }

  // Cells are kept in the matrix's order (MatrixOrderType), as its elements were given.
  static int At(Obj m, object row, object col) => Convert.ToInt32(Kept(m, "XLMiner_Matrix_MatrixOrder")) == (int)XLMiner.MatrixOrderType.ROW_MAJOR
    ? (int)row * Convert.ToInt32(Kept(m, "XLMiner_Matrix_NumCols")) + (int)col : (int)col * Convert.ToInt32(Kept(m, "XLMiner_Matrix_NumRows")) + (int)row;

  static object Matrix(string op, Obj m, object[] a) {
    switch (op) {
      case "getNumElements": return m.Items.Count;
      case "element": return m.Items[At(m, a[1], a[2])];
      case "assign_element": m.Items[At(m, a[1], a[2])] = a[3]; return null;
      case "getAsDoubleVector": return new Obj { Kind = "XLMiner_Vector", Items = m.Items };  // the matrix's own cells
      case "set" when a.Length == 2: m.Items = Doubles(Get(a[1]).Items); return null;
      default: return Pass;
    }
  }

  static object Element(string op, Obj e, object[] a) {
    var cell = e.Of.Items[e.Row];
    switch (op) {
      case "toDouble": return Convert.ToDouble(cell, Inv);
      case "toInt": return Convert.ToInt32(cell, Inv);
      case "toString": return Convert.ToString(cell, Inv);
      case "isNumeric": return cell is double || cell is int;
      case "getColName": return e.Of.Text;
      case "getRowName": return RowName(e.Of.Of, e.Row);
      case "set": e.Of.Items[e.Row] = Item(a[1]); return null;
      default: return Pass;
    }
  }

  // DAG.Lorrolor.Modeler solve/diagnose: calls the attached WorkflowTracker back (onStageSolve, progressCallback,
  // stopCallback) and writes {model, status} to ResultJSONFile. Nothing is optimised.
  static object Solve(Obj modeler, bool diagnose, object[] a) {
    var watch = Stopwatch.StartNew();
    var tracker = Kept(modeler, "DAG_Lorrolor_Modeler_WorkflowTracker") as Obj;
    var directors = tracker?.Directors ?? new Delegate[3];
    directors[0]?.DynamicInvoke();
    directors[2]?.DynamicInvoke();
    bool stopped = directors[1]?.DynamicInvoke() is true;
    var status = stopped ? StatusCodeType.TERMINATED : diagnose ? StatusCodeType.DIAGNOSTICS_SUCCESS : StatusCodeType.SUCCESS;
    modeler.Values["DAG_Lorrolor_Modeler_StatusCode"] = (int)status;
    modeler.Values["DAG_Lorrolor_Modeler_SolveTimestamp"] = Str(DateTime.UtcNow.ToString("yyyy-MM-dd-HH-mm-ss-ffffff", Inv));
    string model = Text(Kept(modeler, "DAG_Lorrolor_Modeler_Model")), file = Text(Kept(modeler, "DAG_Lorrolor_Modeler_ResultJSONFile"));
    JsonNode modelJson;
    try { modelJson = JsonNode.Parse(model); } catch (JsonException) { modelJson = JsonValue.Create(model); }
    var result = new JsonObject { ["model"] = modelJson, ["status"] = status.ToString() };
    if (a.Length > 1) result["stage"] = Text(a[1]);
    if (file != "") File.WriteAllText(file, result.ToJsonString());
    modeler.Values["DAG_Lorrolor_Modeler_SolveTime"] = (long)watch.Elapsed.TotalSeconds;
    return null;
  }
}
