#pragma warning disable 1591

using System;


namespace SolverPlatform
{
    /// <summary>
    /// Defines constants used by the Solver.NET SDK.
    /// </summary>
    public sealed class SolverConstants
    {
        /// <summary>
        /// A class containing value representations of enumerations.
        /// </summary>
        public readonly _Enums Enums = new _Enums();

        /// <summary>
        /// Assembly names of engines.
        /// </summary>
        public readonly _Engine Engine = new _Engine();

        /// <summary>
        /// A class containing some useful numeric values, such as positive and negative infinity.
        /// </summary>
        public readonly _Numeric Numeric = new _Numeric();

        /// <summary>
        /// A class containing types of the Solver.NET SDK internal classes.
        /// </summary>
        public readonly _Classes Classes = new _Classes();

        /// <summary>
        /// A class containing value representations of enumerations.
        /// </summary>
        public class _Enums
        {
            /// <summary>
            /// Error codes of the Solver.NET SDK.
            /// </summary>
            public readonly _APIerr APIerr = new _APIerr();

            /// <summary>
            /// Types of display for the Evaluator.
            /// </summary>
            public readonly _Display_Type Display_Type = new _Display_Type();

            /// <summary>
            /// Types of license check.
            /// </summary>
            public readonly _License_Loc License_Loc = new _License_Loc();

            /// <summary>
            /// Types of problem solver.
            /// </summary>
            public readonly _Solver_Type Solver_Type = new _Solver_Type();

            /// <summary>
            /// Types of analytic functions used by simulation/optimization.
            /// </summary>
            public readonly _Depend_Type Depend_Type = new _Depend_Type();

            /// <summary>
            /// Types of the Solver problem.
            /// </summary>
            public readonly _Problem_Type Problem_Type = new _Problem_Type();

            /// <summary>
            /// Types of variables.
            /// </summary>
            public readonly _Variable_Type Variable_Type = new _Variable_Type();

            /// <summary>
            /// Types of parameters.
            /// </summary>
            public readonly _Parameter_Type Parameter_Type = new _Parameter_Type();

            /// <summary>
            /// Types of functions.
            /// </summary>
            public readonly _Function_Type Function_Type = new _Function_Type();

            /// <summary>
            /// Types of Evaluator callbacks.
            /// </summary>
            public readonly _Eval_Type Eval_Type = new _Eval_Type();

            /// <summary>
            /// Actions to be taken after Evaluator callback.
            /// </summary>
            public readonly _Engine_Action Engine_Action = new _Engine_Action();

            /// <summary>
            /// Order of array data.
            /// </summary>
            public readonly _Array_Order Array_Order = new _Array_Order();

            /// <summary>
            /// Types of problem file formats.
            /// </summary>
            public readonly _File_Format File_Format = new _File_Format();

            /// <summary>
            /// Types of the Statistics object.
            /// </summary>
            public readonly _Statistics_Type Statistics_Type = new _Statistics_Type();

            /// <summary>
            /// Types of random distributions.
            /// </summary>
            public readonly _Distribution_Type Distribution_Type = new _Distribution_Type();

            /// <summary>
            /// Types of the Statistics frequencies.
            /// </summary>
            public readonly _Frequency_Type Frequency_Type = new _Frequency_Type();

            /// <summary>
            /// Types of evaluation checks.
            /// </summary>
            public readonly _Check_Type Check_Type = new _Check_Type();

            /// <summary>
            /// Types of convexity.
            /// </summary>
            public readonly _Convex_Type Convex_Type = new _Convex_Type();

            /// <summary>
            /// Types of stochastic.
            /// </summary>
            public readonly _Stochastic_Type Stochastic_Type = new _Stochastic_Type();

            /// <summary>
            /// Numerical results of the Simulate() method.
            /// </summary>
            public readonly _Simulate_Status Simulate_Status = new _Simulate_Status();

            /// <summary>
            /// Numerical results of the Optimize() method.
            /// </summary>
            public readonly _Optimize_Status Optimize_Status = new _Optimize_Status();

            /// <summary>
            /// Types of variable integrality.
            /// </summary>
            public readonly _Integer_Type Integer_Type = new _Integer_Type();

            /// <summary>
            /// Types of variable orthant cones.
            /// </summary>
            public readonly _Cone_Type Cone_Type = new _Cone_Type();

            /// <summary>
            /// Types of solving mode of problem analysis.
            /// </summary>
            public readonly _Solve_Type Solve_Type = new _Solve_Type();

            /// <summary>
            /// Types of the constraint relation.
            /// </summary>
            public readonly _Cons_Rel Cons_Rel = new _Cons_Rel();

            /// <summary>
            /// Numerical results of Calculate (calc) method.
            /// </summary>
            public readonly _Calc_Status Calc_Status = new _Calc_Status();

            /// <summary>
            /// Types of data.
            /// </summary>
            public readonly _DFData_Type DFData_Type = new _DFData_Type();

            /// <summary>
            /// Types of databases.
            /// </summary>
            public readonly _DFDatabase_Type DFDatabase_Type = new _DFDatabase_Type();

            /// <summary>
            /// Types of text file formats.
            /// </summary>
            public readonly _DFTextFileFormat_Type DFTextFileFormat_Type = new _DFTextFileFormat_Type();

            /// <summary>
            /// Types of text file delimiters.
            /// </summary>
            public readonly _DFTextDelimiter_Type DFTextDelimiter_Type = new _DFTextDelimiter_Type();

            /// <summary>
            /// Types of date orders in text files.
            /// </summary>
            public readonly _DFTextFileDateOrder_Type DFTextFileDateOrder_Type = new _DFTextFileDateOrder_Type();

            /// <summary>
            /// Types of presence of headers in the first row.
            /// </summary>
            public readonly _DFTextFileFirstRowHeaders_Type DFTextFileFirstRowHeaders_Type = new _DFTextFileFirstRowHeaders_Type();

            /// <summary>
            /// Types of text file row filed delimiters.
            /// </summary>
            public readonly _TextFileFieldDelimiter_Type TextFileFieldDelimiter_Type = new _TextFileFieldDelimiter_Type();

            /// <summary>
            /// Types of Excel Calculation modes.
            /// </summary>
            public readonly _XL_Calculation XL_Calculation = new _XL_Calculation();

            /// <summary>
            /// Types of error codes of the SDK.
            /// </summary>
            public class _APIerr
            {
                /// <summary>
                /// One field per enum member, all of type APIerr. Unlike most holders below, this
                /// one has no AsInt32 child, so a caller who needs the number casts the member, for
                /// example (int)Enums.APIerr.Success. The fields are public and not readonly, so
                /// code can overwrite one, but the change stays with that SolverConstants instance
                /// because each instance builds its own _APIerr.
                /// </summary>
                public APIerr Success;
                public APIerr OutOfMemory;
                public APIerr NotYetImplemented;
                public APIerr ProbPtr_Invalid;
                public APIerr Problem_Undefined;
                public APIerr License_None;
                public APIerr License_Invalid;
                public APIerr License_Expired;
                public APIerr License_Remain;
                public APIerr Problem_Invalid;
                public APIerr Problem_Objsense;
                public APIerr SPConLinear_Missing;
                public APIerr SPConLinear_BegInvalid;
                public APIerr SPConLinear_IdxInvalid;
                public APIerr ObjJacDep_TypeInvalid;
                public APIerr Engine_DLLNotFound;
                public APIerr Engine_EntryNotFound;
                public APIerr Engine_LoadFailed;
                public APIerr Engine_ProbMismatch;
                public APIerr Engine_NotSupported;
                public APIerr Optimize_NoMultiThread;
                public APIerr Optimize_ResultMissing;
                public APIerr Optimize_AllDiffIdx;
                public APIerr Optimize_AllDiffOne;
                public APIerr Optimize_AllDiffBnd;
                public APIerr Param_Missing;
                public APIerr Param_Value;
                public APIerr Collection_Index;
                public APIerr Optimize_ConeIdx;
                public APIerr Optimize_ConeOne;
                public APIerr Function_NotDefined;
                public APIerr Variable_NotDefined;
                public APIerr Variable_ProbInUse;
                public APIerr Function_ProbInUse;
                public APIerr Function_NameExist;
                public APIerr Function_NameInvalid;
                public APIerr Variable_NameExist;
                public APIerr Variable_NameInvalid;
                public APIerr Case_NotSupported;
                public APIerr Model_DistInvalid;
                public APIerr Save_Invalid;
                public APIerr Engine_Standard;
                public APIerr Load_Invalid;
                public APIerr Array_Bounds;
                public APIerr Invalid_Value;
                public APIerr Collection_Readonly;
                public APIerr Feature_Readonly;
                public APIerr Assignment_Error;
                public APIerr DifferentObjectTypes;
                public APIerr ObjectReinitialized;
                public APIerr WrongArraySize;
                public APIerr Unknown;
                public APIerr MatrixInFastUpdateMode;
                public APIerr Model_StatInvalid;
                public APIerr WeightMatrix_Invalid;
                public APIerr DistAltParamsInvalid;
                public APIerr DistCompBoundsInvalid;
                public APIerr Duplicate_Name;
                public APIerr Not_Associated_Array;
                public APIerr Not_Associated_Excel_Object_Model;
                public APIerr Invalid_Excel_Range_Name;
                public APIerr Input_NotDefined;
                public APIerr PropOrFunction_NotImplemented;
                public APIerr MatrixCellNotExist;
                public APIerr Parameter_NameExist;
                public APIerr Parameter_NameInvalid;
                public APIerr Parameter_NotDefined;
                public APIerr Duplicated_Indices;
                public APIerr Invalid_Enumerator_Value;
                public APIerr Invalid_Arguments;
                public APIerr NameInvalid;
                public APIerr Value_OutOfBounds;
                public APIerr SQL_DB_Error;
                public APIerr SQL_NULL_Database;
                public APIerr SQL_InvalidType;
                public APIerr Excel_InvalidWorkbook;
                public APIerr FStat_ProbInUse;
                public APIerr FStat_NameInvalid;
                public APIerr FStat_NameExist;
                public APIerr FStat_NotDefined;
                public APIerr CorrMat_Invalid;
                public APIerr CorrMat_Index_Invalid;
                public APIerr CorrMat_Input_Data;
                public APIerr Invalid_Input_Data;
                public APIerr User_Stop_Request;
                public APIerr Timeout_Request;
                public APIerr Invalid_Column;
                public APIerr Invalid_SQL_Statement;
                public APIerr Param_ReadOnly;
                public APIerr IterationStop_Request;
                public APIerr INet_Server_Not_Defined;
                public APIerr INet_Server_Not_Connect;
                public APIerr INet_Server_UIDPWD_Invalid;
                public APIerr INet_Server_ProbID_Invalid;
                public APIerr INet_Server_Query_Full;
                public APIerr INet_Server_Certificate_Invalid;
                public APIerr INet_Server_Opt_OutOfLimits;
                public APIerr INet_Server_Sim_OutOfLimits;
                public APIerr INet_Server_Opt_NotAllowed;
                public APIerr INet_Server_Sim_NotAllowed;
                public APIerr INet_Server_DataMine_NotAllowed;
                public APIerr INet_Server_VarLimits;
                public APIerr INet_Server_FcnLimits;
                public APIerr INet_Server_UssageExceedsLic;

