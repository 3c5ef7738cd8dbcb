/*
 * Lists license tiers; None is value 0, so it is the default.
 */
namespace Lorrolor.Solver.Lib;

public enum ProductLicenseType
{
    None,
    Trial,
    Pro,
    Platform
}
