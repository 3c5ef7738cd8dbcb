/*
 * SMALLEST is 1 and LARGEST 0, so default(Ordering) is LARGEST.
 */
namespace XLMiner {
public enum Ordering {
  SMALLEST = 1,
  LARGEST = 0,
}
}
