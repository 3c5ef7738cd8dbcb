/*
 * Starts a JSON-RPC server on standard input and output, using settings parsed from command-line
 * flags into an AppArgs object. Run logs the raw arguments, parses them, and passes the settings
 * to SolverProcedures, which serves as the RPC target. It then waits until the connection
 * completes. Parsing exits the process with code 1 on an unknown flag or a missing or unparsable
 * value.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Lorrolor.Solver;
using Lorrolor.Solver.Lib;
using StreamJsonRpc;

internal class Program
{
    private static async Task Main(string[] args)
    {
        await Run(args);
    }

    internal static async Task<bool> Run(string[] args)
    {
        Console.Error.WriteLine("JSON-RPC server args: " + string.Join(" ", args));

        var appArgs = ParseCliArgs(args);

        Stream stdin = Console.OpenStandardInput();

        // JsonRpc writes to the first stream and reads from the second. Diagnostics use standard
        // error, so standard output carries only RPC traffic.
        var rpc = new JsonRpc(Console.OpenStandardOutput(), stdin, new SolverProcedures(appArgs));
        rpc.StartListening();

        // Await the termination of JSON-RPC server
        await rpc.Completion;

        Console.Error.WriteLine("JSON-RPC server has stopped.");

        // Reached only after Completion finishes without throwing.
        return true;
    }

    internal static AppArgs ParseCliArgs(string[] args)
    {
        // Flags not given keep the AppArgs defaults. A repeated flag overwrites earlier values, so
        // the last one wins.
        AppArgs appArgs = new();

        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--mode":
                case "-m":
                    // The value is matched case-insensitively against Mode names. The i++ skips
                    // the consumed value so it is not read as a flag.
                    if (i + 1 < args.Length && Enum.TryParse(args[i + 1], true, out Mode mode))
                    {
                        appArgs.Mode = mode;
                        i++;
                    }
                    else
                    {
                        Console.Error.WriteLine("Invalid or missing value for --mode");
                        Environment.Exit(1);
                    }
                    break;

                case "--working-dir":
                case "-w":
                    if (i + 1 < args.Length)
                    {
                        appArgs.WorkingDir = args[i + 1];
                        i++;
                    }
                    else
                    {
                        Console.Error.WriteLine("Missing value for --working-dir");
                        Environment.Exit(1);
                    }
                    break;

                case "--log-level":
                case "-l":
                    if (i + 1 < args.Length && Enum.TryParse(args[i + 1], true, out LogLevel level))
                    {
                        appArgs.LogLevel = level;
                        i++;
                    }
                    else
                    {
                        Console.Error.WriteLine("Invalid or missing value for --log-level");
                        Environment.Exit(1);
                    }
                    break;

                // A stray value that does not follow a flag also lands here.
                default:
                    Console.Error.WriteLine($"Unknown argument: {args[i]}");
                    Environment.Exit(1);
                    break;
            }
        }

        return appArgs;
    }
}