                /// <summary>
                /// Copies every APIerr member into its field, in declaration order. A member added
                /// to the field list but not assigned here keeps default(APIerr), the enum's zero
                /// value, and the compiler does not flag a public field that is never assigned.
                /// </summary>
                public _APIerr()
                {
                    // The enum is written in full as SolverPlatform.APIerr because, inside this
                    // nested class, the short name APIerr in an expression would bind to the
                    // APIerr field of the enclosing _Enums rather than to the enum type. Reading
                    // that instance field from here does not compile. The field declarations above
                    // can use the short name, because type lookup skips fields. The same reason
                    // applies to every SolverPlatform-qualified assignment in the holders below.
                    Success = SolverPlatform.APIerr.Success;
                    OutOfMemory = SolverPlatform.APIerr.OutOfMemory;
                    NotYetImplemented = SolverPlatform.APIerr.NotYetImplemented;
                    ProbPtr_Invalid = SolverPlatform.APIerr.ProbPtr_Invalid;
                    Problem_Undefined = SolverPlatform.APIerr.Problem_Undefined;
                    License_None = SolverPlatform.APIerr.License_None;
                    License_Invalid = SolverPlatform.APIerr.License_Invalid;
                    License_Expired = SolverPlatform.APIerr.License_Expired;
                    License_Remain = SolverPlatform.APIerr.License_Remain;
                    Problem_Invalid = SolverPlatform.APIerr.Problem_Invalid;
                    Problem_Objsense = SolverPlatform.APIerr.Problem_Objsense;
                    SPConLinear_Missing = SolverPlatform.APIerr.SPConLinear_Missing;
                    SPConLinear_BegInvalid = SolverPlatform.APIerr.SPConLinear_BegInvalid;
                    SPConLinear_IdxInvalid = SolverPlatform.APIerr.SPConLinear_IdxInvalid;
                    ObjJacDep_TypeInvalid = SolverPlatform.APIerr.ObjJacDep_TypeInvalid;
                    Engine_DLLNotFound = SolverPlatform.APIerr.Engine_DLLNotFound;
                    Engine_EntryNotFound = SolverPlatform.APIerr.Engine_EntryNotFound;
                    Engine_LoadFailed = SolverPlatform.APIerr.Engine_LoadFailed;
                    Engine_ProbMismatch = SolverPlatform.APIerr.Engine_ProbMismatch;
                    Engine_NotSupported = SolverPlatform.APIerr.Engine_NotSupported;
                    Optimize_NoMultiThread = SolverPlatform.APIerr.Optimize_NoMultiThread;
                    Optimize_ResultMissing = SolverPlatform.APIerr.Optimize_ResultMissing;
                    Optimize_AllDiffIdx = SolverPlatform.APIerr.Optimize_AllDiffIdx;
                    Optimize_AllDiffOne = SolverPlatform.APIerr.Optimize_AllDiffOne;
                    Optimize_AllDiffBnd = SolverPlatform.APIerr.Optimize_AllDiffBnd;
                    Param_Missing = SolverPlatform.APIerr.Param_Missing;
                    Param_Value = SolverPlatform.APIerr.Param_Value;
                    Collection_Index = SolverPlatform.APIerr.Collection_Index;
                    Optimize_ConeIdx = SolverPlatform.APIerr.Optimize_ConeIdx;
                    Optimize_ConeOne = SolverPlatform.APIerr.Optimize_ConeOne;
                    Function_NotDefined = SolverPlatform.APIerr.Function_NotDefined;
                    Variable_NotDefined = SolverPlatform.APIerr.Variable_NotDefined;
                    Variable_ProbInUse = SolverPlatform.APIerr.Variable_ProbInUse;
                    Function_ProbInUse = SolverPlatform.APIerr.Function_ProbInUse;
                    Function_NameExist = SolverPlatform.APIerr.Function_NameExist;
                    Function_NameInvalid = SolverPlatform.APIerr.Function_NameInvalid;
                    Variable_NameExist = SolverPlatform.APIerr.Variable_NameExist;
                    Variable_NameInvalid = SolverPlatform.APIerr.Variable_NameInvalid;
                    Case_NotSupported = SolverPlatform.APIerr.Case_NotSupported;
                    Model_DistInvalid = SolverPlatform.APIerr.Model_DistInvalid;
                    Save_Invalid = SolverPlatform.APIerr.Save_Invalid;
                    Engine_Standard = SolverPlatform.APIerr.Engine_Standard;
                    Load_Invalid = SolverPlatform.APIerr.Load_Invalid;
                    Array_Bounds = SolverPlatform.APIerr.Array_Bounds;
                    Invalid_Value = SolverPlatform.APIerr.Invalid_Value;
                    Collection_Readonly = SolverPlatform.APIerr.Collection_Readonly;
                    Feature_Readonly = SolverPlatform.APIerr.Feature_Readonly;
                    Assignment_Error = SolverPlatform.APIerr.Assignment_Error;
                    DifferentObjectTypes = SolverPlatform.APIerr.DifferentObjectTypes;
                    ObjectReinitialized = SolverPlatform.APIerr.ObjectReinitialized;
                    WrongArraySize = SolverPlatform.APIerr.WrongArraySize;
                    Unknown = SolverPlatform.APIerr.Unknown;
                    MatrixInFastUpdateMode = SolverPlatform.APIerr.MatrixInFastUpdateMode;
                    Model_StatInvalid = SolverPlatform.APIerr.Model_StatInvalid;
                    WeightMatrix_Invalid = SolverPlatform.APIerr.WeightMatrix_Invalid;
                    DistAltParamsInvalid = SolverPlatform.APIerr.DistAltParamsInvalid;
                    DistCompBoundsInvalid = SolverPlatform.APIerr.DistCompBoundsInvalid;
                    Duplicate_Name = SolverPlatform.APIerr.Duplicate_Name;
                    Not_Associated_Array = SolverPlatform.APIerr.Not_Associated_Array;
                    Not_Associated_Excel_Object_Model = SolverPlatform.APIerr.Not_Associated_Excel_Object_Model;
                    Invalid_Excel_Range_Name = SolverPlatform.APIerr.Invalid_Excel_Range_Name;
                    Input_NotDefined = SolverPlatform.APIerr.Input_NotDefined;
                    PropOrFunction_NotImplemented = SolverPlatform.APIerr.PropOrFunction_NotImplemented;
                    MatrixCellNotExist = SolverPlatform.APIerr.MatrixCellNotExist;
                    Parameter_NameExist = SolverPlatform.APIerr.Parameter_NameExist;
                    Parameter_NameInvalid = SolverPlatform.APIerr.Parameter_NameInvalid;
                    Parameter_NotDefined = SolverPlatform.APIerr.Parameter_NotDefined;
                    Duplicated_Indices = SolverPlatform.APIerr.Duplicated_Indices;
                    Invalid_Enumerator_Value = SolverPlatform.APIerr.Invalid_Enumerator_Value;
                    Invalid_Arguments = SolverPlatform.APIerr.Invalid_Arguments;
                    NameInvalid = SolverPlatform.APIerr.NameInvalid;
                    Value_OutOfBounds = SolverPlatform.APIerr.Value_OutOfBounds;
                    SQL_DB_Error = SolverPlatform.APIerr.SQL_DB_Error;
                    SQL_NULL_Database = SolverPlatform.APIerr.SQL_NULL_Database;
                    SQL_InvalidType = SolverPlatform.APIerr.SQL_InvalidType;
                    Excel_InvalidWorkbook = SolverPlatform.APIerr.Excel_InvalidWorkbook;
                    FStat_ProbInUse = SolverPlatform.APIerr.FStat_ProbInUse;
                    FStat_NameInvalid = SolverPlatform.APIerr.FStat_NameInvalid;
                    FStat_NameExist = SolverPlatform.APIerr.FStat_NameExist;
                    FStat_NotDefined = SolverPlatform.APIerr.FStat_NotDefined;
                    CorrMat_Invalid = SolverPlatform.APIerr.CorrMat_Invalid;
                    CorrMat_Index_Invalid = SolverPlatform.APIerr.CorrMat_Index_Invalid;
                    CorrMat_Input_Data = SolverPlatform.APIerr.CorrMat_Input_Data;
                    Invalid_Input_Data = SolverPlatform.APIerr.Invalid_Input_Data;
                    User_Stop_Request = SolverPlatform.APIerr.User_Stop_Request;
                    Timeout_Request = SolverPlatform.APIerr.Timeout_Request;
                    Invalid_Column = SolverPlatform.APIerr.Invalid_Column;
                    Invalid_SQL_Statement = SolverPlatform.APIerr.Invalid_SQL_Statement;
                    Param_ReadOnly = SolverPlatform.APIerr.Param_ReadOnly;
                    IterationStop_Request = SolverPlatform.APIerr.IterationStop_Request;
                    INet_Server_Not_Defined = SolverPlatform.APIerr.INet_Server_Not_Defined;
                    INet_Server_Not_Connect = SolverPlatform.APIerr.INet_Server_Not_Connect;
                    INet_Server_UIDPWD_Invalid = SolverPlatform.APIerr.INet_Server_UIDPWD_Invalid;
                    INet_Server_ProbID_Invalid = SolverPlatform.APIerr.INet_Server_ProbID_Invalid;
                    INet_Server_Query_Full = SolverPlatform.APIerr.INet_Server_Query_Full;
                    INet_Server_Certificate_Invalid = SolverPlatform.APIerr.INet_Server_Certificate_Invalid;
                    INet_Server_Opt_OutOfLimits = SolverPlatform.APIerr.INet_Server_Opt_OutOfLimits;
                    INet_Server_Sim_OutOfLimits = SolverPlatform.APIerr.INet_Server_Sim_OutOfLimits;
                    INet_Server_Opt_NotAllowed = SolverPlatform.APIerr.INet_Server_Opt_NotAllowed;
                    INet_Server_Sim_NotAllowed = SolverPlatform.APIerr.INet_Server_Sim_NotAllowed;
                    INet_Server_DataMine_NotAllowed = SolverPlatform.APIerr.INet_Server_DataMine_NotAllowed;
                    INet_Server_VarLimits = SolverPlatform.APIerr.INet_Server_VarLimits;
                    INet_Server_FcnLimits = SolverPlatform.APIerr.INet_Server_FcnLimits;
                    INet_Server_UssageExceedsLic = SolverPlatform.APIerr.INet_Server_UssageExceedsLic;
                }
            }

            /// <summary>
            /// Types of display for the Evaluator.
            /// </summary>
            public class _Display_Type
            {
                /// <summary>
                /// Five display choices copied from Display_Type. There is no int table, so the
                /// number comes from a cast such as (int)Enums.Display_Type.Mean.
                /// </summary>
                public Display_Type AllTrial;
                public Display_Type NormalTrial;
                public Display_Type ErrorTrial;
                public Display_Type Mean;
                public Display_Type BaseCase;

                /// <summary>
                /// Assigns each field from the matching Display_Type member. The enum is qualified
                /// in full because _Enums has a field named Display_Type that a short name would
                /// reach first.
                /// </summary>
                public _Display_Type()
                {
                    AllTrial = SolverPlatform.Display_Type.AllTrial;
                    NormalTrial = SolverPlatform.Display_Type.NormalTrial;
                    ErrorTrial = SolverPlatform.Display_Type.ErrorTrial;
                    Mean = SolverPlatform.Display_Type.Mean;
                    BaseCase = SolverPlatform.Display_Type.BaseCase;
                }
            }

            /// <summary>
            /// Types of license check.
            /// </summary>
            public class _License_Loc
            {
                /// <summary>
                /// Set by field initializers instead of a constructor, with the same effect: the
                /// initializers run each time an instance is created. The type is named in full
                /// because _Enums has a field called License_Loc.
                /// </summary>
                public License_Loc Str = SolverPlatform.License_Loc.Str;
                public License_Loc Variable = SolverPlatform.License_Loc.Variable;
                public License_Loc File = SolverPlatform.License_Loc.File;
                public License_Loc Registry = SolverPlatform.License_Loc.Registry;
            }

            /// <summary>
            /// Types of problem solver.
            /// </summary>
            public class _Solver_Type
            {
                /// <summary>
                /// Four solver choices copied from Solver_Type. Each is paired with a literal int
                /// of the same name in the AsInt32 child.
                /// </summary>
                public Solver_Type Simulate;
                public Solver_Type Minimize;
                public Solver_Type Maximize;
                public Solver_Type FindFeas;

                /// <summary>
                /// Readonly, so the reference to the int table cannot be replaced after
                /// construction, but the int fields inside it can still be written.
                /// </summary>
                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Copies the four Solver_Type members first and then creates the int table. The
                /// order does not matter, because _AsInt32 reads nothing from its parent.
                /// </summary>
                public _Solver_Type()
                {
                    Simulate = SolverPlatform.Solver_Type.Simulate;
                    Minimize = SolverPlatform.Solver_Type.Minimize;
                    Maximize = SolverPlatform.Solver_Type.Maximize;
                    FindFeas = SolverPlatform.Solver_Type.FindFeas;

                    AsInt32 = new _AsInt32();
                }

                /// <summary>
                /// A table of plain ints under the same names as the enum fields. Its fields hide
                /// the outer ones only inside this class, so Solver_Type.Simulate and
                /// Solver_Type.AsInt32.Simulate remain separate paths with different types.
                /// </summary>
                public class _AsInt32
                {
                    public int Simulate;
                    public int Minimize;
                    public int Maximize;
                    public int FindFeas;

                    public _AsInt32()
                    {
                        // Sequential values 0 to 3 in declaration order, so Maximize is 2 and
                        // FindFeas is 3. These are literals and do not change if the enum does.
                        Simulate = 0;
                        Minimize = 1;
                        Maximize = 2;
                        FindFeas = 3;
                    }
                }
            }

            /// <summary>
            /// Types of analytic functions used by simulation/optimization.
            /// </summary>
            public class _Depend_Type
            {
                /// <summary>
                /// Seven dependency kinds copied from Depend_Type. The matching ints in the table
                /// below are powers of two.
                /// </summary>
                public Depend_Type None;
                public Depend_Type Linear;
                public Depend_Type Quadratic;
                public Depend_Type QuadCon;
                public Depend_Type Convex;
                public Depend_Type Smooth;
                public Depend_Type Nonsmooth;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Copies every Depend_Type member and then builds the int table. Each assignment
                /// is qualified because _Enums has a field named Depend_Type.
                /// </summary>
                public _Depend_Type()
                {
                    None = SolverPlatform.Depend_Type.None;
                    Linear = SolverPlatform.Depend_Type.Linear;
                    Quadratic = SolverPlatform.Depend_Type.Quadratic;
                    QuadCon = SolverPlatform.Depend_Type.QuadCon;
                    Convex = SolverPlatform.Depend_Type.Convex;
                    Smooth = SolverPlatform.Depend_Type.Smooth;
                    Nonsmooth = SolverPlatform.Depend_Type.Nonsmooth;

                    AsInt32 = new _AsInt32();
                }

                /// <summary>
                /// Int table for Depend_Type, in which each nonzero value occupies a single bit.
                /// </summary>
                public class _AsInt32
                {
                    public int None;
                    public int Linear;
                    public int Quadratic;
                    public int QuadCon;
                    public int Convex;
                    public int Smooth;
                    public int Nonsmooth;

                    public _AsInt32()
                    {
                        // None is 0 and the rest are 1, 2, 4, 8, 16 and 32, one bit each, so
                        // several can be OR-ed into one int and still be told apart. For example,
                        // Linear | Smooth is 1 | 16 = 17; then 17 & 16 gives 16, while 17 & 2
                        // gives 0. None has no bit, so it is tested with == 0 rather than with &.
                        None      = 0;
                        Linear    = 1;
                        Quadratic = 2;
                        QuadCon   = 4;
                        Convex    = 8;
                        Smooth    = 16;
                        Nonsmooth = 32;
                    }
                }
            }

            /// <summary>
            /// Types of the Solver problem.
            /// </summary>
            public class _Problem_Type
            {
                /// <summary>
                /// Nine problem kinds copied from Problem_Type, from NA through the two Sim
                /// entries.
                /// </summary>
                public Problem_Type NA;
                public Problem_Type OptLP;
                public Problem_Type OptQP;
                public Problem_Type OptQCP;
                public Problem_Type OptCVX;
                public Problem_Type OptNLP;
                public Problem_Type OptNSP;
                public Problem_Type SimIndep;
                public Problem_Type SimCorrel;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Copies the nine Problem_Type members and then creates the int table, with full
                /// qualification for the same name-binding reason as in _APIerr.
                /// </summary>
                public _Problem_Type()
                {
                    NA = SolverPlatform.Problem_Type.NA;
                    OptLP = SolverPlatform.Problem_Type.OptLP;
                    OptQP = SolverPlatform.Problem_Type.OptQP;
                    OptQCP = SolverPlatform.Problem_Type.OptQCP;
                    OptCVX = SolverPlatform.Problem_Type.OptCVX;
                    OptNLP = SolverPlatform.Problem_Type.OptNLP;
                    OptNSP = SolverPlatform.Problem_Type.OptNSP;
                    SimIndep = SolverPlatform.Problem_Type.SimIndep;
                    SimCorrel = SolverPlatform.Problem_Type.SimCorrel;

                    AsInt32 = new _AsInt32();
                }

                /// <summary>
                /// Int table for Problem_Type, filled with literals in its constructor.
                /// </summary>
                public class _AsInt32
                {
                    public int NA;
                    public int OptLP;
                    public int OptQP;
                    public int OptQCP;
                    public int OptCVX;
                    public int OptNLP;
                    public int OptNSP;
                    public int SimIndep;
                    public int SimCorrel;

                    public _AsInt32()
                    {
                        // NA is 0, and the six Opt entries take 1, 2, 4, 8, 16 and 32, one bit
                        // each.
                        NA      = 0;
                        OptLP    = 1;
                        OptQP = 2;
                        OptQCP = 4;
                        OptCVX = 8;
                        OptNLP    = 16;
                        OptNSP    = 32;
                        // The two Sim entries jump to 256 and 512, leaving 64 and 128 unused by
                        // this list. An Opt bit and a Sim bit can therefore share one int: OptLP |
                        // SimIndep is 1 | 256 = 257, and 257 & 512 is 0, which tells SimIndep
                        // apart from SimCorrel.
                        SimIndep  = 256;
                        SimCorrel = 512;
                    }
                }
            }

            /// <summary>
            /// Types of variables.
            /// </summary>
            public class _Variable_Type
            {
                /// <summary>
                /// Five variable kinds copied from Variable_Type. All is the zero entry, and the
                /// others map to single bits in the table.
                /// </summary>
                public Variable_Type All;
                public Variable_Type CaseVar;
                public Variable_Type Uncertain;
                public Variable_Type Decision;
                public Variable_Type Recourse;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Assigns each Variable_Type member and then builds the int table. The
                /// qualification avoids the _Enums field of the same name.
                /// </summary>
                public _Variable_Type()
                {
                    All = SolverPlatform.Variable_Type.All;
                    CaseVar = SolverPlatform.Variable_Type.CaseVar;
                    Uncertain = SolverPlatform.Variable_Type.Uncertain;
                    Decision = SolverPlatform.Variable_Type.Decision;
                    Recourse = SolverPlatform.Variable_Type.Recourse;

                    AsInt32 = new _AsInt32();
                }

                /// <summary>
                /// Numeric values of the Constants.Enums.Variable_Type object.
                /// </summary>
                public class _AsInt32
                {
                    public int All;
                    public int CaseVar;
                    public int Uncertain;
                    public int Decision;
                    public int Recourse;

                    public _AsInt32()
                    {
                        // All is 0, and CaseVar, Uncertain, Decision and Recourse are 1, 2, 4 and
                        // 8. So Uncertain | Decision is 6, and 6 & 8 is 0, meaning the Recourse
                        // bit is absent. Because 0 carries no bits, All cannot be found with &; it
                        // is compared with == 0.
                        All       = 0;
                        CaseVar   = 1;
                        Uncertain = 2;
                        Decision  = 4;
                        Recourse  = 8;
                    }
                }
            }

            /// <summary>
            /// Types of parameters.
            /// </summary>
            public class _Parameter_Type
            {
                /// <summary>
                /// Four parameter kinds held as Parameter_Type values and set in the constructor
                /// below. The AsInt32 child gives their int forms.
                /// </summary>
                public Parameter_Type Sensitivity;
                public Parameter_Type Optimization;
                public Parameter_Type Simulation;
                public Parameter_Type Calculation;

                public readonly _AsInt32 AsInt32;

                public _Parameter_Type()
                {
                    Sensitivity = SolverPlatform.Parameter_Type.Sensitivity;
                    Optimization = SolverPlatform.Parameter_Type.Sensitivity;
                    Simulation = SolverPlatform.Parameter_Type.Sensitivity;
                    Calculation = SolverPlatform.Parameter_Type.Calculation;

                    AsInt32 = new _AsInt32();
                }

