/*
 * Holds user-facing error text as a composite format string with placeholder {0}.
 */
namespace Lorrolor.Solver.Lib;

public static class Errors
{
    public const string INVALID_MODEL_NAME = "Invalid model name: '{0}'. Please ensure that the model name consists only of letters, numbers, spaces, and the characters $ - _ , + ' ( )";
}
