namespace Lorrolor.Solver.Lib;

/// <summary>
/// Helper class to create a temporary directory that is cleaned up on dispose.
/// </summary>
public sealed class TempDirectory : IDisposable
{
    public string Path { get; }

    /// <summary>
    /// The random name lives under the user's temp path. CreateDirectory does not throw if the
    /// directory already exists.
    /// </summary>
    public TempDirectory()
    {
        Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
        Directory.CreateDirectory(Path);
    }

    /// <summary>
    /// The delete is recursive, so contents go too. The Exists check turns a second Dispose into a
    /// no-op.
    /// </summary>
    public void Dispose()
    {
        if (Directory.Exists(Path))
        {
            Directory.Delete(Path, true);
        }
    }
}