                /// <summary>
                /// Numeric values of the Constants.Enums.Parameter_Type object.
                /// </summary>
                public class _AsInt32
                {
                    /// <summary>
                    /// Int table for Parameter_Type. Its values are literals set in its
                    /// constructor, not read from the enum.
                    /// </summary>
                    public int Sensitivity;
                    public int Optimization;
                    public int Simulation;
                    public int Calculation;

                    public _AsInt32()
                    {
                        Sensitivity  = 0;
                        Optimization = 0;
                        Simulation   = 0;
                        Calculation  = 3;
                    }
                }
            }

            /// <summary>
            /// Types of functions.
            /// </summary>
            public class _Function_Type
            {
                /// <summary>
                /// Seven function kinds copied from Function_Type. All is the zero entry, and the
                /// int table gives each of the others one bit.
                /// </summary>
                public Function_Type All;
                public Function_Type CaseFcn;
                public Function_Type Uncertain;
                public Function_Type Objective;
                public Function_Type Constraint;
                public Function_Type Chance;
                public Function_Type Recourse;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Copies the Function_Type members in declaration order, then creates the int
                /// table.
                /// </summary>
                public _Function_Type()
                {
                    All = SolverPlatform.Function_Type.All;
                    CaseFcn = SolverPlatform.Function_Type.CaseFcn;
                    Uncertain = SolverPlatform.Function_Type.Uncertain;
                    Objective = SolverPlatform.Function_Type.Objective;
                    Constraint = SolverPlatform.Function_Type.Constraint;
                    Chance = SolverPlatform.Function_Type.Chance;
                    Recourse = SolverPlatform.Function_Type.Recourse;

                    AsInt32 = new _AsInt32();
                }

                /// <summary>
                /// Numeric values of the Constants.Enums.Function_Type object.
                /// </summary>
                public class _AsInt32
                {
                    public int All;
                    public int CaseFcn;
                    public int Uncertain;
                    public int Objective;
                    public int Constraint;
                    public int Chance;
                    public int Recourse;

                    public _AsInt32()
                    {
                        // All is 0, and the others run 1, 2, 4, 8, 16 and 32 in declaration order.
                        // So Objective | Constraint is 4 | 8 = 12, and 12 & 16 is 0, meaning
                        // Chance is not in that combination.
                        All        = 0;
                        CaseFcn    = 1;
                        Uncertain  = 2;
                        Objective  = 4;
                        Constraint = 8;
                        Chance     = 16;
                        Recourse   = 32;
                    }
                }
            }

            /// <summary>
            /// Types of Evaluator callbacks.
            /// </summary>
            public class _Eval_Type
            {
                /// <summary>
                /// Sixteen callback kinds copied from Eval_Type through initializers. The enum is
                /// named in full because _Enums has a field called Eval_Type.
                /// </summary>
                public Eval_Type Simulation = SolverPlatform.Eval_Type.Simulation;
                public Eval_Type Subproblem = SolverPlatform.Eval_Type.Subproblem;
                public Eval_Type Iteration = SolverPlatform.Eval_Type.Iteration;
                public Eval_Type NewSolution = SolverPlatform.Eval_Type.NewSolution;
                public Eval_Type Function = SolverPlatform.Eval_Type.Function;
                public Eval_Type Gradient = SolverPlatform.Eval_Type.Gradient;
                public Eval_Type GradError = SolverPlatform.Eval_Type.GradError;
                public Eval_Type Hessian = SolverPlatform.Eval_Type.Hessian;
                public Eval_Type Sample = SolverPlatform.Eval_Type.Sample;
                public Eval_Type Trial = SolverPlatform.Eval_Type.Trial;
                public Eval_Type SimBegin = SolverPlatform.Eval_Type.SimBegin;
                public Eval_Type SimComplete = SolverPlatform.Eval_Type.SimComplete;
                public Eval_Type Optimization = SolverPlatform.Eval_Type.Optimization;
                public Eval_Type Custom = SolverPlatform.Eval_Type.Custom;
                public Eval_Type OptBegin = SolverPlatform.Eval_Type.OptBegin;
                public Eval_Type OptEnd = SolverPlatform.Eval_Type.OptEnd;

                /// <summary>
                /// Initialized inline, so the int table exists before any constructor body runs;
                /// this class declares no constructor of its own.
                /// </summary>
                public readonly _AsInt32 AsInt32 = new _AsInt32();

                /// <summary>
                /// Numeric values of the Constants.Enums.Eval_Type object.
                /// </summary>
                public class _AsInt32
                {
                    /// <summary>
                    /// Every value is a distinct power of two in one of three bands: 1 to 8 (bits 0
                    /// to 3), 256 to 2048 (bits 8 to 11) and 65536 to 8388608 (bits 16 to 23). Bits
                    /// 4 to 7 and 12 to 15 are unused, and no entry is 0.
                    /// </summary>
                    public int Simulation = 1;
                    public int Subproblem = 2;
                    public int Iteration = 4;
                    public int NewSolution = 8;
                    /// <summary>
                    /// Function and Gradient together give 256 | 512 = 768, and 768 &amp; 1024 is
                    /// 0, so GradError is not in that set.
                    /// </summary>
                    public int Function = 256;
                    public int Gradient = 512;
                    public int GradError = 1024;
                    public int Hessian = 2048;
                    /// <summary>
                    /// Sample is 65536, bit 16, and each later entry doubles: Trial is 131072,
                    /// SimBegin is 262144, and so on up to OptEnd at 8388608, bit 23. All of them
                    /// fit in a 32-bit int, whose highest positive bit is 30.
                    /// </summary>
                    public int Sample = 65536;
                    public int Trial = 131072;
                    public int SimBegin = 262144;
                    public int SimComplete = 524288;
                    public int Optimization = 1048576;
                    public int Custom = 2097152;
                    public int OptBegin = 4194304;
                    public int OptEnd = 8388608;
                }
            }

            /// <summary>
            /// Actions to be taken after Evaluator callback.
            /// </summary>
            public class _Engine_Action
            {
                /// <summary>
                /// Five actions copied from Engine_Action, paired with the sequential ints below.
                /// </summary>
                public Engine_Action Continue;
                public Engine_Action Evaluate;
                public Engine_Action Stop;
                public Engine_Action Timeout;
                public Engine_Action Iteration_Limit;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Copies the five Engine_Action members, then builds the int table. The full
                /// qualification avoids the _Enums field named Engine_Action.
                /// </summary>
                public _Engine_Action()
                {
                    Continue = SolverPlatform.Engine_Action.Continue;
                    Evaluate = SolverPlatform.Engine_Action.Evaluate;
                    Stop = SolverPlatform.Engine_Action.Stop;
                    Timeout = SolverPlatform.Engine_Action.Timeout;
                    Iteration_Limit = SolverPlatform.Engine_Action.Iteration_Limit;

                    AsInt32 = new _AsInt32();
                }

                /// <summary>
                /// Int table for Engine_Action, filled with sequence numbers rather than bits.
                /// </summary>
                public class _AsInt32
                {
                    public int Continue;
                    public int Evaluate;
                    public int Stop;
                    public int Timeout;
                    public int Iteration_Limit;

                    public _AsInt32()
                    {
                        // Continue is 0, Evaluate 1, Stop 2, Timeout 3 and Iteration_Limit 4.
                        // These are plain sequence numbers, so OR-ing them gives no usable
                        // combination: Evaluate | Stop is 3, the same value as Timeout.
                        Continue = 0;
                        Evaluate = 1;
                        Stop = 2;
                        Timeout = 3;
                        Iteration_Limit = 4;
                    }
                }
            }

            /// <summary>
            /// Order of array data.
            /// </summary>
            public class _Array_Order
            {
                /// <summary>
                /// The two array orders, copied from Array_Order by initializer.
                /// </summary>
                public Array_Order ByRow = SolverPlatform.Array_Order.ByRow;
                public Array_Order ByCol = SolverPlatform.Array_Order.ByCol;

                public readonly _AsInt32 AsInt32 = new _AsInt32();

                /// <summary>
                /// Numeric values of the Constants.Enums.Array_Order object.
                /// </summary>
                public class _AsInt32
                {
                    /// <summary>
                    /// ByRow is 1 and ByCol is -1, so each is the negative of the other and neither
                    /// is 0. An int left at its default of 0 matches neither order.
                    /// </summary>
                    public int ByRow = 1;
                    public int ByCol = -1;
                }
            }

            /// <summary>
            /// Types of problem file formats.
            /// </summary>
            public class _File_Format
            {
                /// <summary>
                /// Twenty-six entries copied from File_Format. They cover the plain formats, the
                /// _Mem, _ASCII and XLStd variants, and the Mask and Flag entries that split an int
                /// into a format part and a flag part.
                /// </summary>
                public File_Format All;
                public File_Format LP;
                public File_Format MPS;
                public File_Format LPFML;
                public File_Format OSIL;
                public File_Format XLStd;
                public File_Format XLPSI;
                public File_Format XLWB;
                public File_Format JSON;
                public File_Format JSON_Output;
                public File_Format JSON_Input;
                public File_Format Solver_Binary;
                public File_Format JSON_Mem;
                public File_Format JSON_Output_Mem;
                public File_Format JSON_Input_Mem;
                public File_Format JSON_ASCII;
                public File_Format JSON_Output_ASCII;
                public File_Format JSON_Input_ASCII;
                public File_Format JSON_Interface_ASCII;
                public File_Format XLStd_Base64_W;
                public File_Format XLStd_Base64_A;
                public File_Format XLStd_Mem;
                /// <summary>
                /// Mask and the three Flag entries are not formats themselves. Their ints below
                /// show how a combined value is taken apart.
                /// </summary>
                public File_Format Mask;
                public File_Format FlagOpt;
                public File_Format FlagSim;
                public File_Format FlagDiag;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Copies all twenty-six File_Format members, then creates the int table last,
                /// though the table reads none of them.
                /// </summary>
                public _File_Format()
                {
                    All = SolverPlatform.File_Format.All;
                    LP = SolverPlatform.File_Format.LP;
                    MPS = SolverPlatform.File_Format.MPS;
                    LPFML = SolverPlatform.File_Format.LPFML;
                    OSIL = SolverPlatform.File_Format.OSIL;
                    XLStd = SolverPlatform.File_Format.XLStd;
                    XLPSI = SolverPlatform.File_Format.XLPSI;
                    XLWB = SolverPlatform.File_Format.XLWB;
                    JSON = SolverPlatform.File_Format.JSON;
                    JSON_Output = SolverPlatform.File_Format.JSON_Output;
                    JSON_Input = SolverPlatform.File_Format.JSON_Input;
                    Solver_Binary = SolverPlatform.File_Format.Solver_Binary;
                    JSON_Mem = SolverPlatform.File_Format.JSON_Mem;
                    JSON_Output_Mem = SolverPlatform.File_Format.JSON_Output_Mem;
                    JSON_Input_Mem = SolverPlatform.File_Format.JSON_Input_Mem;
                    JSON_ASCII = SolverPlatform.File_Format.JSON_ASCII;
                    JSON_Output_ASCII = SolverPlatform.File_Format.JSON_Output_ASCII;
                    JSON_Input_ASCII = SolverPlatform.File_Format.JSON_Input_ASCII;
                    JSON_Interface_ASCII = SolverPlatform.File_Format.JSON_Interface_ASCII;
                    XLStd_Base64_W = SolverPlatform.File_Format.XLStd_Base64_W;
                    XLStd_Base64_A = SolverPlatform.File_Format.XLStd_Base64_A;
                    XLStd_Mem = SolverPlatform.File_Format.XLStd_Mem;
                    Mask = SolverPlatform.File_Format.Mask;
                    FlagOpt = SolverPlatform.File_Format.FlagOpt;
                    FlagSim = SolverPlatform.File_Format.FlagSim;
                    FlagDiag = SolverPlatform.File_Format.FlagDiag;
                    AsInt32 = new _AsInt32();
                }

                /// <summary>
                /// Int table for File_Format. Format numbers fit inside Mask, and the flag values
                /// sit above it.
                /// </summary>
                public class _AsInt32
                {
                    public int All;
                    public int LP;
                    public int MPS;
                    public int LPFML;
                    public int OSIL;
                    public int XLStd;
                    public int XLPSI;
                    public int XLWB;
                    public int JSON;
                    public int JSON_Output;
                    public int JSON_Input;
                    public int Solver_Binary;
                    public int JSON_Mem;
                    public int JSON_Output_Mem;
                    public int JSON_Input_Mem;
                    public int JSON_ASCII;
                    public int JSON_Output_ASCII;
                    public int JSON_Input_ASCII;
                    public int JSON_Interface_ASCII;
                    public int XLStd_Base64_W;
                    public int XLStd_Base64_A;
                    public int XLStd_Mem;
                    public int Mask;
                    public int FlagOpt;
                    public int FlagSim;
                    public int FlagDiag;

                    public _AsInt32()
                    {
                        // All is 0, and LP through Solver_Binary run from 1 to 9. The _Mem group
                        // is at 50 to 52, the _ASCII group at 60 to 63 and the XLStd variants at
                        // 101 to 103. All of these are below 4095, so value & Mask returns each of
                        // them unchanged.
                        All                  = 0;
                        LP                   = 1;
                        MPS                  = 2;
                        LPFML                = 3;
                        OSIL                 = 3;
                        XLStd                = 4;
                        XLPSI                = 5;
                        XLWB                 = 6;
                        // JSON and JSON_Output are both 7, so an int comparison against either one
                        // matches both, and the int 7 alone cannot say which name was meant.
                        JSON                 = 7;
                        JSON_Output          = 7;
                        JSON_Input           = 8;
                        Solver_Binary        = 9;
                        JSON_Mem             = 50;
                        JSON_Output_Mem      = 51;
                        JSON_Input_Mem       = 52;
                        // JSON_ASCII and JSON_Output_ASCII share 60, just as JSON and JSON_Output
                        // share 7.
                        JSON_ASCII           = 60;
                        JSON_Output_ASCII    = 60;
                        JSON_Input_ASCII     = 62;
                        JSON_Interface_ASCII = 63;
                        XLStd_Base64_W       = 101;
                        XLStd_Base64_A       = 102;
                        XLStd_Mem            = 103;
                        // Mask is 4095, the low twelve bits all set, so value & 4095 strips any
                        // flag and leaves the format number.
                        Mask                 = 4095;
                        // FlagOpt is 4096 and FlagSim is 8192, bits 12 and 13, just above Mask. A
                        // flag can therefore be added without disturbing the format: XLStd |
                        // FlagSim is 4 | 8192 = 8196, and 8196 & 4095 gives back 4.
                        FlagOpt              = 4096;
                        FlagSim              = 8192;
                        // FlagDiag is 12288, which equals 4096 | 8192, both flag bits at once. So
                        // (value & 12288) != 0 is true when either flag alone is set, and FlagDiag
                        // is recognised only by (value & 12288) == 12288. For 8196 the masked
                        // result is 8192, which is neither 0 nor 12288, so FlagSim alone is set.
                        FlagDiag             = 12288;
                    }
                }
            }

