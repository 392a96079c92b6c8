// Stand-in for the warehouse (WMS) server: starts PrintQueueServer on 127.0.0.1 with the printers and jobs of a file.
using System;
using System.IO;
using System.Text.Json;
using System.Threading;

namespace WmsServer
{
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3 || !int.TryParse(args[0], out int port))
            {
                Console.WriteLine("usage: WmsServer <port> <api-key> <jobs.json>");
                return 1;
            }

            QueueFile data = JsonSerializer.Deserialize<QueueFile>(File.ReadAllText(args[2]), PrintQueueServer.Options);
            PrintQueueServer server = new PrintQueueServer(port, args[1], data);
            server.Start();
            Console.WriteLine($"WMS stand-in on http://127.0.0.1:{port}/ with {data.Jobs.Count} job(s) for {data.Printers.Count} printer(s); Ctrl+C stops it");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
