/*
 * Declares opaque value types marked NativeCppClass, one per native class name. Each is a
 * sequential struct whose StructLayout Size sets its byte size, and whose only field is a private
 * long. Bytes past the first 8 therefore have no declared field, and no struct's content can be
 * reached from C#. Sizes are 8, 16, 24, 32, 48, 64, 128 or 752 bytes, and every type named with
 * Collection is 16. CFunctionStatistic is the only public one; all others are internal.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace SolverPlatform
{
    /// <summary>
    /// The long covers bytes 0 to 7; bytes 8 to 15 exist only because of Size. Changing Size
    /// changes the memory taken by every instance, array element and containing struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelRiskConversionCollection
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelRiskConversionItem
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelSolverConstraint
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelSolverConstraintCollection
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelSolverEngineParam
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelSolverEngineParamCollection
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelSolverFcnUncertain
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelSolverFcnUncertainCollection
    {
        private long _data;
    }

    /// <summary>
    /// At 128 bytes, eight times the 16 of CExcelSolverModelCollection, it is the second largest
    /// wrapper after CProblem.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    [NativeCppClass]
    internal struct CExcelSolverModel
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelSolverModelCollection
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelSolverModelParam
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelSolverModelParamCollection
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelSolverObjective
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelSolverVarUncertain
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelSolverVarUncertainCollection
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelSolverVariable
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CExcelSolverVariableCollection
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CFunctionCollection
    {
        private long _data;
    }

    /// <summary>
    /// 48 bytes, like CModel and CSolverDiagnostics. COptPlot and CSimPlot are 64, while their
    /// parameter and result-cell types are 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    [NativeCppClass]
    internal struct CFunctionPlot
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CFunctionPlotParameters
    {
        private long _data;
    }

    /// <summary>
    /// Code outside the assembly can declare, store and pass this type, but the private field keeps
    /// its 16 bytes opaque there as well.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct CFunctionStatistic
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CFunctionStatisticCollection
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CIdentLeaves
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CIdentleavesAddressInterface
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CInputData
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CInputDataCollection
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 48)]
    [NativeCppClass]
    internal struct CModel
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CModelParam
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CModelParamCollection
    {
        private long _data;
    }

    /// <summary>
    /// Size 8 equals the long, so the field covers this wrapper completely; the plural CNetStrings
    /// is 24.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CNetString
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct CNetStrings
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct COptIIS
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [NativeCppClass]
    internal struct COptPlot
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct COptPlotParameters
    {
        private long _data;
    }

    /// <summary>
    /// One of three 24-byte interface wrappers, for alt names, names and symbols;
    /// CParamsDoubleBuffer and CNetStrings have the same size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct CParamAltNamesInterface
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct CParamNamesInterface
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct CParamSymbolsInterface
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CParameter
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CParameterCollection
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct CParamsDoubleBuffer
    {
        private long _data;
    }

    /// <summary>
    /// The largest wrapper at 752 bytes, of which 744 lie past the declared long.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 752)]
    [NativeCppClass]
    internal struct CProblem
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CRSPEnvironment
    {
        private long _data;
    }

    /// <summary>
    /// 32 bytes, twice each of its Addresses, Bool and Double companions, which are 16 apiece.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct CScanParams
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CScanParamsAddresses
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CScanParamsBool
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CScanParamsDouble
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CSignificanceReport
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [NativeCppClass]
    internal struct CSimPlot
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CSimPlotParameters
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CSimPlotResultCells
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CSixSigmaStatistics
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CSolverCollection
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 48)]
    [NativeCppClass]
    internal struct CSolverDiagnostics
    {
        private long _data;
    }

    /// <summary>
    /// Despite the name, this is a struct, so it cannot derive from Exception and cannot be thrown
    /// or caught as one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CSolverException
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CSolverMsgCallback
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CSolverWarnings
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CStatistics
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct CVariableCollection
    {
        private long _data;
    }

    /// <summary>
    /// Each I-prefixed struct, from IEvaluator through IMessageCallbackEvaluator, is 8 bytes,
    /// exactly one long. The Internal-prefixed evaluators below are 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IEvaluator
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IInterfaceBoolBuffer
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IInterfaceDoubleBuffer
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IInterfaceStringBuffer
    {
        private long _data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IMessageCallbackEvaluator
    {
        private long _data;
    }

    /// <summary>
    /// 16 bytes, twice IMessageCallbackEvaluator, so only its first half is covered by the long.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct InternalMessageCallbackEvaluator
    {
        private long _data;
    }

    /// <summary>
    /// Same 16-byte shape as InternalMessageCallbackEvaluator, against 8 for IEvaluator.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct InternalNetEvaluator
    {
        private long _data;
    }
}