            /// <summary>
            /// Types of the Statistics object.
            /// </summary>
            public class _Statistics_Type
            {
                /// <summary>
                /// Core statistics copied from Statistics_Type, None through RankCorrel. In the int
                /// table most of these get nonnegative values, while Data and RankCorrel are small
                /// negatives.
                /// </summary>
                public Statistics_Type None;
                public Statistics_Type Kurt;
                public Statistics_Type Max;
                public Statistics_Type Mean;
                public Statistics_Type Min;
                public Statistics_Type Mode;
                public Statistics_Type Perc;
                public Statistics_Type Rng;
                public Statistics_Type Skew;
                public Statistics_Type StDev;
                public Statistics_Type Tar;
                public Statistics_Type Var;
                public Statistics_Type AbsDev;
                public Statistics_Type BVaR;
                public Statistics_Type CVaR;
                public Statistics_Type SemDev;
                public Statistics_Type SemVar;
                public Statistics_Type Corr;
                public Statistics_Type Freq;
                public Statistics_Type MeanCI;
                public Statistics_Type StDevCI;
                public Statistics_Type TrialsCI;
                public Statistics_Type AveDev;
                public Statistics_Type DevSq;
                public Statistics_Type Geom;
                public Statistics_Type Harm;
                public Statistics_Type Lexis;
                public Statistics_Type Median;
                public Statistics_Type StErr;
                public Statistics_Type Sum;
                public Statistics_Type Variabil;
                public Statistics_Type Count;
                public Statistics_Type Gain;
                public Statistics_Type GainRatio;
                public Statistics_Type Loss;
                public Statistics_Type LossRatio;
                public Statistics_Type ValMargin;
                public Statistics_Type KendallTau;
                public Statistics_Type SpearmanRo;
                public Statistics_Type SigmaCP;
                public Statistics_Type SigmaCPK;
                public Statistics_Type SigmaCPKLower;
                public Statistics_Type SigmaCPKUpper;
                public Statistics_Type SigmaCPM;
                public Statistics_Type SigmaDefectPPM;
                public Statistics_Type SigmaDefectShiftPPM;
                public Statistics_Type SigmaDefectShiftPPMLower;
                public Statistics_Type SigmaDefectShiftPPMUpper;
                public Statistics_Type SigmaK;
                public Statistics_Type SigmaLowerBound;
                public Statistics_Type SigmaProbDefectShift;
                public Statistics_Type SigmaProbDefectShiftLower;
                public Statistics_Type SigmaProbDefectShiftUpper;
                public Statistics_Type SigmaSigmaLevel;
                public Statistics_Type SigmaUpperBound;
                public Statistics_Type SigmaYield;
                public Statistics_Type SigmaZLower;
                public Statistics_Type SigmaZMin;
                public Statistics_Type SigmaZUpper;
                public Statistics_Type PercD;
                public Statistics_Type TarD;
                public Statistics_Type MeanCIB;
                public Statistics_Type SemDev2;
                public Statistics_Type SemVar2;
                public Statistics_Type PercCI;
                public Statistics_Type TarCI;
                public Statistics_Type Data;
                public Statistics_Type RankCorrel;

                /// <summary>
                /// From here the entries fall into groups: Output and the Opt_ values, the
                /// Ar/Ma/Arch family, the percentile conversions, and the Theo set. The int table
                /// gives each group its own negative range.
                /// </summary>
                public Statistics_Type Output;
                public Statistics_Type Opt_FinalValue;
                public Statistics_Type Opt_InitialValue;

                public Statistics_Type Opt_DualValue;
                public Statistics_Type Opt_DualLower;
                public Statistics_Type Opt_DualUpper;
                public Statistics_Type Opt_SlackValue;

                public Statistics_Type Ar1;
                public Statistics_Type Ar2;
                public Statistics_Type Ma1;
                public Statistics_Type Ma2;
                public Statistics_Type Arma11;
                public Statistics_Type Arch1;
                public Statistics_Type Garch11;
                public Statistics_Type Egarch11;
                public Statistics_Type Aparch11;

                public Statistics_Type Percentiles;
                public Statistics_Type PtoX;
                public Statistics_Type QtoX;
                public Statistics_Type XtoP;
                public Statistics_Type XtoQ;

                public Statistics_Type TheoKurt;
                public Statistics_Type TheoMax;
                public Statistics_Type TheoMean;
                public Statistics_Type TheoMedian;
                public Statistics_Type TheoMin;
                public Statistics_Type TheoMode;
                public Statistics_Type TheoPerc;
                public Statistics_Type TheoPercD;
                public Statistics_Type TheoRange;
                public Statistics_Type TheoSkew;
                public Statistics_Type TheoStDev;
                public Statistics_Type TheoTar;
                public Statistics_Type TheoTarD;
                public Statistics_Type TheoVar;
                public Statistics_Type TheoPtoX;
                public Statistics_Type TheoQtoX;
                public Statistics_Type TheoXtoP;
                public Statistics_Type TheoXtoQ;
                public Statistics_Type TheoXtoY;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Copies each Statistics_Type member into its field, one for one in declaration
                /// order, then creates the int table. The qualification avoids the _Enums field
                /// named Statistics_Type.
                /// </summary>
                public _Statistics_Type()
                {
                    None = SolverPlatform.Statistics_Type.None;
                    Kurt = SolverPlatform.Statistics_Type.Kurt;
                    Max = SolverPlatform.Statistics_Type.Max;
                    Mean = SolverPlatform.Statistics_Type.Mean;
                    Min = SolverPlatform.Statistics_Type.Min;
                    Mode = SolverPlatform.Statistics_Type.Mode;
                    Perc = SolverPlatform.Statistics_Type.Perc;
                    Rng = SolverPlatform.Statistics_Type.Rng;
                    Skew = SolverPlatform.Statistics_Type.Skew;
                    StDev = SolverPlatform.Statistics_Type.StDev;
                    Tar = SolverPlatform.Statistics_Type.Tar;
                    Var = SolverPlatform.Statistics_Type.Var;
                    AbsDev = SolverPlatform.Statistics_Type.AbsDev;
                    BVaR = SolverPlatform.Statistics_Type.BVaR;
                    CVaR = SolverPlatform.Statistics_Type.CVaR;
                    SemDev = SolverPlatform.Statistics_Type.SemDev;
                    SemVar = SolverPlatform.Statistics_Type.SemVar;
                    Corr = SolverPlatform.Statistics_Type.Corr;
                    Freq = SolverPlatform.Statistics_Type.Freq;
                    MeanCI = SolverPlatform.Statistics_Type.MeanCI;
                    StDevCI = SolverPlatform.Statistics_Type.StDevCI;
                    TrialsCI = SolverPlatform.Statistics_Type.TrialsCI;
                    AveDev = SolverPlatform.Statistics_Type.AveDev;
                    DevSq = SolverPlatform.Statistics_Type.DevSq;
                    Geom = SolverPlatform.Statistics_Type.Geom;
                    Harm = SolverPlatform.Statistics_Type.Harm;
                    Lexis = SolverPlatform.Statistics_Type.Lexis;
                    Median = SolverPlatform.Statistics_Type.Median;
                    StErr = SolverPlatform.Statistics_Type.StErr;
                    Sum = SolverPlatform.Statistics_Type.Sum;
                    Variabil = SolverPlatform.Statistics_Type.Variabil;
                    Count = SolverPlatform.Statistics_Type.Count;
                    Gain = SolverPlatform.Statistics_Type.Gain;
                    GainRatio = SolverPlatform.Statistics_Type.GainRatio;
                    Loss = SolverPlatform.Statistics_Type.Loss;
                    LossRatio = SolverPlatform.Statistics_Type.LossRatio;
                    ValMargin = SolverPlatform.Statistics_Type.ValMargin;
                    KendallTau = SolverPlatform.Statistics_Type.KendallTau;
                    SpearmanRo = SolverPlatform.Statistics_Type.SpearmanRo;
                    SigmaCP = SolverPlatform.Statistics_Type.SigmaCP;
                    SigmaCPK = SolverPlatform.Statistics_Type.SigmaCPK;
                    SigmaCPKLower = SolverPlatform.Statistics_Type.SigmaCPKLower;
                    SigmaCPKUpper = SolverPlatform.Statistics_Type.SigmaCPKUpper;
                    SigmaCPM = SolverPlatform.Statistics_Type.SigmaCPM;
                    SigmaDefectPPM = SolverPlatform.Statistics_Type.SigmaDefectPPM;
                    SigmaDefectShiftPPM = SolverPlatform.Statistics_Type.SigmaDefectShiftPPM;
                    SigmaDefectShiftPPMLower = SolverPlatform.Statistics_Type.SigmaDefectShiftPPMLower;
                    SigmaDefectShiftPPMUpper = SolverPlatform.Statistics_Type.SigmaDefectShiftPPMUpper;
                    SigmaK = SolverPlatform.Statistics_Type.SigmaK;
                    SigmaLowerBound = SolverPlatform.Statistics_Type.SigmaLowerBound;
                    SigmaProbDefectShift = SolverPlatform.Statistics_Type.SigmaProbDefectShift;
                    SigmaProbDefectShiftLower = SolverPlatform.Statistics_Type.SigmaProbDefectShiftLower;
                    SigmaProbDefectShiftUpper = SolverPlatform.Statistics_Type.SigmaProbDefectShiftUpper;
                    SigmaSigmaLevel = SolverPlatform.Statistics_Type.SigmaSigmaLevel;
                    SigmaUpperBound = SolverPlatform.Statistics_Type.SigmaUpperBound;
                    SigmaYield = SolverPlatform.Statistics_Type.SigmaYield;
                    SigmaZLower = SolverPlatform.Statistics_Type.SigmaZLower;
                    SigmaZMin = SolverPlatform.Statistics_Type.SigmaZMin;
                    SigmaZUpper = SolverPlatform.Statistics_Type.SigmaZUpper;
                    PercD = SolverPlatform.Statistics_Type.PercD;
                    TarD = SolverPlatform.Statistics_Type.TarD;
                    MeanCIB = SolverPlatform.Statistics_Type.MeanCIB;
                    SemDev2 = SolverPlatform.Statistics_Type.SemDev2;
                    SemVar2 = SolverPlatform.Statistics_Type.SemVar2;
                    PercCI = SolverPlatform.Statistics_Type.PercCI;
                    TarCI = SolverPlatform.Statistics_Type.TarCI;
                    Data = SolverPlatform.Statistics_Type.Data;
                    RankCorrel = SolverPlatform.Statistics_Type.RankCorrel;
                    Output = SolverPlatform.Statistics_Type.Output;
                    Opt_FinalValue = SolverPlatform.Statistics_Type.Opt_FinalValue;
                    Opt_InitialValue = SolverPlatform.Statistics_Type.Opt_InitialValue;
                    Opt_DualValue = SolverPlatform.Statistics_Type.Opt_DualValue;
                    Opt_DualLower = SolverPlatform.Statistics_Type.Opt_DualLower;
                    Opt_DualUpper = SolverPlatform.Statistics_Type.Opt_DualUpper;
                    Opt_SlackValue = SolverPlatform.Statistics_Type.Opt_SlackValue;
                    Ar1 = SolverPlatform.Statistics_Type.Ar1;
                    Ar2 = SolverPlatform.Statistics_Type.Ar2;
                    Ma1 = SolverPlatform.Statistics_Type.Ma1;
                    Ma2 = SolverPlatform.Statistics_Type.Ma2;
                    Arma11 = SolverPlatform.Statistics_Type.Arma11;
                    Arch1 = SolverPlatform.Statistics_Type.Arch1;
                    Garch11 = SolverPlatform.Statistics_Type.Garch11;
                    Egarch11 = SolverPlatform.Statistics_Type.Egarch11;
                    Aparch11 = SolverPlatform.Statistics_Type.Aparch11;
                    Percentiles = SolverPlatform.Statistics_Type.Percentiles;
                    PtoX = SolverPlatform.Statistics_Type.PtoX;
                    QtoX = SolverPlatform.Statistics_Type.QtoX;
                    XtoP = SolverPlatform.Statistics_Type.XtoP;
                    XtoQ = SolverPlatform.Statistics_Type.XtoQ;
                    TheoKurt = SolverPlatform.Statistics_Type.TheoKurt;
                    TheoMax = SolverPlatform.Statistics_Type.TheoMax;
                    TheoMean = SolverPlatform.Statistics_Type.TheoMean;
                    TheoMedian = SolverPlatform.Statistics_Type.TheoMedian;
                    TheoMin = SolverPlatform.Statistics_Type.TheoMin;
                    TheoMode = SolverPlatform.Statistics_Type.TheoMode;
                    TheoPerc = SolverPlatform.Statistics_Type.TheoPerc;
                    TheoPercD = SolverPlatform.Statistics_Type.TheoPercD;
                    TheoRange = SolverPlatform.Statistics_Type.TheoRange;
                    TheoSkew = SolverPlatform.Statistics_Type.TheoSkew;
                    TheoStDev = SolverPlatform.Statistics_Type.TheoStDev;
                    TheoTar = SolverPlatform.Statistics_Type.TheoTar;
                    TheoTarD = SolverPlatform.Statistics_Type.TheoTarD;
                    TheoVar = SolverPlatform.Statistics_Type.TheoVar;
                    TheoPtoX = SolverPlatform.Statistics_Type.TheoPtoX;
                    TheoQtoX = SolverPlatform.Statistics_Type.TheoQtoX;
                    TheoXtoP = SolverPlatform.Statistics_Type.TheoXtoP;
                    TheoXtoQ = SolverPlatform.Statistics_Type.TheoXtoQ;
                    TheoXtoY = SolverPlatform.Statistics_Type.TheoXtoY;
                    AsInt32 = new _AsInt32();
                }

                /// <summary>
                /// Numeric values of the Constants.Enums.Statistics_Type object.
                /// </summary>
                public class _AsInt32
                {
                    /// <summary>
                    /// Int table for Statistics_Type: the same names as plain ints, assigned in the
                    /// constructor below.
                    /// </summary>
                    public int None;
                    public int Kurt;
                    public int Max;
                    public int Mean;
                    public int Min;
                    public int Mode;
                    public int Perc;
                    public int Rng;
                    public int Skew;
                    public int StDev;
                    public int Tar;
                    public int Var;
                    public int AbsDev;
                    public int BVaR;
                    public int CVaR;
                    public int SemDev;
                    public int SemVar;
                    public int Corr;
                    public int Freq;
                    public int MeanCI;
                    public int StDevCI;
                    public int TrialsCI;
                    public int AveDev;
                    public int DevSq;
                    public int Geom;
                    public int Harm;
                    public int Lexis;
                    public int Median;
                    public int StErr;
                    public int Sum;
                    public int Variabil;
                    public int Count;
                    public int Gain;
                    public int GainRatio;
                    public int Loss;
                    public int LossRatio;
                    public int ValMargin;
                    public int KendallTau;
                    public int SpearmanRo;
                    public int SigmaCP;
                    public int SigmaCPK;
                    public int SigmaCPKLower;
                    public int SigmaCPKUpper;
                    public int SigmaCPM;
                    public int SigmaDefectPPM;
                    public int SigmaDefectShiftPPM;
                    public int SigmaDefectShiftPPMLower;
                    public int SigmaDefectShiftPPMUpper;
                    public int SigmaK;
                    public int SigmaLowerBound;
                    public int SigmaProbDefectShift;
                    public int SigmaProbDefectShiftLower;
                    public int SigmaProbDefectShiftUpper;
                    public int SigmaSigmaLevel;
                    public int SigmaUpperBound;
                    public int SigmaYield;
                    public int SigmaZLower;
                    public int SigmaZMin;
                    public int SigmaZUpper;
                    public int PercD;
                    public int TarD;
                    public int MeanCIB;
                    public int SemDev2;
                    public int SemVar2;
                    public int PercCI;
                    public int TarCI;
                    public int Data;
                    public int RankCorrel;

                    public int Output;
                    public int Opt_FinalValue;
                    public int Opt_InitialValue;

                    public int Opt_DualValue;
                    public int Opt_DualLower;
                    public int Opt_DualUpper;
                    public int Opt_SlackValue;

                    public int Ar1;
                    public int Ar2;
                    public int Ma1;
                    public int Ma2;
                    public int Arma11;
                    public int Arch1;
                    public int Garch11;
                    public int Egarch11;
                    public int Aparch11;

                    public int Percentiles;
                    public int PtoX;
                    public int QtoX;
                    public int XtoP;
                    public int XtoQ;

                    public int TheoKurt;
                    public int TheoMax;
                    public int TheoMean;
                    public int TheoMedian;
                    public int TheoMin;
                    public int TheoMode;
                    public int TheoPerc;
                    public int TheoPercD;
                    public int TheoRange;
                    public int TheoSkew;
                    public int TheoStDev;
                    public int TheoTar;
                    public int TheoTarD;
                    public int TheoVar;
                    public int TheoPtoX;
                    public int TheoQtoX;
                    public int TheoXtoP;
                    public int TheoXtoQ;
                    public int TheoXtoY;

