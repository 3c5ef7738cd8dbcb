/*
 * Gathers the string constants the solver library shares: key names for model, result and
 * data-frame objects, parameter names and values, app prefixes and a timestamp format. Nested
 * static classes group them by area, so callers write paths such as Defs.LORROLOR.Model.NAME.
 * Several strings recur in different classes ("name", "stage", "type", "colNames"), so the class
 * path, not the value, shows which use is meant. No state or logic is held beyond four fixed
 * collections built when their classes are first used.
 */
using System.Collections.Generic;

namespace Lorrolor.Solver.Lib;

public static class Defs 
{

    /// <summary>
    /// A .NET custom date/time format: four-digit year, then month, day, 24-hour hour, minute and
    /// second, each two digits, then six fractional-second digits (microseconds), all separated by
    /// dashes. Every field is zero-padded, so the result always has 26 characters (20 digits plus 6
    /// dashes). For four-digit years, string order therefore matches time order.
    /// </summary>
    public const string RESOURCEID_TIME_FORMAT = "yyyy-MM-dd-HH-mm-ss-ffffff";

    public static class AppPrefix
    {
        /// <summary>
        /// Holds all eight prefixes declared below, including the internal one. The fields it reads
        /// are compile-time constants, so they can be declared after this initializer without being
        /// read as null.
        /// </summary>
        public static readonly List<string> COLLECTION = [EXCEL_SOLVER_COM, EXCEL_SOLVER_MODERN, EXCEL_DM_MODERN, EXCEL_SOLVER_OLD, EXCEL_RISK_SOLVER_OLD, GOOGLE_SOLVER, GOOGLE_RISK_SOLVER, VSCODE_EXTENSION];

        public const string EXCEL_SOLVER_COM      = "Solver COM";
        public const string EXCEL_SOLVER_MODERN   = "Solver Cloud";
        public const string EXCEL_DM_MODERN       = "DataMining Cloud";
        public const string EXCEL_SOLVER_OLD      = "Solver App";
        public const string EXCEL_RISK_SOLVER_OLD = "Risk Solver App";
        public const string GOOGLE_SOLVER         = "Google Solver";
        public const string GOOGLE_RISK_SOLVER    = "Google Risk Solver";

        /// <summary>
        /// Only code in this assembly can name this constant, but its value still reaches outside
        /// callers through the public COLLECTION list above.
        /// </summary>
        internal const string VSCODE_EXTENSION = "VSCode Extension";
    }

    public static class LORROLOR
    {
        /// <summary>
        /// Same text as Param.STAGE; this one is filed with the result fields, the other with the
        /// request parameters.
        /// </summary>
        public const string STAGE        = "stage";
        public const string STATUS       = "status";
        public const string PROGRESS     = "progress";
        public const string MESSAGE      = "message";
        public const string TYPE         = "type";
        public const string CODE         = "code";
        public const string CODE_TEXT    = "codeText";
        public const string ID           = "id";
        public const string SOLVE_TIME   = "solveTime";
        public const string SOLVE_TIMESTAMP = "solveTimestamp";
        public const string RESULTS      = "results";
        public const string RESULTS_DB   = "results-db";

        public const string DATA_STORAGE_JSON     = "JSON";
        public const string DATA_STORAGE_DATABASE = "DATABASE";
        
        public const string RESPONSE_FORMAT_STANDALONE = "STANDALONE";
        public const string RESPONSE_FORMAT_WORKFLOW   = "WORKFLOW";
        public const string RESPONSE_FORMAT_XML        = "XML";

        public const string AUTOMATIC = "automatic";

        /// <summary>
        /// These content keys are PascalCase, unlike the camelCase field names above, so the two
        /// sets cannot be swapped for each other.
        /// </summary>
        public const string LORROLOR_CONTENT_KEY  = "LorrolorModel";
        public const string UNID_CONTENT_KEY   = "UNID";
        public const string FITTED_CONTENT_KEY = "FittedModel";
        public const string DATA_CONTENT_KEY   = "Data";

        public const string FORMULA = "formula";

        public static class Model
        {
            public const string NAME             = "name";
            public const string MODEL_NAME       = "modelName";
            public const string FLOW_NAME        = "flowName";
            public const string FLOW             = "flow";
            public const string WORKFLOW_NAME    = "workflowName";
            public const string WORKFLOW         = "workflow";
            public const string INVOKE_MODEL     = "invokeModel";
            public const string MODEL_TYPE       = "modelType";
            public const string MODEL_DESCRIPTION= "modelDescription";
            public const string FLOW_DESCRIPTION = "flowDescription";
            public const string COMMENT          = "comment";
            public const string EXCEL_STAGE      = "excelStage";
            public const string INCLUDE          = "include";
            public const string CONNECTION       = "connection";
            public const string DATA             = "data";
            public const string DATASETS         = "datasets";
            public const string FITTED_MODEL     = "fittedModel";
            public const string VARIABLES        = "variables";
            public const string BINDING          = "binding";
            public const string MODEL_SETTINGS   = "modelSetings";
            public const string DISPLAY_PRECISION= "displayPrecision";

