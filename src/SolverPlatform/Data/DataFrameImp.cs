namespace SolverPlatform.Data {
    using System;

    #region CDFData
    /// <summary>
    /// Specifies the type of data the corresponding data frame item contains.
    /// </summary>
    public enum DFData_Type
    {
        /// <summary>
        /// The item data is empty.
        /// </summary>
        Empty = 0,
        /// <summary>
        /// The item data is Boolean (bool).
        /// </summary>
        Bool = 1,
        /// <summary>
        /// The item data is a signed 8-bit integer (Byte).
        /// </summary>
        Int8 = 2,
        /// <summary>
        /// The item data is an unsigned 8-bit integer (Byte).
        /// </summary>
        UInt8 = 3,
        /// <summary>
        /// The item data is a signed 16-bit integer (Int16).
        /// </summary>
        Int16 = 4,
        /// <summary>
        /// The item data is an unsigned 16-bit integer (UInt16).
        /// </summary>
        UInt16 = 5,
        /// <summary>
        /// The item data is a signed 32-bit integer (Int32).
        /// </summary>
        Int32 = 6,
        /// <summary>
        /// The item data is an unsigned 32-bit integer (UInt32).
        /// </summary>
        UInt32 = 7,
        /// <summary>
        /// The item data is a signed 64-bit integer (Int64).
        /// </summary>
        Int64 = 8,
        /// <summary>
        /// The item data is an unsigned 64-bit integer (UInt64).
        /// </summary>
        UInt64 = 9,
        /// <summary>
        /// The item data is a floating point number (float).
        /// </summary>
        Float = 10,
        /// <summary>
        /// The item data is a double precision floating point number (double).
        /// </summary>
        Double = 11,
        /// <summary>
        /// The item data is a extended precision floating point number (long double).
        /// </summary>
        /// /// @remarks Cannot use long double as enum because CLR does not recognize long double.
        LDouble = 12,
        /// <summary>
        /// Not implemented yet.
        /// </summary>
        String = 13,
        /// <summary>
        /// Not implemented yet.
        /// </summary>
        WString = 14,
        /// <summary>
        /// Not implemented yet.
        /// </summary>
        Variant = 15,
        /// <summary>
        /// Not implemented yet.
        /// </summary>
        Enum = 16,
        /// <summary>
        /// Not implemented yet.
        /// </summary>
        Satelite = 31,
        /// <summary>
        /// Aray, Ref and ReadOnly are single bits above the low five, so they can be ORed onto a
        /// base type: Aray | Double is 128 + 11 = 139.
        /// </summary>
        Aray = 128,
        Ref = 64,
        ReadOnly = 32,
        /// <summary>
        /// Mask keeps the low five bits that hold the base type, so 139 &amp; 31 gives 11, which is
        /// Double. Satelite has the same value as Mask, so it has every base-type bit set.
        /// </summary>
        Mask = 31
    };
    #endregion
}