                    public _AsInt32()
                    {
                        // None is 0, and Kurt through SigmaZUpper count up by one from 1 to 58.
                        // For these entries the value equals the position in the list.
                        None       = 0;
                        Kurt       = 1;
                        Max        = 2;
                        Mean       = 3;
                        Min        = 4;
                        Mode       = 5;
                        Perc       = 6;
                        Rng        = 7;
                        Skew       = 8;
                        StDev      = 9;
                        Tar        = 10;
                        Var        = 11;
                        AbsDev     = 12;
                        BVaR       = 13;
                        CVaR       = 14;
                        SemDev     = 15;
                        SemVar     = 16;
                        Corr       = 17;
                        Freq       = 18;
                        MeanCI     = 19;
                        StDevCI    = 20;
                        TrialsCI   = 21;
                        AveDev     = 22;
                        DevSq      = 23;
                        Geom       = 24;
                        Harm       = 25;
                        Lexis      = 26;
                        Median     = 27;
                        StErr      = 28;
                        Sum        = 29;
                        Variabil   = 30;
                        Count      = 31;
                        Gain       = 32;
                        GainRatio  = 33;
                        Loss       = 34;
                        LossRatio  = 35;
                        ValMargin  = 36;
                        KendallTau = 37;
                        SpearmanRo = 38;
                        SigmaCP    = 39;
                        SigmaCPK   = 40;
                        SigmaCPKLower = 41;
                        SigmaCPKUpper = 42;
                        SigmaCPM = 43;
                        SigmaDefectPPM = 44;
                        SigmaDefectShiftPPM = 45;
                        SigmaDefectShiftPPMLower = 46;
                        SigmaDefectShiftPPMUpper = 47;
                        SigmaK = 48;
                        SigmaLowerBound = 49;
                        SigmaProbDefectShift = 50;
                        SigmaProbDefectShiftLower = 51;
                        SigmaProbDefectShiftUpper = 52;
                        SigmaSigmaLevel = 53;
                        SigmaUpperBound = 54;
                        SigmaYield = 55;
                        SigmaZLower = 56;
                        SigmaZMin = 57;
                        SigmaZUpper = 58;
                        // The next run starts at 62 rather than 59, so 59, 60 and 61 have no name
                        // in this list. PercD through TarCI fill 62 to 68.
                        PercD      = 62;
                        TarD       = 63;
                        MeanCIB    = 64;
                        SemDev2    = 65;
                        SemVar2    = 66;
                        PercCI     = 67;
                        TarCI      = 68;
                        // Data, RankCorrel and Output take -3, -2 and -4. Every entry from here on
                        // is negative, so the test value >= 0 separates the statistics counted
                        // above from all the later ones.
                        Data       = -3;
                        RankCorrel = -2;
                        Output     = -4;

                        // The Opt_ entries form a block running from -100 down to -105.
                        Opt_FinalValue = -100;
                        Opt_InitialValue = -101;

                        Opt_DualValue = -102;
                        Opt_DualLower = -103;
                        Opt_DualUpper = -104;
                        Opt_SlackValue = -105;

                        // Ar1 through Aparch11 lie in the range -200 to -209.
                        Ar1 = -200;
                        Ar2 = -202;
                        Ma1 = -203;
                        Ma2 = -204;
                        Arma11 = -205;
                        Arch1 = -206;
                        Garch11 = -207;
                        Egarch11 = -208;
                        Aparch11 = -209;

                        // Percentiles and the four conversion entries take -250 to -254.
                        Percentiles = -250;
                        PtoX = -251;
                        QtoX = -252;
                        XtoP = -253;
                        XtoQ = -254;

                        // The Theo entries run from -300 down to -318 in declaration order, so
                        // TheoXtoY is -318. The test -318 <= value && value <= -300 picks out
                        // exactly this group.
                        TheoKurt = -300;
                        TheoMax = -301;
                        TheoMean = -302;
                        TheoMedian = -303;
                        TheoMin = -304;
                        TheoMode = -305;
                        TheoPerc = -306;
                        TheoPercD = -307;
                        TheoRange = -308;
                        TheoSkew = -309;
                        TheoStDev = -310;
                        TheoTar = -311;
                        TheoTarD = -312;
                        TheoVar = -313;
                        TheoPtoX = -314;
                        TheoQtoX = -315;
                        TheoXtoP = -316;
                        TheoXtoQ = -317;
                        TheoXtoY = -318;
                    }
                }
            }

            /// <summary>
            /// Types of random distributions.
            /// </summary>
            public class _Distribution_Type
            {
                /// <summary>
                /// Copies of Distribution_Type members: None through MetalogSPT form the first
                /// block, and Burr through Reciprocal the second.
                /// </summary>
                public Distribution_Type None;
                public Distribution_Type Bernoulli;
                public Distribution_Type Beta;
                public Distribution_Type BetaGeneral;
                public Distribution_Type BetaSubj;
                public Distribution_Type Binomial;
                public Distribution_Type Cauchy;
                public Distribution_Type Chisquare;
                public Distribution_Type Cumulative;
                public Distribution_Type CumulativeD;
                public Distribution_Type Discrete;
                public Distribution_Type DiscreteUniform;
                public Distribution_Type Erf;
                public Distribution_Type Erlang;
                public Distribution_Type Exponential;
                public Distribution_Type Gamma;
                public Distribution_Type General;
                public Distribution_Type Geometric;
                public Distribution_Type Histogram;
                public Distribution_Type Hypergeometric;
                public Distribution_Type IntegerUniform;
                public Distribution_Type InverseGaussian;
                public Distribution_Type Laplace;
                public Distribution_Type Logarithmic;
                public Distribution_Type Logistic;
                public Distribution_Type Loglogistic;
                public Distribution_Type Lognormal;
                public Distribution_Type Lognorm2;
                public Distribution_Type MaxExtreme;
                public Distribution_Type MinExtreme;
                public Distribution_Type Myerson;
                public Distribution_Type NegativeBinomial;
                public Distribution_Type Normal;
                public Distribution_Type Pareto;
                public Distribution_Type Pareto2;
                public Distribution_Type Pearson5;
                public Distribution_Type Pearson6;
                public Distribution_Type Pert;
                public Distribution_Type Poisson;
                public Distribution_Type Rayleigh;
                public Distribution_Type Resample;
                public Distribution_Type Student;
                public Distribution_Type Triangular;
                public Distribution_Type TriGeneral;
                public Distribution_Type Uniform;
                public Distribution_Type Weibull;
                public Distribution_Type NormalSkew;
                public Distribution_Type Slurp;
                public Distribution_Type Sip;
                public Distribution_Type Metalog;
                public Distribution_Type Metalog2;
                public Distribution_Type MetalogSPT;

                /// <summary>
                /// Second block of distributions, numbered 61 to 72 in the int table.
                /// </summary>
                public Distribution_Type Burr;
                public Distribution_Type Dagum;
                public Distribution_Type DblTriang;
                public Distribution_Type Fdist;
                public Distribution_Type Fatigue;
                public Distribution_Type Frechet;
                public Distribution_Type HypSecant;
                public Distribution_Type Type_JohnsonSB;
                public Distribution_Type JohnsonSU;
                public Distribution_Type Kumaraswamy;
                public Distribution_Type Levy;
                public Distribution_Type Reciprocal;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Copies all Distribution_Type members in the same two blocks as the declarations,
                /// then builds the int table.
                /// </summary>
                public _Distribution_Type()
                {
                    None = SolverPlatform.Distribution_Type.None;
                    Bernoulli = SolverPlatform.Distribution_Type.Bernoulli;
                    Beta = SolverPlatform.Distribution_Type.Beta;
                    BetaGeneral = SolverPlatform.Distribution_Type.BetaGeneral;
                    BetaSubj = SolverPlatform.Distribution_Type.BetaSubj;
                    Binomial = SolverPlatform.Distribution_Type.Binomial;
                    Cauchy = SolverPlatform.Distribution_Type.Cauchy;
                    Chisquare = SolverPlatform.Distribution_Type.Chisquare;
                    Cumulative = SolverPlatform.Distribution_Type.Cumulative;
                    CumulativeD = SolverPlatform.Distribution_Type.CumulativeD;
                    Discrete = SolverPlatform.Distribution_Type.Discrete;
                    DiscreteUniform = SolverPlatform.Distribution_Type.DiscreteUniform;
                    Erf = SolverPlatform.Distribution_Type.Erf;
                    Erlang = SolverPlatform.Distribution_Type.Erlang;
                    Exponential = SolverPlatform.Distribution_Type.Exponential;
                    Gamma = SolverPlatform.Distribution_Type.Gamma;
                    General = SolverPlatform.Distribution_Type.General;
                    Geometric = SolverPlatform.Distribution_Type.Geometric;
                    Histogram = SolverPlatform.Distribution_Type.Histogram;
                    Hypergeometric = SolverPlatform.Distribution_Type.Hypergeometric;
                    IntegerUniform = SolverPlatform.Distribution_Type.IntegerUniform;
                    InverseGaussian = SolverPlatform.Distribution_Type.InverseGaussian;
                    Laplace = SolverPlatform.Distribution_Type.Laplace;
                    Logarithmic = SolverPlatform.Distribution_Type.Logarithmic;
                    Logistic = SolverPlatform.Distribution_Type.Logistic;
                    Loglogistic = SolverPlatform.Distribution_Type.Loglogistic;
                    Lognormal = SolverPlatform.Distribution_Type.Lognormal;
                    Lognorm2 = SolverPlatform.Distribution_Type.Lognorm2;
                    MaxExtreme = SolverPlatform.Distribution_Type.MaxExtreme;
                    MinExtreme = SolverPlatform.Distribution_Type.MinExtreme;
                    Myerson = SolverPlatform.Distribution_Type.Myerson;
                    NegativeBinomial = SolverPlatform.Distribution_Type.NegativeBinomial;
                    Normal = SolverPlatform.Distribution_Type.Normal;
                    Pareto = SolverPlatform.Distribution_Type.Pareto;
                    Pareto2 = SolverPlatform.Distribution_Type.Pareto2;
                    Pearson5 = SolverPlatform.Distribution_Type.Pearson5;
                    Pearson6 = SolverPlatform.Distribution_Type.Pearson6;
                    Pert = SolverPlatform.Distribution_Type.Pert;
                    Poisson = SolverPlatform.Distribution_Type.Poisson;
                    Rayleigh = SolverPlatform.Distribution_Type.Rayleigh;
                    Resample = SolverPlatform.Distribution_Type.Resample;
                    Student = SolverPlatform.Distribution_Type.Student;
                    Triangular = SolverPlatform.Distribution_Type.Triangular;
                    TriGeneral = SolverPlatform.Distribution_Type.TriGeneral;
                    Uniform = SolverPlatform.Distribution_Type.Uniform;
                    Weibull = SolverPlatform.Distribution_Type.Weibull;
                    NormalSkew = SolverPlatform.Distribution_Type.NormalSkew;
                    Slurp = SolverPlatform.Distribution_Type.Slurp;
                    Sip = SolverPlatform.Distribution_Type.Sip;
                    Metalog = SolverPlatform.Distribution_Type.Metalog;
                    Metalog2 = SolverPlatform.Distribution_Type.Metalog2;
                    MetalogSPT = SolverPlatform.Distribution_Type.MetalogSPT;

                    Burr = SolverPlatform.Distribution_Type.Burr;
                    Dagum = SolverPlatform.Distribution_Type.Dagum;
                    DblTriang = SolverPlatform.Distribution_Type.DblTriang;
                    Fdist = SolverPlatform.Distribution_Type.Fdist;
                    Fatigue = SolverPlatform.Distribution_Type.Fatigue;
                    Frechet = SolverPlatform.Distribution_Type.Frechet;
                    HypSecant = SolverPlatform.Distribution_Type.HypSecant;
                    Type_JohnsonSB = SolverPlatform.Distribution_Type.Type_JohnsonSB;
                    JohnsonSU = SolverPlatform.Distribution_Type.JohnsonSU;
                    Kumaraswamy = SolverPlatform.Distribution_Type.Kumaraswamy;
                    Levy = SolverPlatform.Distribution_Type.Levy;
                    Reciprocal = SolverPlatform.Distribution_Type.Reciprocal;

                    AsInt32 = new _AsInt32();
                }

                /// <summary>
                /// Int table for Distribution_Type. The numbers are not contiguous, so code should
                /// go by name and not assume that a value equals its position.
                /// </summary>
                public class _AsInt32
                {
                    public int None;
                    public int Bernoulli;
                    public int Beta;
                    public int BetaGeneral;
                    public int BetaSubj;
                    public int Binomial;
                    public int Cauchy;
                    public int Chisquare;
                    public int Cumulative;
                    public int CumulativeD;
                    public int Discrete;
                    public int DiscreteUniform;
                    public int Erf;
                    public int Erlang;
                    public int Exponential;
                    public int Gamma;
                    public int General;
                    public int Geometric;
                    public int Histogram;
                    public int Hypergeometric;
                    public int IntegerUniform;
                    public int InverseGaussian;
                    public int Laplace;
                    public int Logarithmic;
                    public int Logistic;
                    public int Loglogistic;
                    public int Lognormal;
                    public int Lognorm2;
                    public int MaxExtreme;
                    public int MinExtreme;
                    public int Myerson;
                    public int NegativeBinomial;
                    public int Normal;
                    public int Pareto;
                    public int Pareto2;
                    public int Pearson5;
                    public int Pearson6;
                    public int Pert;
                    public int Poisson;
                    public int Rayleigh;
                    public int Resample;
                    public int Student;
                    public int Triangular;
                    public int TriGeneral;
                    public int Uniform;
                    public int Weibull;
                    public int NormalSkew;
                    public int Slurp;
                    public int Sip;
                    public int Metalog;
                    public int Metalog2;
                    public int MetalogSPT;

                    public int Burr;
                    public int Dagum;
                    public int DblTriang;
                    public int Fdist;
                    public int Fatigue;
                    public int Frechet;
                    public int HypSecant;
                    public int Type_JohnsonSB;
                    public int JohnsonSU;
                    public int Kumaraswamy;
                    public int Levy;
                    public int Reciprocal;

                    public _AsInt32()
                    {
                        // None is 0 and the codes climb with gaps: 3 is skipped between Beta and
                        // BetaGeneral, 11 and 12 before Discrete, 23 before IntegerUniform, 45 and
                        // 46 before Student, 51 before Weibull, and 56 to 58 before Metalog.
                        None = 0;
                        Bernoulli = 1;
                        Beta = 2;
                        BetaGeneral = 4;
                        BetaSubj = 5;
                        Binomial = 6;
                        Cauchy = 7;
                        Chisquare = 8;
                        Cumulative = 9;
                        CumulativeD = 10;
                        Discrete = 13;
                        DiscreteUniform = 14;
                        Erf = 15;
                        Erlang = 16;
                        Exponential = 17;
                        Gamma = 18;
                        General = 19;
                        Geometric = 20;
                        Histogram = 21;
                        Hypergeometric = 22;
                        IntegerUniform = 24;
                        InverseGaussian = 25;
                        Laplace = 26;
                        Logarithmic = 27;
                        Logistic = 28;
                        Loglogistic = 29;
                        Lognormal = 30;
                        Lognorm2 = 31;
                        MaxExtreme = 32;
                        MinExtreme = 33;
                        Myerson = 34;
                        NegativeBinomial = 35;
                        Normal = 36;
                        Pareto = 37;
                        Pareto2 = 38;
                        Pearson5 = 39;
                        Pearson6 = 40;
                        Pert = 41;
                        Poisson = 42;
                        Rayleigh = 43;
                        Resample = 44;
                        Student = 47;
                        Triangular = 48;
                        TriGeneral = 49;
                        Uniform = 50;
                        Weibull = 52;
                        NormalSkew = 53;
                        Slurp = 54;
                        Sip = 55;
                        // Metalog is 59 and MetalogSPT is 60, but Metalog2, declared between them,
                        // is 76. That is higher than every other code here, including Reciprocal
                        // at 72, so sorting by value does not follow declaration order.
                        Metalog = 59;
                        Metalog2 = 76;
                        MetalogSPT = 60;
                        Burr = 61;
                        Dagum = 62;
                        DblTriang = 63;
                        Fdist = 64;
                        Fatigue = 65;
                        Frechet = 66;
                        HypSecant = 67;
                        Type_JohnsonSB = 68;
                        JohnsonSU = 69;
                        Kumaraswamy = 70;
                        Levy = 71;
                        Reciprocal = 72;
                    }
                }
            }

