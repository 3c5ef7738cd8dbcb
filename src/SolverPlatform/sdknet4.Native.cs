/*
 * Declares native Solver SDK C++ classes as opaque structs, so that wrapper code can hold typed
 * pointers to them, for example CCorrelationMatrix* in CorrelationMatrix or
 * CDiagnosticsExceptionCollection* in DiagnosticsExceptionCollection. Managed code never reads
 * their contents, because each struct has only one private long field. The explicit Size fixes
 * what sizeof and pointer arithmetic see on the managed side. NativeCppClassAttribute marks each
 * struct as an unmanaged C++ type. Attach methods and collection lookups move objects around by
 * casting between these pointers and void*.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The native Solver SDK objects that the wrapper holds only by pointer and sdknet4.cs does not declare.
namespace SolverPlatform
{
    /// <summary>
    /// The struct takes 16 bytes because of Size = 16, though its single long field covers only the
    /// first 8; every declaration below does the same except IDataFrame.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CCase { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CCaseCollection { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CCellAddress { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CCellDetail { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CControlParamNamesInterface { private long _data; }
    /// <summary>
    /// CorrelationMatrix.Attach casts the void* it receives to a pointer to this type, and
    /// CorrelationMatrix.InternalDispose passes that pointer to Module1.Object_Release.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CCorrelationMatrix { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CCorrelationMatrixCollection { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CCustomLic { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CCustomLicCollection { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CDAGCube { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CDAGDimension { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CDAGDimensionCollection { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CDAGDimensionNames { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CDAGStochasticInfoPacket { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CDAGStochasticInfoPacketCollection { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CDBDataFrame { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CDecisionTable { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CDecisionTableCollection { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CDecisionsPlot { private long _data; }
    /// <summary>
    /// DiagnosticsException.Attach stores the item pointers from the collection lookup as pointers
    /// to this type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CDiagnosticsException { private long _data; }
    /// <summary>
    /// DiagnosticsExceptionCollection.InternalObject returns its native pointer typed as this
    /// struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CDiagnosticsExceptionCollection { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CDistributionCollection { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CDistributionProperty { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CDoubleMatrix { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CEngineCollection { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CEnvironment { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CEvaluator { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CEvaluatorCollection { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CExcelCustomData { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CExcelCustomDataCollection { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CExcelDataFrame { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CExcelWorkbook { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CExcelWorksheet { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CExcelWorksheetCollection { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CInputParameter { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CInputParameterCollection { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CJSONCalculator { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CJSONDataFrame { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CJSONReportWorkbook { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CNetDataType { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CPsiForecast { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CSQLDatabase { private long _data; }
    [StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CTextFileDataFrame { private long _data; }
    /// <summary>
    /// IDataFrame alone has Size = 8, exactly the width of its one long field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)][NativeCppClass] internal struct IDataFrame { private long _data; }
}

// The interop namespace that the SDKSample and SolverSDKNet40 files import; its native types live in SolverPlatform.
namespace SolverPlatform.Interop
{
}
