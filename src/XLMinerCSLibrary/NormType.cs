/*
 * Two norm choices whose codes 1 and 2 match their names.
 */
namespace XLMiner {
public enum NormType {
  L1 = 1,
  L2 = 2
}
}