            /// <summary>
            /// Types of the Statistics frequencies.
            /// </summary>
            public class _Frequency_Type
            {
                /// <summary>
                /// The three frequency forms, copied from Frequency_Type.
                /// </summary>
                public Frequency_Type Density;
                public Frequency_Type Cumulative;
                public Frequency_Type RevCumulative;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Assigns the three Frequency_Type members, then builds the int table.
                /// </summary>
                public _Frequency_Type()
                {
                    Density = SolverPlatform.Frequency_Type.Density;
                    Cumulative = SolverPlatform.Frequency_Type.Cumulative;
                    RevCumulative = SolverPlatform.Frequency_Type.RevCumulative;

                    AsInt32 = new _AsInt32();
                }

                public class _AsInt32
                {
                    public int Density;
                    public int Cumulative;
                    public int RevCumulative;

                    public _AsInt32()
                    {
                        // Sequential 0, 1 and 2 in declaration order, so Density is the zero
                        // value.
                        Density = 0;
                        Cumulative = 1;
                        RevCumulative = 2;
                    }
                }
            }

            /// <summary>
            /// Types of evaluation checks.
            /// </summary>
            public class _Check_Type
            {
                /// <summary>
                /// Four check kinds copied from Check_Type by initializer.
                /// </summary>
                public Check_Type Gradients = SolverPlatform.Check_Type.Gradients;
                public Check_Type Structure = SolverPlatform.Check_Type.Structure;
                public Check_Type Convexity = SolverPlatform.Check_Type.Convexity;
                public Check_Type Default = SolverPlatform.Check_Type.Default;

                public readonly _AsInt32 AsInt32 = new _AsInt32();

                /// <summary>
                /// Numeric values of the Constants.Enums.Check_Type object.
                /// </summary>
                public class _AsInt32
                {
                    /// <summary>
                    /// Numbering starts at 1 and runs to 4, so no entry has the value 0, which is
                    /// what an unset int field holds.
                    /// </summary>
                    public int Gradients = 1;
                    public int Structure = 2;
                    public int Convexity = 3;
                    public int Default = 4;
                }
            }

            /// <summary>
            /// Types of convexity.
            /// </summary>
            public class _Convex_Type
            {
                /// <summary>
                /// Four convexity states copied from Convex_Type.
                /// </summary>
                public Convex_Type NA;
                public Convex_Type Unknown;
                public Convex_Type Convex;
                public Convex_Type NonConvex;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Assigns the Convex_Type members, then creates the int table; the qualification
                /// avoids the _Enums field of the same name.
                /// </summary>
                public _Convex_Type()
                {
                    NA = SolverPlatform.Convex_Type.NA;
                    Unknown = SolverPlatform.Convex_Type.Unknown;
                    Convex = SolverPlatform.Convex_Type.Convex;
                    NonConvex = SolverPlatform.Convex_Type.NonConvex;

                    AsInt32 = new _AsInt32();
                }

                public class _AsInt32
                {
                    public int NA;
                    public int Unknown;
                    public int Convex;
                    public int NonConvex;

                    public _AsInt32()
                    {
                        // NA is 0, Unknown 1, Convex 2 and NonConvex 3. Because NA is the zero
                        // value, an int field that has not been set reads as NA.
                        NA = 0;
                        Unknown = 1;
                        Convex = 2;
                        NonConvex = 3;
                    }
                }
            }

            /// <summary>
            /// Types of stochastic.
            /// </summary>
            public class _Stochastic_Type
            {
                /// <summary>
                /// Three states copied from Stochastic_Type.
                /// </summary>
                public Stochastic_Type NA;
                public Stochastic_Type NonStochastic;
                public Stochastic_Type Stochastic;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Assigns the three Stochastic_Type members, then builds the int table.
                /// </summary>
                public _Stochastic_Type()
                {
                    NA = SolverPlatform.Stochastic_Type.NA;
                    NonStochastic = SolverPlatform.Stochastic_Type.NonStochastic;
                    Stochastic = SolverPlatform.Stochastic_Type.Stochastic;

                    AsInt32 = new _AsInt32();
                }

                public class _AsInt32
                {
                    public int NA;
                    public int NonStochastic;
                    public int Stochastic;

                    public _AsInt32()
                    {
                        // NA is 0, NonStochastic 1 and Stochastic 2; as with Convex_Type, NA is
                        // the zero value.
                        NA = 0;
                        NonStochastic = 1;
                        Stochastic = 2;
                    }
                }
            }

            /// <summary>
            /// Numerical results of the Simulate() method.
            /// </summary>
            public class _Simulate_Status
            {
                /// <summary>
                /// Eleven Simulate outcomes copied from Simulate_Status. There is no int table, so
                /// a number comes from a cast.
                /// </summary>
                public Simulate_Status NotExecuted;
                public Simulate_Status Complete;
                public Simulate_Status Lic_Problem;
                public Simulate_Status Iterate_Limit;
                public Simulate_Status User_Abort;
                public Simulate_Status Time_Out;
                public Simulate_Status Memory_Dearth;
                public Simulate_Status Interpret_Err;
                public Simulate_Status Analyse_Complete;
                public Simulate_Status Exception;
                public Simulate_Status Custom_Base;

                /// <summary>
                /// Assigns each field from the enum member of the same name, qualified in full
                /// because _Enums has a Simulate_Status field.
                /// </summary>
                public _Simulate_Status()
                {
                    NotExecuted = SolverPlatform.Simulate_Status.NotExecuted;
                    Complete = SolverPlatform.Simulate_Status.Complete;
                    Lic_Problem = SolverPlatform.Simulate_Status.Lic_Problem;
                    Iterate_Limit = SolverPlatform.Simulate_Status.Iterate_Limit;
                    User_Abort = SolverPlatform.Simulate_Status.User_Abort;
                    Time_Out = SolverPlatform.Simulate_Status.Time_Out;
                    Memory_Dearth = SolverPlatform.Simulate_Status.Memory_Dearth;
                    Interpret_Err = SolverPlatform.Simulate_Status.Interpret_Err;
                    Analyse_Complete = SolverPlatform.Simulate_Status.Analyse_Complete;
                    Exception = SolverPlatform.Simulate_Status.Exception;
                    Custom_Base = SolverPlatform.Simulate_Status.Custom_Base;
                }
            }

            /// <summary>
            /// Numerical results of the Optimize() method.
            /// </summary>
            public class _Optimize_Status
            {
                /// <summary>
                /// Forty-two Optimize outcomes copied from Optimize_Status, again without an int
                /// table.
                /// </summary>
                public Optimize_Status NotExecuted;
                public Optimize_Status Invalid;
                public Optimize_Status Ignore;
                public Optimize_Status Lic_Problem;
                public Optimize_Status Optimal;
                public Optimize_Status Converged;
                public Optimize_Status No_Remedies;
                public Optimize_Status Iterate_Limit;
                public Optimize_Status Unbounded;
                public Optimize_Status Unfeasible;
                public Optimize_Status User_Abort;
                public Optimize_Status Linear_Invalid;
                public Optimize_Status Bad_Dataset;
                public Optimize_Status Float_Err;
                public Optimize_Status Time_Out;
                public Optimize_Status Memory_Dearth;
                public Optimize_Status Interpret_Err;
                public Optimize_Status Api_Err;
                public Optimize_Status Incumb_Cand;
                public Optimize_Status Bbnode_Limit;
                public Optimize_Status Bbmips_Limit;
                public Optimize_Status Probable;
                public Optimize_Status Bounds_Missing;
                public Optimize_Status Bounds_Conflict;
                public Optimize_Status Bounds_Inconsist;
                public Optimize_Status Derivative_Err;
                public Optimize_Status Cone_Overlap;
                public Optimize_Status Formula_Uncertain;
                public Optimize_Status Excel_No_Chance;
                public Optimize_Status SimOpt_Recourse;
                public Optimize_Status Robust_Infeas;
                public Optimize_Status Robust_Conservative;
                public Optimize_Status Robust_Converge;
                public Optimize_Status Robust_Improve;
                public Optimize_Status Obj_Depend_Uncert;
                public Optimize_Status Rec_Depend_Uncert;
                public Optimize_Status No_Recourse;
                public Optimize_Status Recourse_Uncert;
                public Optimize_Status No_Normal;
                public Optimize_Status Analyse_Complete;
                public Optimize_Status Exception;
                public Optimize_Status Custom_Base;

                /// <summary>
                /// One assignment per field, in the same order as the declarations. A field left
                /// out here would hold default(Optimize_Status).
                /// </summary>
                public _Optimize_Status()
                {
                    NotExecuted = SolverPlatform.Optimize_Status.NotExecuted;
                    Invalid = SolverPlatform.Optimize_Status.Invalid;
                    Ignore = SolverPlatform.Optimize_Status.Ignore;
                    Lic_Problem = SolverPlatform.Optimize_Status.Lic_Problem;
                    Optimal = SolverPlatform.Optimize_Status.Optimal;
                    Converged = SolverPlatform.Optimize_Status.Converged;
                    No_Remedies = SolverPlatform.Optimize_Status.No_Remedies;
                    Iterate_Limit = SolverPlatform.Optimize_Status.Iterate_Limit;
                    Unbounded = SolverPlatform.Optimize_Status.Unbounded;
                    Unfeasible = SolverPlatform.Optimize_Status.Unfeasible;
                    User_Abort = SolverPlatform.Optimize_Status.User_Abort;
                    Linear_Invalid = SolverPlatform.Optimize_Status.Linear_Invalid;
                    Bad_Dataset = SolverPlatform.Optimize_Status.Bad_Dataset;
                    Float_Err = SolverPlatform.Optimize_Status.Float_Err;
                    Time_Out = SolverPlatform.Optimize_Status.Time_Out;
                    Memory_Dearth = SolverPlatform.Optimize_Status.Memory_Dearth;
                    Interpret_Err = SolverPlatform.Optimize_Status.Interpret_Err;
                    Api_Err = SolverPlatform.Optimize_Status.Api_Err;
                    Incumb_Cand = SolverPlatform.Optimize_Status.Incumb_Cand;
                    Bbnode_Limit = SolverPlatform.Optimize_Status.Bbnode_Limit;
                    Bbmips_Limit = SolverPlatform.Optimize_Status.Bbmips_Limit;
                    Probable = SolverPlatform.Optimize_Status.Probable;
                    Bounds_Missing = SolverPlatform.Optimize_Status.Bounds_Missing;
                    Bounds_Conflict = SolverPlatform.Optimize_Status.Bounds_Conflict;
                    Bounds_Inconsist = SolverPlatform.Optimize_Status.Bounds_Inconsist;
                    Derivative_Err = SolverPlatform.Optimize_Status.Derivative_Err;
                    Cone_Overlap = SolverPlatform.Optimize_Status.Cone_Overlap;
                    Formula_Uncertain = SolverPlatform.Optimize_Status.Formula_Uncertain;
                    Excel_No_Chance = SolverPlatform.Optimize_Status.Excel_No_Chance;
                    SimOpt_Recourse = SolverPlatform.Optimize_Status.SimOpt_Recourse;
                    Robust_Infeas = SolverPlatform.Optimize_Status.Robust_Infeas;
                    Robust_Conservative = SolverPlatform.Optimize_Status.Robust_Conservative;
                    Robust_Converge = SolverPlatform.Optimize_Status.Robust_Converge;
                    Robust_Improve = SolverPlatform.Optimize_Status.Robust_Improve;
                    Obj_Depend_Uncert = SolverPlatform.Optimize_Status.Obj_Depend_Uncert;
                    Rec_Depend_Uncert = SolverPlatform.Optimize_Status.Rec_Depend_Uncert;
                    No_Recourse = SolverPlatform.Optimize_Status.No_Recourse;
                    Recourse_Uncert = SolverPlatform.Optimize_Status.Recourse_Uncert;
                    No_Normal = SolverPlatform.Optimize_Status.No_Normal;
                    Analyse_Complete = SolverPlatform.Optimize_Status.Analyse_Complete;
                    Exception = SolverPlatform.Optimize_Status.Exception;
                    Custom_Base = SolverPlatform.Optimize_Status.Custom_Base;
                }
            }

            /// <summary>
            /// Types of variable integrality.
            /// </summary>
            public class _Integer_Type
            {
                /// <summary>
                /// Six integrality kinds copied from Integer_Type.
                /// </summary>
                public Integer_Type None;
                public Integer_Type Integer;
                public Integer_Type Binary;
                public Integer_Type Alldifferent;
                public Integer_Type Mask;
                public Integer_Type Semicont;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Copies the Integer_Type members, including Mask and Semicont, then builds the
                /// int table.
                /// </summary>
                public _Integer_Type()
                {
                    None = SolverPlatform.Integer_Type.None;
                    Integer = SolverPlatform.Integer_Type.Integer;
                    Binary = SolverPlatform.Integer_Type.Binary;
                    Alldifferent = SolverPlatform.Integer_Type.Alldifferent;
                    Mask = SolverPlatform.Integer_Type.Mask;
                    Semicont = SolverPlatform.Integer_Type.Semicont;

                    AsInt32 = new _AsInt32();
                }

                public class _AsInt32
                {
                    public int None;
                    public int Integer;
                    public int Binary;
                    public int Alldifferent;
                    public int Mask;
                    public int Semicont;

                    public _AsInt32()
                    {
                        // None is 0, Integer 1, Binary 2 and Alldifferent 3. These are small
                        // sequence numbers inside the low twelve bits, not separate bits, so
                        // Integer | Binary gives 3, the same as Alldifferent.
                        None = 0;
                        Integer = 1;
                        Binary = 2;
                        Alldifferent = 3;
                        // Mask is 4095, the low twelve bits, the same number as File_Format's
                        // Mask. value & 4095 keeps the kind and drops Semicont.
                        Mask = 4095;
                        // Semicont is 32768, bit 15, well above Mask, so it can be combined with a
                        // kind. Integer | Semicont is 32769; 32769 & 4095 gives 1, and 32769 &
                        // 32768 gives 32768.
                        Semicont = 32768;
                    }
                }
            }

            /// <summary>
            /// Types of variable orthant cones.
            /// </summary>
            public class _Cone_Type
            {
                /// <summary>
                /// Five cone entries copied from Cone_Type.
                /// </summary>
                public Cone_Type None;
                public Cone_Type SOC;
                public Cone_Type SOC_Start;
                public Cone_Type SRC;
                public Cone_Type SRC_Start;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Assigns the Cone_Type members, then creates the int table.
                /// </summary>
                public _Cone_Type()
                {
                    None = SolverPlatform.Cone_Type.None;
                    SOC = SolverPlatform.Cone_Type.SOC;
                    SOC_Start = SolverPlatform.Cone_Type.SOC_Start;
                    SRC = SolverPlatform.Cone_Type.SRC;
                    SRC_Start = SolverPlatform.Cone_Type.SRC_Start;

                    AsInt32 = new _AsInt32();
                }

                public class _AsInt32
                {
                    public int None;
                    public int SOC;
                    public int SOC_Start;
                    public int SRC;
                    public int SRC_Start;

                    public _AsInt32()
                    {
                        // Sequential 0 to 4: SOC and SOC_Start are 1 and 2, SRC and SRC_Start are
                        // 3 and 4.
                        None = 0;
                        SOC = 1;
                        SOC_Start = 2;
                        SRC = 3;
                        SRC_Start = 4;
                    }
                }
            }

            /// <summary>
            /// Types of solving mode of problem analysis.
            /// </summary>
            public class _Solve_Type
            {
                /// <summary>
                /// Eight solve modes copied from Solve_Type.
                /// </summary>
                public Solve_Type Solve;
                public Solve_Type Analyse;
                public Solve_Type NoIntegers;
                public Solve_Type SolveForRecourse;
                public Solve_Type SimOpt;
                public Solve_Type Cluster;
                public Solve_Type Analyze_Orig;
                public Solve_Type Default;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Copies the Solve_Type members, including Default, then builds the int table.
                /// </summary>
                public _Solve_Type()
                {
                    Solve = SolverPlatform.Solve_Type.Solve;
                    Analyse = SolverPlatform.Solve_Type.Analyse;
                    NoIntegers = SolverPlatform.Solve_Type.NoIntegers;
                    SolveForRecourse = SolverPlatform.Solve_Type.SolveForRecourse;
                    SimOpt = SolverPlatform.Solve_Type.SimOpt;
                    Cluster = SolverPlatform.Solve_Type.Cluster;
                    Analyze_Orig = SolverPlatform.Solve_Type.Analyze_Orig;
                    Default = SolverPlatform.Solve_Type.Default;

                    AsInt32 = new _AsInt32();
                }

