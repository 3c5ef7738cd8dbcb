/*
 * Three partition methods numbered 1 to 3; zero matches none.
 */
namespace XLMiner {
public enum PartitionType {
  RANDOM = 1,
  SEQUENTIAL = 2,
  MANUAL = 3
}
}
