using StreamJsonRpc;

namespace Lorrolor.VSCode.ExcelBridge;

class Program
{
    public static async Task Main(string[] args)
    {
        await RunJsonRpcServer(args);
    }

private static async Task<bool> RunJsonRpcServer(string[] args)
{
    Stream inputStream = Console.OpenStandardInput();
    Stream outputStream = Console.OpenStandardOutput();

    // stdout dedicato al protocollo: qualsiasi byte extra corrompe il framing di StreamJsonRpc
    // tutti i log e traceback diagnostici devono andare su stderr
    Console.Error.WriteLine($"JSON-RPC server args: {string.Join(" ", args)}");

    var serverHandler = new ExcelService();
    // The sending stream comes first, so replies go to stdout and requests are read from stdin.
    var rpc = new JsonRpc(outputStream, inputStream, serverHandler);
    rpc.StartListening();

    // This completes only when the connection ends, for example when stdin closes.
    await rpc.Completion;
    Console.Error.WriteLine("JSON-RPC server has stopped.");
    return true;
}
}
