/*
 * Three dissimilarity measures numbered 1 to 3; zero matches none.
 */
namespace XLMiner {
public enum DissimilarityType {
  EUCLIDEAN = 1,
  MATCHING = 2,
  JACCARD = 3
}
}
