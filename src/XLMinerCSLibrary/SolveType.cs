/// <summary>
/// Three request kinds numbered 1 to 3; zero matches none.
/// </summary>
public enum SolveType {
  SOLVE = 1,
  DIAGNOSE = 2,
  CALCULATE = 3
}