                public class _AsInt32
                {
                    public int Solve;
                    public int Analyse;
                    public int NoIntegers;
                    public int SolveForRecourse;
                    public int SimOpt;
                    public int Cluster;
                    public int Analyze_Orig;
                    public int Default;

                    public _AsInt32()
                    {
                        // Solve through Analyze_Orig run from 0 to 6 in declaration order.
                        Solve = 0;
                        Analyse = 1;
                        NoIntegers = 2;
                        SolveForRecourse = 3;
                        SimOpt = 4;
                        Cluster = 5;
                        Analyze_Orig = 6;
                        // Default is -1, outside the range 0 to 6, so it never equals any of the
                        // other modes here, and the test value < 0 finds it.
                        Default = -1;
                    }
                }
            }

            /// <summary>
            /// Types of the constraint relation.
            /// </summary>
            public class _Cons_Rel
            {
                /// <summary>
                /// The three relations copied from Cons_Rel.
                /// </summary>
                public Cons_Rel LE;
                public Cons_Rel EQ;
                public Cons_Rel GE;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Assigns LE, EQ and GE from Cons_Rel, then builds the int table.
                /// </summary>
                public _Cons_Rel()
                {
                    LE = SolverPlatform.Cons_Rel.LE;
                    EQ = SolverPlatform.Cons_Rel.EQ;
                    GE = SolverPlatform.Cons_Rel.GE;

                    AsInt32 = new _AsInt32();
                }

                public class _AsInt32
                {
                    public int LE;
                    public int EQ;
                    public int GE;

                    public _AsInt32()
                    {
                        // LE is 0, EQ 1 and GE 2, so EQ sits numerically between the two
                        // inequalities.
                        LE = 0;
                        EQ = 1;
                        GE = 2;
                    }
                }
            }

            /// <summary>
            /// Numerical results of Calculate (calc) method.
            /// </summary>
            public class _Calc_Status
            {
                /// <summary>
                /// The field types are written DAG.Calc_Status. In a type position this resolves
                /// through the enclosing SolverPlatform namespace, while the constructor's
                /// expressions spell out SolverPlatform.DAG in full.
                /// </summary>
                public DAG.Calc_Status NotExecuted;
                public DAG.Calc_Status Complete;
                public DAG.Calc_Status Lic_Problem;
                public DAG.Calc_Status User_Abort;
                public DAG.Calc_Status Memory_Dearth;
                public DAG.Calc_Status Interpret_Err;
                public DAG.Calc_Status Exception;
                public DAG.Calc_Status Custom_Base;

                /// <summary>
                /// Eight calculation outcomes copied from Calc_Status. There is no int table, so a
                /// number comes from a cast.
                /// </summary>
                public _Calc_Status()
                {
                    NotExecuted = SolverPlatform.DAG.Calc_Status.NotExecuted;
                    Complete = SolverPlatform.DAG.Calc_Status.Complete;
                    Lic_Problem = SolverPlatform.DAG.Calc_Status.Lic_Problem;
                    User_Abort = SolverPlatform.DAG.Calc_Status.User_Abort;
                    Memory_Dearth = SolverPlatform.DAG.Calc_Status.Memory_Dearth;
                    Interpret_Err = SolverPlatform.DAG.Calc_Status.Interpret_Err;
                    Exception = SolverPlatform.DAG.Calc_Status.Exception;
                    Custom_Base = SolverPlatform.DAG.Calc_Status.Custom_Base;
                }
            }

            /// <summary>
            /// Types of data.
            /// </summary>
            public class _DFData_Type
            {
                /// <summary>
                /// Twenty-two entries copied from DFData_Type: seventeen kinds from Empty to Enum,
                /// then Satelite, then the Aray, Ref and ReadOnly entries and Mask.
                /// </summary>
                public SolverPlatform.Data.DFData_Type Empty;
                public SolverPlatform.Data.DFData_Type Bool;
                public SolverPlatform.Data.DFData_Type Int8;
                public SolverPlatform.Data.DFData_Type UInt8;
                public SolverPlatform.Data.DFData_Type Int16;
                public SolverPlatform.Data.DFData_Type UInt16;
                public SolverPlatform.Data.DFData_Type Int32;
                public SolverPlatform.Data.DFData_Type UInt32;
                public SolverPlatform.Data.DFData_Type Int64;
                public SolverPlatform.Data.DFData_Type UInt64;
                public SolverPlatform.Data.DFData_Type Float;
                public SolverPlatform.Data.DFData_Type Double;
                public SolverPlatform.Data.DFData_Type LDouble;
                public SolverPlatform.Data.DFData_Type String;
                public SolverPlatform.Data.DFData_Type WString;
                public SolverPlatform.Data.DFData_Type Variant;
                public SolverPlatform.Data.DFData_Type Enum;
                public SolverPlatform.Data.DFData_Type Satelite;
                public SolverPlatform.Data.DFData_Type Aray;
                public SolverPlatform.Data.DFData_Type Ref;
                public SolverPlatform.Data.DFData_Type ReadOnly;
                public SolverPlatform.Data.DFData_Type Mask;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Copies every DFData_Type member, then builds the int table; the qualification
                /// goes through SolverPlatform.Data.
                /// </summary>
                public _DFData_Type()
                {
                    Empty = SolverPlatform.Data.DFData_Type.Empty;
                    Bool = SolverPlatform.Data.DFData_Type.Bool;
                    Int8 = SolverPlatform.Data.DFData_Type.Int8;
                    UInt8 = SolverPlatform.Data.DFData_Type.UInt8;
                    Int16 = SolverPlatform.Data.DFData_Type.Int16;
                    UInt16 = SolverPlatform.Data.DFData_Type.UInt16;
                    Int32 = SolverPlatform.Data.DFData_Type.Int32;
                    UInt32 = SolverPlatform.Data.DFData_Type.UInt32;
                    Int64 = SolverPlatform.Data.DFData_Type.Int64;
                    UInt64 = SolverPlatform.Data.DFData_Type.UInt64;
                    Float = SolverPlatform.Data.DFData_Type.Float;
                    Double = SolverPlatform.Data.DFData_Type.Double;
                    LDouble = SolverPlatform.Data.DFData_Type.LDouble;
                    String = SolverPlatform.Data.DFData_Type.String;
                    WString = SolverPlatform.Data.DFData_Type.WString;
                    Variant = SolverPlatform.Data.DFData_Type.Variant;
                    Enum = SolverPlatform.Data.DFData_Type.Enum;
                    Satelite = SolverPlatform.Data.DFData_Type.Satelite;
                    Aray = SolverPlatform.Data.DFData_Type.Aray;
                    Ref = SolverPlatform.Data.DFData_Type.Ref;
                    ReadOnly = SolverPlatform.Data.DFData_Type.ReadOnly;
                    Mask = SolverPlatform.Data.DFData_Type.Mask;

                    AsInt32 = new _AsInt32();
                }

                public class _AsInt32
                {
                    public int Empty;
                    public int Bool;
                    public int Int8;
                    public int UInt8;
                    public int Int16;
                    public int UInt16;
                    public int Int32;
                    public int UInt32;
                    public int Int64;
                    public int UInt64;
                    public int Float;
                    public int Double;
                    public int LDouble;
                    public int String;
                    public int WString;
                    public int Variant;
                    public int Enum;
                    public int Satelite;
                    public int Aray;
                    public int Ref;
                    public int ReadOnly;
                    public int Mask;

                    public _AsInt32()
                    {
                        // Empty through Enum count from 0 to 16. Each is a plain kind number that
                        // fits under the Mask of 31.
                        Empty = 0;
                        Bool = 1;
                        Int8 = 2;
                        UInt8 = 3;
                        Int16 = 4;
                        UInt16 = 5;
                        Int32 = 6;
                        UInt32 = 7;
                        Int64 = 8;
                        UInt64 = 9;
                        Float = 10;
                        Double = 11;
                        LDouble = 12;
                        String = 13;
                        WString = 14;
                        Variant = 15;
                        Enum = 16;
                        // Satelite is 31, the same number as Mask, so comparing a kind against 31
                        // cannot tell Satelite apart from Mask.
                        Satelite = 31;
                        // Aray 128, Ref 64 and ReadOnly 32 are single bits above the five low
                        // bits, so they combine with a kind. Double | Aray is 11 | 128 = 139; 139
                        // & 31 gives back 11, and 139 & 128 shows the Aray bit.
                        Aray = 128;
                        Ref = 64;
                        ReadOnly = 32;
                        // Mask is 31, the five low bits, so value & 31 drops ReadOnly, Ref and
                        // Aray and keeps the kind.
                        Mask = 31;
                    }
                }
            }

            /// <summary>
            /// Types of databases.
            /// </summary>
            public class _DFDatabase_Type
            {
                /// <summary>
                /// Four database kinds copied from DFDatabase_Type.
                /// </summary>
                public SolverPlatform.Data.DFDatabase_Type Unknown;
                public SolverPlatform.Data.DFDatabase_Type Oracle;
                public SolverPlatform.Data.DFDatabase_Type MSSQL;
                public SolverPlatform.Data.DFDatabase_Type Access;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Assigns the DFDatabase_Type members, then creates the int table.
                /// </summary>
                public _DFDatabase_Type()
                {
                    Unknown = SolverPlatform.Data.DFDatabase_Type.Unknown;
                    Oracle = SolverPlatform.Data.DFDatabase_Type.Oracle;
                    MSSQL = SolverPlatform.Data.DFDatabase_Type.MSSQL;
                    Access = SolverPlatform.Data.DFDatabase_Type.Access;

                    AsInt32 = new _AsInt32();
                }

                public class _AsInt32
                {
                    public int Unknown;
                    public int Oracle;
                    public int MSSQL;
                    public int Access;

                    public _AsInt32()
                    {
                        // Unknown is 0, followed by Oracle, MSSQL and Access as 1 to 3, so the
                        // zero value is Unknown.
                        Unknown = 0;
                        Oracle = 1;
                        MSSQL = 2;
                        Access = 3;
                    }
                }
            }

            /// <summary>
            /// Types of text file formats.
            /// </summary>
            public class _DFTextFileFormat_Type
            {
                /// <summary>
                /// Four text encodings copied from DFTextFileFormat_Type.
                /// </summary>
                public SolverPlatform.Data.DFTextFileFormat_Type AutoDetect;
                public SolverPlatform.Data.DFTextFileFormat_Type ANSI;
                public SolverPlatform.Data.DFTextFileFormat_Type Unicode;
                public SolverPlatform.Data.DFTextFileFormat_Type UNICODE_BE;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Assigns the four encoding members, then builds the int table.
                /// </summary>
                public _DFTextFileFormat_Type()
                {
                    AutoDetect = SolverPlatform.Data.DFTextFileFormat_Type.AutoDetect;
                    ANSI = SolverPlatform.Data.DFTextFileFormat_Type.ANSI;
                    Unicode = SolverPlatform.Data.DFTextFileFormat_Type.Unicode;
                    UNICODE_BE = SolverPlatform.Data.DFTextFileFormat_Type.UNICODE_BE;

                    AsInt32 = new _AsInt32();
                }

                public class _AsInt32
                {
                    public int AutoDetect;
                    public int ANSI;
                    public int Unicode;
                    public int UNICODE_BE;

                    public _AsInt32()
                    {
                        // AutoDetect is 0, so an int left at its default reads as AutoDetect.
                        // ANSI, Unicode and UNICODE_BE follow as 1 to 3.
                        AutoDetect = 0;
                        ANSI = 1;
                        Unicode = 2;
                        UNICODE_BE = 3;
                    }
                }
            }

            /// <summary>
            /// Types of text file delimiters.
            /// </summary>
            public class _DFTextDelimiter_Type
            {
                /// <summary>
                /// Three layout choices copied from DFTextDelimiter_Type.
                /// </summary>
                public SolverPlatform.Data.DFTextDelimiter_Type AutoDetect;
                public SolverPlatform.Data.DFTextDelimiter_Type Delimited;
                public SolverPlatform.Data.DFTextDelimiter_Type FixedWidth;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Assigns the three layout members, then builds the int table.
                /// </summary>
                public _DFTextDelimiter_Type()
                {
                    AutoDetect = SolverPlatform.Data.DFTextDelimiter_Type.AutoDetect;
                    Delimited = SolverPlatform.Data.DFTextDelimiter_Type.Delimited;
                    FixedWidth = SolverPlatform.Data.DFTextDelimiter_Type.FixedWidth;

                    AsInt32 = new _AsInt32();
                }

                public class _AsInt32
                {
                    public int AutoDetect;
                    public int Delimited;
                    public int FixedWidth;

                    public _AsInt32()
                    {
                        // AutoDetect is 0, Delimited 1 and FixedWidth 2, so again the zero value
                        // is the automatic choice.
                        AutoDetect = 0;
                        Delimited = 1;
                        FixedWidth = 2;
                    }
                }
            }

            /// <summary>
            /// Types of date orders in text files.
            /// </summary>
            public class _DFTextFileDateOrder_Type
            {
                /// <summary>
                /// Six date orders copied from DFTextFileDateOrder_Type, one for each arrangement
                /// of the letters D, M and Y.
                /// </summary>
                public SolverPlatform.Data.DFTextFileDateOrder_Type DMY;
                public SolverPlatform.Data.DFTextFileDateOrder_Type DYM;
                public SolverPlatform.Data.DFTextFileDateOrder_Type MDY;
                public SolverPlatform.Data.DFTextFileDateOrder_Type MYD;
                public SolverPlatform.Data.DFTextFileDateOrder_Type YDM;
                public SolverPlatform.Data.DFTextFileDateOrder_Type YMD;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Assigns all six date orders, then builds the int table.
                /// </summary>
                public _DFTextFileDateOrder_Type()
                {
                    DMY = SolverPlatform.Data.DFTextFileDateOrder_Type.DMY;
                    DYM = SolverPlatform.Data.DFTextFileDateOrder_Type.DYM;
                    MDY = SolverPlatform.Data.DFTextFileDateOrder_Type.MDY;
                    MYD = SolverPlatform.Data.DFTextFileDateOrder_Type.MYD;
                    YDM = SolverPlatform.Data.DFTextFileDateOrder_Type.YDM;
                    YMD = SolverPlatform.Data.DFTextFileDateOrder_Type.YMD;

                    AsInt32 = new _AsInt32();
                }

                public class _AsInt32
                {
                    public int DMY;
                    public int DYM;
                    public int MDY;
                    public int MYD;
                    public int YDM;
                    public int YMD;

                    public _AsInt32()
                    {
                        // Numbered 0 to 5 in alphabetical order of the three-letter codes, so DMY
                        // is 0 and YMD is 5.
                        DMY = 0;
                        DYM = 1;
                        MDY = 2;
                        MYD = 3;
                        YDM = 4;
                        YMD = 5;
                    }
                }
            }

            /// <summary>
            /// Types of presence of headers in the first row.
            /// </summary>
            public class _DFTextFileFirstRowHeaders_Type
            {
                /// <summary>
                /// Three header choices copied from DFTextFileFirstRowHeaders_Type.
                /// </summary>
                public SolverPlatform.Data.DFTextFileFirstRowHeaders_Type Auto;
                public SolverPlatform.Data.DFTextFileFirstRowHeaders_Type ON;
                public SolverPlatform.Data.DFTextFileFirstRowHeaders_Type OFF;

                public readonly _AsInt32 AsInt32;

                /// <summary>
                /// Assigns Auto, ON and OFF, then builds the int table.
                /// </summary>
                public _DFTextFileFirstRowHeaders_Type()
                {
                    Auto = SolverPlatform.Data.DFTextFileFirstRowHeaders_Type.Auto;
                    ON = SolverPlatform.Data.DFTextFileFirstRowHeaders_Type.ON;
                    OFF = SolverPlatform.Data.DFTextFileFirstRowHeaders_Type.OFF;

                    AsInt32 = new _AsInt32();
                }

