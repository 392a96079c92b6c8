/*
 * Command-line example that reads a print-queue JSON file and round-trips it through Serializer's
 * byte form. It then prints the job count, the encoded size and one tab-separated line per job,
 * all taken from the decoded copy. It returns 1 for a wrong argument count, an unreadable file or
 * invalid JSON, and 0 otherwise.
 */
using System;
using System.IO;
using System.Text.Json;
using JsonDataClass;

namespace PrintQueueExample
{
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: PrintQueueExample <print-queue.json>");
                return 1;
            }

            JsonItemPrintListResp queue;
            try
            {
                // Case-insensitive matching lets keys such as "itemPrintList" fill ItemPrintList.
                queue = JsonSerializer.Deserialize<JsonItemPrintListResp>(File.ReadAllText(args[0]), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Console.WriteLine($"Cannot read {args[0]}: {ex.Message}");
                return 1;
            }
            catch (JsonException)
            {
                Console.WriteLine($"{args[0]} is not a print-queue JSON file");
                // Any other exception type is not caught here and ends the program.
                return 1;
            }

            byte[] bson = Serializer.ObjectToByteArray(queue);
            // The bytes are decoded back so that the listing shows what survived the round trip,
            // not the original object.
            JsonItemPrintListResp copy = (JsonItemPrintListResp)Serializer.ByteArrayToObject(bson, typeof(JsonItemPrintListResp));

            Console.WriteLine($"{copy.ItemPrintList.Count} job(s), {bson.Length} bytes as BSON");
            foreach (JsonItemPrint job in copy.ItemPrintList)
            {
                Console.WriteLine($"{job.ItemCode}\t{job.Description}\t{job.Address}");
            }
            return 0;
        }
    }
}
