/*
 * ROW_MAJOR is 1 and COL_MAJOR 0, so default(MatrixOrderType) is COL_MAJOR.
 */
namespace XLMiner {
public enum MatrixOrderType {
  ROW_MAJOR = 1,
  COL_MAJOR = 0,
}
}