                public class _AsInt32
                {
                    public int Auto;
                    public int ON;
                    public int OFF;

                    public _AsInt32()
                    {
                        // Auto is 0, ON 1 and OFF 2. Since OFF is not 0, an int of 0 means Auto,
                        // not OFF.
                        Auto = 0;
                        ON = 1;
                        OFF = 2;
                    }
                }
            }

            /// <summary>
            /// Types of text file row filed delimiters.
            /// </summary>
            public class _TextFileFieldDelimiter_Type
            {
                /// <summary>
                /// Only the Auto member is copied here, by initializer.
                /// </summary>
                public SolverPlatform.Data.TextFileFieldDelimiter_Type Auto = SolverPlatform.Data.TextFileFieldDelimiter_Type.Auto;

                public readonly _AsInt32 AsInt32 = new _AsInt32();

                public class _AsInt32
                {
                    /// <summary>
                    /// Auto is 255, not 0, unlike the automatic choices of the other text-file
                    /// holders, so an int left at 0 does not mean Auto here.
                    /// </summary>
                    public int Auto = 255;
                }
            }

            /// <summary>
            /// Types of Excel Calculation modes.
            /// </summary>
            public class _XL_Calculation
            {
                /// <summary>
                /// Three calculation modes copied from XL_Calculation by initializer.
                /// </summary>
                public SolverPlatform.Data.XL_Calculation Automatic = SolverPlatform.Data.XL_Calculation.Automatic;
                public SolverPlatform.Data.XL_Calculation Manual = SolverPlatform.Data.XL_Calculation.Manual;
                public SolverPlatform.Data.XL_Calculation Semiautomatic = SolverPlatform.Data.XL_Calculation.Semiautomatic;

                public readonly _AsInt32 AsInt32 = new _AsInt32();

                public class _AsInt32
                {
                    /// <summary>
                    /// Automatic is -4105 and Manual is -4135, both negative and not adjacent,
                    /// while Semiautomatic is 2. The numbers follow no sequence, so they are passed
                    /// through as given rather than computed.
                    /// </summary>
                    public int Automatic = -4105;
                    public int Manual = -4135;
                    public int Semiautomatic = 2;
                }
            }
        }

        /// <summary>
        /// A class containing types of the Solver.NET SDK internal classes.
        /// </summary>
        public class _Classes
        {
            /// <summary>
            /// Each field holds the runtime Type of the SDK class with the same name. Inside typeof
            /// only types are looked up, so typeof(Case) finds the class Case, not this Case field.
            /// </summary>
            public Type Case = typeof(Case);
            public Type CaseCollection = typeof(CaseCollection);
            /// <summary>
            /// The class named Constants is a different type from SolverConstants, the class that
            /// holds this tree.
            /// </summary>
            public Type Constants = typeof(Constants);
            public Type CopulaFit = typeof(CopulaFit);
            public Type CorrelationMatrix = typeof(CorrelationMatrix);
            public Type CorrelationMatrixCollection = typeof(CorrelationMatrixCollection);
            public Type DecisionsPlot = typeof(DecisionsPlot);
            public Type DependMatrix = typeof(DependMatrix);
            public Type DiagnosticsException = typeof(DiagnosticsException);
            public Type DiagnosticsExceptionCollection = typeof(DiagnosticsExceptionCollection);
            public Type Distribution = typeof(Distribution);
            public Type DistributionCollection = typeof(DistributionCollection);
            public Type DistributionEx = typeof(DistributionEx);
            public Type DistributionProperty = typeof(DistributionProperty);
            public Type DoubleMatrix = typeof(DoubleMatrix);
            /// <summary>
            /// Engine here is the SDK class. The SolverConstants field also named Engine is of type
            /// _Engine and plays no part in this lookup.
            /// </summary>
            public Type Engine = typeof(Engine);
            public Type EngineCollection = typeof(EngineCollection);
            public Type EngineLimit = typeof(EngineLimit);
            public Type EngineParam = typeof(EngineParam);
            public Type EngineParamCollection = typeof(EngineParamCollection);
            public Type EngineParamEx = typeof(EngineParamEx);
            public Type EngineStat = typeof(EngineStat);
            public Type EngineStatistic = typeof(EngineStatistic);
            /// <summary>
            /// Names are looked up in the SolverPlatform namespace before the using System
            /// directive, so Environment means a SolverPlatform type of that name if one exists
            /// there, and System.Environment only otherwise.
            /// </summary>
            public Type Environment = typeof(Environment);
            public Type Evaluator = typeof(Evaluator);
            public Type EvaluatorCollection = typeof(EvaluatorCollection);
            public Type ExcelSolverConstraint = typeof(ExcelSolverConstraint);
            public Type ExcelSolverConstraintCollection = typeof(ExcelSolverConstraintCollection);
            public Type ExcelSolverEngineParam = typeof(ExcelSolverEngineParam);
            public Type ExcelSolverEngineParamCollection = typeof(ExcelSolverEngineParamCollection);
            public Type ExcelSolverFcnUncertain = typeof(ExcelSolverFcnUncertain);
            public Type ExcelSolverFcnUncertainCollection = typeof(ExcelSolverFcnUncertainCollection);
            public Type ExcelSolverModel = typeof(ExcelSolverModel);
            public Type ExcelSolverModelCollection = typeof(ExcelSolverModelCollection);
            public Type ExcelSolverModelParam = typeof(ExcelSolverModelParam);
            public Type ExcelSolverModelParamCollection = typeof(ExcelSolverModelParamCollection);
            public Type ExcelSolverObjective = typeof(ExcelSolverObjective);
            public Type ExcelSolverVariable = typeof(ExcelSolverVariable);
            public Type ExcelSolverVariableCollection = typeof(ExcelSolverVariableCollection);
            public Type ExcelSolverVarUncertain = typeof(ExcelSolverVarUncertain);
            public Type ExcelSolverVarUncertainCollection = typeof(ExcelSolverVarUncertainCollection);
            public Type Function = typeof(Function);
            public Type FunctionCollection = typeof(FunctionCollection);
            public Type FunctionPlot = typeof(FunctionPlot);
            public Type FunctionStatistic = typeof(FunctionStatistic);
            public Type FunctionStatisticCollection = typeof(FunctionStatisticCollection);
            public Type InputData = typeof(InputData);
            public Type InputDataCollection = typeof(InputDataCollection);
            public Type Model = typeof(Model);
            public Type ModelParam = typeof(ModelParam);
            public Type ModelParamCollection = typeof(ModelParamCollection);
            public Type OptIIS = typeof(OptIIS);
            public Type OptPlot = typeof(OptPlot);
            public Type Parameter = typeof(Parameter);
            public Type ParameterCollection = typeof(ParameterCollection);
            public Type Problem = typeof(Problem);
            public Type ScanParams = typeof(ScanParams);
            public Type SimPlot = typeof(SimPlot);
            public Type SixSigmaStatistics = typeof(SixSigmaStatistics);
            public Type Solver = typeof(Solver);
            public Type SolverCollection = typeof(SolverCollection);
            public Type SolverDiagnostics = typeof(SolverDiagnostics);
            public Type SolverException = typeof(SolverException);
            public Type Statistics = typeof(Statistics);
            public Type Variable = typeof(Variable);
            public Type VariableCollection = typeof(VariableCollection);
            /// <summary>
            /// These six DAG entries have the same typeof targets as six fields of the _DAG holder
            /// below, so the same Type is reachable by two paths.
            /// </summary>
            public Type DAGObservation = typeof(SolverPlatform.DAG.DAGObservation);
            public Type DAGObservationCollection = typeof(SolverPlatform.DAG.DAGObservationCollection);
            public Type DAGProblem = typeof(SolverPlatform.DAG.DAGProblem);
            public Type InputParameter = typeof(SolverPlatform.DAG.InputParameter);
            public Type InputParameterCollection = typeof(SolverPlatform.DAG.InputParameterCollection);
            public Type JSONCalculator = typeof(SolverPlatform.DAG.JSONCalculator);

            /// <summary>
            /// Types of all SDK "Data" subspace classes.
            /// </summary>
            public readonly _Data Data = new _Data();

            /// <summary>
            /// Types of all SDK "Forecasting" subspace classes.
            /// </summary>
            public static readonly _Forecasting Forecasting = new _Forecasting();

            /// <summary>
            /// Types of all SDK "DAG" subspace classes.
            /// </summary>
            public static readonly _DAG DAG = new _DAG();

            /// <summary>
            /// A class containing types of all SDK "Data" subspace classes.
            /// </summary>
            public class _Data
            {
                /// <summary>
                /// Type objects for the Data namespace classes. _Data is an instance field of
                /// _Classes, so it is reached through an instance, as Classes.Data, and is filled
                /// again for each new _Classes.
                /// </summary>
                public Type DBDataFrame = typeof(SolverPlatform.Data.DBDataFrame);
                public Type DataColumn = typeof(SolverPlatform.Data.DataColumn);
                public Type DataColumnCollection = typeof(SolverPlatform.Data.DataColumnCollection);
                public Type DataFrame = typeof(SolverPlatform.Data.DataFrame);
                public Type DecisionTable = typeof(SolverPlatform.Data.DecisionTable);
                public Type DecisionTableCollection = typeof(SolverPlatform.Data.DecisionTableCollection);
                public Type DFVariant = typeof(SolverPlatform.Data.DFVariant);
                public Type ExcelCustomData = typeof(SolverPlatform.Data.ExcelCustomData);
                public Type ExcelCustomDataCollection = typeof(SolverPlatform.Data.ExcelCustomDataCollection);
                public Type ExcelDataFrame = typeof(SolverPlatform.Data.ExcelDataFrame);
                public Type ExcelWorkbook = typeof(SolverPlatform.Data.ExcelWorkbook);
                public Type ExcelWorksheet = typeof(SolverPlatform.Data.ExcelWorksheet);
                public Type ExcelWorksheetCollection = typeof(SolverPlatform.Data.ExcelWorksheetCollection);
                public Type JSONDataFrame = typeof(SolverPlatform.Data.JSONDataFrame);
                public Type JSONReportWorkbook = typeof(SolverPlatform.Data.JSONReportWorkbook);
                public Type MemoryDataFrame = typeof(SolverPlatform.Data.MemoryDataFrame);
                public Type PowerBIDataFrame = typeof(SolverPlatform.Data.PowerBIDataFrame);
                public Type SQLDatabase = typeof(SolverPlatform.Data.SQLDatabase);
                public Type TextFileDataFrame = typeof(SolverPlatform.Data.TextFileDataFrame);
            }

            /// <summary>
            /// A class containing types of all SDK "Forecasting" subspace classes.
            /// </summary>
            public class _Forecasting
            {
                /// <summary>
                /// Private, so it is reachable only from code inside _Forecasting; static, so it is
                /// set once, before first use, and shared.
                /// </summary>
                private static Type PsiForecast = typeof(SolverPlatform.Forecasting.PsiForecast);

                /// <summary>
                /// A single shared instance of the aggregation holder, also private to
                /// _Forecasting.
                /// </summary>
                private static readonly _ForecastAggr_Type ForecastAggr_Type = new _ForecastAggr_Type();

                /// <summary>
                /// Holds the forecast aggregation enum both as static copies and as an int table.
                /// The class and the field that holds it are both private.
                /// </summary>
                private class _ForecastAggr_Type
                {
                    /// <summary>
                    /// Values of Forecast Aggregation functions.
                    /// </summary>
                    public readonly _AsInt32 AsInt32 = new _AsInt32();

                    /// <summary>
                    /// Static and not readonly: one copy is shared by all code and read through the
                    /// type name, so an assignment anywhere changes it for every reader.
                    /// </summary>
                    public static SolverPlatform.Forecasting.ForecastAggr_Type Average = SolverPlatform.Forecasting.ForecastAggr_Type.Average;
                    public static SolverPlatform.Forecasting.ForecastAggr_Type Sum = SolverPlatform.Forecasting.ForecastAggr_Type.Sum;
                    public static SolverPlatform.Forecasting.ForecastAggr_Type Count = SolverPlatform.Forecasting.ForecastAggr_Type.Count;
                    public static SolverPlatform.Forecasting.ForecastAggr_Type CountA = SolverPlatform.Forecasting.ForecastAggr_Type.CountA;
                    public static SolverPlatform.Forecasting.ForecastAggr_Type Min = SolverPlatform.Forecasting.ForecastAggr_Type.Min;
                    public static SolverPlatform.Forecasting.ForecastAggr_Type Max = SolverPlatform.Forecasting.ForecastAggr_Type.Max;
                    public static SolverPlatform.Forecasting.ForecastAggr_Type Median = SolverPlatform.Forecasting.ForecastAggr_Type.Median;

                    /// <summary>
                    /// Int table for ForecastAggr_Type: Average 0, Sum 1, Count 2, CountA 3, Min 4,
                    /// Max 5 and Median 6, a plain sequence held in static fields.
                    /// </summary>
                    public class _AsInt32
                    {
                        public static int Average = 0;
                        public static int Sum = 1;
                        public static int Count = 2;
                        public static int CountA = 3;
                        public static int Min = 4;
                        public static int Max = 5;
                        public static int Median = 6;
                    }
                }
            }

            /// <summary>
            /// A class containing types of all SDK "DAG" subspace classes.
            /// </summary>
            public class _DAG
            {
                /// <summary>
                /// Type objects for the DAG namespace classes. Because _Classes holds this holder
                /// in a static field, it is reached as SolverConstants._Classes.DAG; a path through
                /// an instance, such as Classes.DAG, does not compile.
                /// </summary>
                public Type DAGCube = typeof(SolverPlatform.DAG.DAGCube);
                public Type DAGCubeCollection = typeof(SolverPlatform.DAG.DAGCubeCollection);
                public Type DAGDimension = typeof(SolverPlatform.DAG.DAGDimension);
                public Type DAGDimensionCollection = typeof(SolverPlatform.DAG.DAGDimensionCollection);
                public Type DAGDimensionNames = typeof(SolverPlatform.DAG.DAGDimensionNames);
                public Type DAGObservation = typeof(SolverPlatform.DAG.DAGObservation);
                public Type DAGObservationCollection = typeof(SolverPlatform.DAG.DAGObservationCollection);
                public Type DAGObservationValue = typeof(SolverPlatform.DAG.DAGObservationValue);
                public Type DAGObservationValueCollection = typeof(SolverPlatform.DAG.DAGObservationValueCollection);
                public Type DAGProblem = typeof(SolverPlatform.DAG.DAGProblem);
                public Type DAGStochasticInfoPacket = typeof(SolverPlatform.DAG.DAGStochasticInfoPacket);
                public Type DAGStochasticInfoPacketCollection = typeof(SolverPlatform.DAG.DAGStochasticInfoPacketCollection);
                public Type InputParameter = typeof(SolverPlatform.DAG.InputParameter);
                public Type InputParameterCollection = typeof(SolverPlatform.DAG.InputParameterCollection);
                public Type JSONCalculator = typeof(SolverPlatform.DAG.JSONCalculator);
            }
        }

        /// <summary>
        /// A class containing assembly names of engines.
        /// </summary>
        public class _Engine
        {
            public string LPQPName;
            public string LPName;
            public string SOCPName;
            public string GRGName;
            public string EVOName;
            public string MCSName;
        }

        /// <summary>
        /// A class containing some useful numeric values, such as positive and negative infinity.
        /// </summary>
        public class _Numeric
        {
            /// <summary>
            /// PositiveInfinity compares greater than every finite double and equal to itself, so
            /// as an upper bound it admits any finite value. PINF - PINF and 0 * PINF give NaN, not
            /// 0.
            /// </summary>
            public double PINF = double.PositiveInfinity;
            /// <summary>
            /// NegativeInfinity is below every finite double. A width computed as PINF - MINF is
            /// PINF, while MINF + PINF gives NaN.
            /// </summary>
            public double MINF = double.NegativeInfinity;
        }
    }
}

#pragma warning restore 1591
