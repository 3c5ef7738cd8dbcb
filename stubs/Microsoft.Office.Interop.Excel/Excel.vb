' Stands in for Excel's interop assembly (Microsoft.Office.Interop.Excel), which NuGet does not serve.
' On Windows the real interop assembly takes its place (see the Condition in VSCodeExcelBridge.csproj).
' Only the members VSCodeExcelBridge (006) uses, as COM interfaces; their ids are this stand-in's own (a compile
' stand-in: it reaches no Excel). VARIANTs are Object, which a project that embeds the interop types (as 006
' does) sees as dynamic. The member order is not Excel's vtable: on Linux nothing
' reaches a COM object (the Running Object Table cannot be marshalled there).
Imports System.Collections
Imports System.Runtime.InteropServices

<Assembly: Guid("F97F19C0-C89E-5575-B0B5-8141FCB63427")>
<Assembly: ImportedFromTypeLib("Excel")>

Namespace Microsoft.Office.Interop.Excel
    Public Enum XlReferenceStyle
        xlA1 = 1
    End Enum

    <ComImport, Guid("7338DDF6-A473-5081-817B-4994E1B6935B")>
    Public Interface _Application
        ReadOnly Property Hwnd As Integer
        ReadOnly Property Workbooks As Workbooks
        Property Visible As Boolean
        Function InputBox(Prompt As String, <[Optional]> Title As Object, <[Optional]> Type As Object) As Object
    End Interface

    <ComImport, Guid("7338DDF6-A473-5081-817B-4994E1B6935B")>
    Public Interface Application
        Inherits _Application
    End Interface

    <ComImport, Guid("A26197F0-D163-52DB-BDC5-404BB8A454B9")>
    Public Interface Workbooks
        Inherits IEnumerable
    End Interface

    <ComImport, Guid("2EC6F283-5623-501F-B254-FE5A7CEA0341")>
    Public Interface _Workbook
        ReadOnly Property Name As String
        ReadOnly Property FullName As String
        ReadOnly Property Worksheets As Sheets
        ReadOnly Property Application As Application
        Sub Save()
        Sub Activate()
    End Interface

    <ComImport, Guid("2EC6F283-5623-501F-B254-FE5A7CEA0341")>
    Public Interface Workbook
        Inherits _Workbook
    End Interface

    <ComImport, Guid("86BFD4D3-383C-5868-A539-C7772EC8AD04")>
    Public Interface Sheets
        Inherits IEnumerable
        Default ReadOnly Property Item(Index As Object) As Object
    End Interface

    <ComImport, Guid("F6493B1C-28D0-522B-8609-119CFD9EE7BA")>
    Public Interface _Worksheet
        ReadOnly Property Name As String
        ReadOnly Property Index As Integer
        ReadOnly Property Parent As Object
        ReadOnly Property Range(Cell1 As Object) As Range
    End Interface

    <ComImport, Guid("F6493B1C-28D0-522B-8609-119CFD9EE7BA")>
    Public Interface Worksheet
        Inherits _Worksheet
    End Interface

    <ComImport, Guid("EA99DD5D-DF6A-5B64-9DCF-CED98DA8973B")>
    Public Interface Range
        Property Value2 As Object
        ReadOnly Property CountLarge As Object
        ReadOnly Property Worksheet As Worksheet
        ReadOnly Property Address(<[Optional]> RowAbsolute As Object, <[Optional]> ColumnAbsolute As Object,
                                  Optional ReferenceStyle As XlReferenceStyle = XlReferenceStyle.xlA1) As String
    End Interface
End Namespace
