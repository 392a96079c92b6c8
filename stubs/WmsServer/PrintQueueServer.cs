// Stand-in for the warehouse (WMS) server, which can't be had here: it answers the status check and keeps the print
// queue that PrintingClient fetches from and writes reprints to, with JsonDataClass's own contracts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;
using JsonDataClass;
using JsonDataClass.HHT;

namespace WmsServer
{
    public class QueueFile
    {
        public List<JsonPrinter> Printers { get; set; } = new List<JsonPrinter>();
        public List<JsonItemPrint> Jobs { get; set; } = new List<JsonItemPrint>();
    }

    public class PrintQueueServer
    {
        public static readonly JsonSerializerOptions Options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        private readonly HttpListener listener = new HttpListener();
        private readonly string apiKey;
        private readonly List<JsonPrinter> printers;
        private readonly Dictionary<string, JsonItemPrint> jobs;
        private readonly List<JsonItemPrint> queue;

        public PrintQueueServer(int port, string apiKey, QueueFile data)
        {
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            this.apiKey = apiKey;
            printers = data.Printers;
            jobs = data.Jobs.ToDictionary(j => j.ItemCode);
            queue = new List<JsonItemPrint>(data.Jobs);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                HttpStatusCode status = Handle(context);
                Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath} -> {(int)status}");
            }
        }

        private HttpStatusCode Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath;
            try
            {
                if (request.HttpMethod == "GET" && path == "/")
                {
                    return Answer(context, HttpStatusCode.OK, new JsonResponse { Success = true, Message = "WMS stand-in" });
                }
                if (request.Headers["x-api-key"] != apiKey)
                {
                    return Answer(context, HttpStatusCode.Unauthorized, new JsonResponse { Message = "Invalid API key" });
                }

                string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                if (request.HttpMethod == "POST" && path == "/api/v1/Printing/GetAllPrintQueueByIp")
                {
                    List<string> addresses = JsonSerializer.Deserialize<List<string>>(body, Options);
                    List<JsonItemPrint> taken = queue.Where(j => addresses.Contains(j.Address)).ToList();
                    queue.RemoveAll(taken.Contains);
                    return Answer(context, HttpStatusCode.OK, new JsonItemPrintListResp { Success = true, ItemPrintList = taken, Message = $"{taken.Count} job(s)" });
                }
                if (request.HttpMethod == "POST" && path == "/api/v1/Printing/WriteReprintJobs")
                {
                    JsonReprintJobs reprint = JsonSerializer.Deserialize<JsonReprintJobs>(body, Options);
                    JsonPrinter printer = printers.FirstOrDefault(p => p.PrinterId == reprint.PrinterId);
                    if (printer == null)
                    {
                        return Answer(context, HttpStatusCode.NotFound, new JsonResponse { Message = $"Unknown printer {reprint.PrinterId}" });
                    }
                    List<int> unknown = reprint.QueueIdList.Where(id => !jobs.ContainsKey(id.ToString())).ToList();
                    if (unknown.Count > 0)
                    {
                        return Answer(context, HttpStatusCode.NotFound, new JsonResponse { Message = $"Unknown job id(s) {string.Join(", ", unknown)}" });
                    }
                    foreach (int id in reprint.QueueIdList)
                    {
                        JsonItemPrint job = jobs[id.ToString()];
                        job.Address = printer.Code;
                        if (!queue.Contains(job))
                        {
                            queue.Add(job);
                        }
                    }
                    return Answer(context, HttpStatusCode.OK, new JsonResponse { Success = true, Message = $"{reprint.QueueIdList.Count} job(s) queued for {printer.Code}" });
                }
                return Answer(context, HttpStatusCode.NotFound, new JsonResponse { Message = $"No route {request.HttpMethod} {path}" });
            }
            catch (JsonException ex)
            {
                return Answer(context, HttpStatusCode.BadRequest, new JsonResponse { Message = ex.Message });
            }
        }

        private static HttpStatusCode Answer(HttpListenerContext context, HttpStatusCode status, object answer)
        {
            if (answer is JsonResponse response)
            {
                response.StatusCode = status;
            }
            byte[] bytes = JsonSerializer.SerializeToUtf8Bytes(answer);
            context.Response.StatusCode = (int)status;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
            return status;
        }
    }
}
