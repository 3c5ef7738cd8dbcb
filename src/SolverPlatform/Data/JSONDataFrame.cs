/*
 * Lists scalar value types for JSON data frame items; Empty through WString carry the same names
 * and numbers, 0 to 14, as DFData_Type.
 */
namespace SolverPlatform.Data {
    using System;

    public enum JSONDF_Type
    {
        Empty = 0,
        Bool = 1,
        Int8 = 2,
        UInt8 = 3,
        Int16 = 4,
        UInt16 = 5,
        Int32 = 6,
        UInt32 = 7,
        Int64 = 8,
        UInt64 = 9,
        Float = 10,
        Double = 11,
        LDouble = 12,
        String = 13,
        WString = 14
    };
}