            public const string TYPE_UNKNOWN         = "unknown";
            public const string TYPE_OPTIMIZATION    = "optimization";
            public const string TYPE_DATA_MINING     = "datamining";
            public const string TYPE_SIMULATION      = "simulation";
            public const string TYPE_DECISION        = "decision";
            public const string TYPE_CALCULATION     = "calculation";
            public const string TYPE_FLOW            = "flow";

            /// <summary>
            /// Lists the model-specific key first and the generic "name" key last; it contains
            /// every entry of FLOW_NAMES plus those two.
            /// </summary>
            public static readonly string[] NAME_PROPERTIES        = [MODEL_NAME, FLOW_NAME, FLOW, WORKFLOW_NAME, WORKFLOW, NAME];
            /// <summary>
            /// Holds the four flow and workflow keys only, without modelName or name.
            /// </summary>
            public static readonly string[] FLOW_NAMES             = [FLOW_NAME, FLOW, WORKFLOW_NAME, WORKFLOW];
            public static readonly string[] DESCRIPTION_PROPERTIES = [MODEL_DESCRIPTION, FLOW_DESCRIPTION];
        }

        public static class Param
        {
            public const string STAGE                   = "stage";
            /// <summary>
            /// Parameter names are kebab-case, whereas the model property names above are
            /// camelCase.
            /// </summary>
            public const string KEEP_INTERMEDIATE_RESULTS = "keep-intermediate-results";
            public const string SIMPLIFY_FINAL_RESULTS    = "simplify-final-results";
            public const string DATA_STORAGE                = "data-storage";
            public const string RESPONSE_FORMAT             = "response-format";
            public const string CALCULATE_ONLY    = "calculate-only";

            // For scheduled jobs
            public const string SCHEDULE = "schedule";


            public const string WORKSHEET = "worksheet";
            /// <summary>
            /// Same text as Model.NAME and DataFrame.NAME.
            /// </summary>
            public const string NAME = "name";
            public const string EMAIL = "email";

            public static class Diagnostic
            {
                public const string VERBOSE = "verbose";

                /// <summary>
                /// The value is just "type", the same text as LORROLOR.TYPE and Flow.STAGES_TYPE.
                /// </summary>
                public const string OPTIMIZATION_DIAGNOSTIC_TYPE = "type";
                public const string INTENDED_OPTIMIZATION_MODEL_TYPE  = "intendedOptimizationModelType";
                public const string INTENDED_USE_OF_UNCERTAINTYTYPE   = "intendedUseOfUncertaintyType";
            }
        }
    }

    public static class DataFrame
    {
        public const string COL_NAMES  = "colNames";
        public const string ROW_NAMES  = "rowNames";
        public const string COL_TYPES  = "colTypes";
        public const string NAME       = "name";
        public const string DATA       = "data";
        public const string KEY        = "key";
        public const string OBJECT_TYPE = "objectType";
        public const string ROWS       = "rows";
        public const string ORDER      = "order";
        

        public static class TypeName
        {
            public const string INTEGER = "integer";
            public const string DOUBLE  = "double";
            /// <summary>
            /// The string column type is spelled "wstring", not "string".
            /// </summary>
            public const string STRING  = "wstring";
        }
    }


    public static class Flow
    {
        public const string STAGES = "stages";
        /// <summary>
        /// Grouped in this class with the three stage values all, ordered and terminal.
        /// </summary>
        public const string STAGES_TYPE = "type";

        public const string STAGES_ALL = "all";
        public const string STAGES_ORDERED = "ordered";
        public const string STAGES_TERMINAL = "terminal";

        public const string INPUT_PARAMETERS = "inputParameters";

        public static class InputParameters
        {
            public const string SELECTED_COLS  = "selectedCols"; 
            public const string EXCLUDED_COLS  = "excludedCols"; 
            public const string INDEX_COLS     = "indexCols";    
            /// <summary>
            /// Same texts as DataFrame.COL_NAMES and DataFrame.ROW_NAMES.
            /// </summary>
            public const string COL_NAMES      = "colNames";     
            public const string ROW_NAMES      = "rowNames";     
            public const string IS_USED        = "isUsed";   
        }
    }
}
