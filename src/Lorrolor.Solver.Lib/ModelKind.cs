/*
 * Lists seven model kinds; the default is Fitted (0), not Unknown (4).
 */
namespace Lorrolor.Solver.Lib;

public enum ModelKind
{
    Fitted,
    Lorrolor,
    Excel,
    Sip,
    Unknown,
    Lp,
    Mps
}
