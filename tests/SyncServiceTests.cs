using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using JsonDataClass;
using JsonDataClass.HHT;
using Newtonsoft.Json;
using TelviLio.Services;
using WmsServer;
using Xunit;
using ReprintJobs = TelviLio.MVVM.View.JsonReprintJobs;

namespace TelviLio.Tests
{
    public class SyncServiceTests : IDisposable
    {
        private const string ApiKey = "test-key";
        /// <summary>
        /// The field initializer runs before the constructor, so the port is chosen before the
        /// server is built with it.
        /// </summary>
        private readonly int port = FreePort();
        private readonly PrintQueueServer server;

        public SyncServiceTests()
        {
            // ItemCodes are numeric strings because the server finds reprint ids by matching
            // id.ToString() against ItemCode; 101 in a reprint list refers to the first job here.
            QueueFile data = new QueueFile
            {
                Printers = new List<JsonPrinter> { new JsonPrinter { PrinterId = 1, Code = "10.0.0.1" }, new JsonPrinter { PrinterId = 2, Code = "10.0.0.2" } },
                Jobs = new List<JsonItemPrint>
                {
                    new JsonItemPrint { ItemCode = "101", Address = "10.0.0.1", PrintCode = "^XA^FD101^FS^XZ" },
                    new JsonItemPrint { ItemCode = "102", Address = "10.0.0.1" },
                    new JsonItemPrint { ItemCode = "201", Address = "10.0.0.2", IsPallet = true }
                }
            };
            server = new PrintQueueServer(port, ApiKey, data);
            server.Start();
        }

        /// <summary>
        /// Stopping the listener makes the server's pending GetContext throw, which ends its
        /// background loop.
        /// </summary>
        public void Dispose()
        {
            server.Stop();
        }

        private static int FreePort()
        {
            // Port 0 makes the OS assign a free port, which is read back and released at once so a
            // listener can bind it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int free = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return free;
        }

        private string QueueUrl
        {
            get { return $"http://127.0.0.1:{port}/api/v1/Printing/GetAllPrintQueueByIp"; }
        }

        [Fact]
        public void FetchTakesThePostedPrintersJobsOffTheQueueAndLeavesTheOthers()
        {
            JsonItemPrintListResp first = SyncService.GetAllPrintQueueByIp(QueueUrl, ApiKey, new List<string> { "10.0.0.1" });
            JsonItemPrintListResp second = SyncService.GetAllPrintQueueByIp(QueueUrl, ApiKey, new List<string> { "10.0.0.1" });
            JsonItemPrintListResp other = SyncService.GetAllPrintQueueByIp(QueueUrl, ApiKey, new List<string> { "10.0.0.2" });

            Assert.True(first.Success);
            Assert.Equal(new[] { "101", "102" }, first.ItemPrintList.Select(j => j.ItemCode));
            Assert.Equal("^XA^FD101^FS^XZ", first.ItemPrintList[0].PrintCode);
            Assert.True(second.Success);
            Assert.Empty(second.ItemPrintList);
            Assert.True(Assert.Single(other.ItemPrintList).IsPallet);
        }

        [Fact]
        public async Task ReprintAsRecentsViewPostsItPutsTheJobBackForTheNamedPrinter()
        {
            SyncService.GetAllPrintQueueByIp(QueueUrl, ApiKey, new List<string> { "10.0.0.1" });
            // ReprintJobs is the view's JsonReprintJobs, serialized with Newtonsoft. The test
            // therefore also checks that this type's JSON is read by the server as its own
            // JsonReprintJobs contract.
            ReprintJobs jobs = new ReprintJobs { UserId = 5, PrinterId = 2, QueueIdList = new List<int> { 101 } };

            HttpClient httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Add("x-api-key", ApiKey);
            StringContent content = new StringContent(JsonConvert.SerializeObject(jobs), Encoding.UTF8, "application/json");
            HttpResponseMessage response = await httpClient.PostAsync($"http://127.0.0.1:{port}/api/v1/Printing/WriteReprintJobs", content);

            Assert.True(response.IsSuccessStatusCode);
            Assert.Empty(SyncService.GetAllPrintQueueByIp(QueueUrl, ApiKey, new List<string> { "10.0.0.1" }).ItemPrintList);
            Assert.Equal(new[] { "201", "101" }, SyncService.GetAllPrintQueueByIp(QueueUrl, ApiKey, new List<string> { "10.0.0.2" }).ItemPrintList.Select(j => j.ItemCode));
        }

        [Fact]
        public void WrongKeyOrNoServerGivesNoSuccess()
        {
            // The server rejects a wrong key with 401 before it reads the body, so the queue is
            // not touched; the test expects SyncService's Message to carry the word Unauthorized.
            JsonItemPrintListResp wrongKey = SyncService.GetAllPrintQueueByIp(QueueUrl, "wrong", new List<string> { "10.0.0.1" });
            // A freshly probed port has nothing listening, so this call cannot connect.
            JsonItemPrintListResp noServer = SyncService.GetAllPrintQueueByIp($"http://127.0.0.1:{FreePort()}/api/v1/Printing/GetAllPrintQueueByIp", ApiKey, new List<string> { "10.0.0.1" });

            Assert.False(wrongKey.Success);
            Assert.Contains("Unauthorized", wrongKey.Message);
            Assert.False(noServer.Success);
            Assert.Equal(2, SyncService.GetAllPrintQueueByIp(QueueUrl, ApiKey, new List<string> { "10.0.0.1" }).ItemPrintList.Count);
        }

        private class Received
        {
            public string Method;
            public string ApiKey;
            public string Body;
            public string Barcode;
        }

        /// <summary>
        /// Serves exactly one request on a worker task, then runs call with a URL on that listener.
        /// Stop follows as soon as call returns, so call must finish its request synchronously. If
        /// no request arrives, GetContext throws once the listener stops, and served.Result
        /// rethrows that failure wrapped in an AggregateException.
        /// </summary>
        private static Received AnswerOnce(string answer, Action<string> call)
        {
            int listenerPort = FreePort();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{listenerPort}/");
            listener.Start();
            Task<Received> served = Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                Received received = new Received
                {
                    Method = context.Request.HttpMethod,
                    ApiKey = context.Request.Headers["x-api-key"],
                    Body = new StreamReader(context.Request.InputStream).ReadToEnd(),
                    Barcode = context.Request.QueryString["barcode"]
                };
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
                return received;
            });
            // The route is arbitrary: the prefix is the server root, so the listener accepts any
            // path under it.
            call($"http://127.0.0.1:{listenerPort}/api/route");
            listener.Stop();
            return served.Result;
        }

        [Fact]
        public void UpdateTagRegisterPostsTheBodyWithTheKeyAndReadsTheAnswer()
        {
            JsonResponse response = null;
            JsonSerialGeneratePosting body = new JsonSerialGeneratePosting { WarehouseId = 3, ItemMasterId = 77, PrinterId = 2, SerialCount = 4 };

            // The answer is camelCase, and the test expects it to be read into Success, Serial and
            // SerialId.
            Received received = AnswerOnce("{\"success\":true,\"serial\":\"S-9\",\"serialId\":42}", url => response = SyncService.UpdateTagRegister(url, ApiKey, body));

            Assert.Equal("POST", received.Method);
            Assert.Equal(ApiKey, received.ApiKey);
            // The body is read back case-insensitively, so the check holds for any casing
            // SyncService writes.
            JsonSerialGeneratePosting sent = System.Text.Json.JsonSerializer.Deserialize<JsonSerialGeneratePosting>(received.Body, PrintQueueServer.Options);
            // The UL suffix is there because ItemMasterId is compared as a ulong.
            Assert.Equal(77UL, sent.ItemMasterId);
            Assert.Equal(4, sent.SerialCount);
            Assert.True(response.Success);
            Assert.Equal("S-9", response.Serial);
            Assert.Equal(42UL, response.SerialId);
        }

        [Fact]
        public void QueryBarcodeGetsTheBarcodeAsAParameterAndReadsTheSku()
        {
            JsonSkuResponse response = null;

            // The barcode is expected as a barcode query parameter on a GET, and the nested detail
            // object is expected to be read into Detail.
            Received received = AnswerOnce("{\"success\":true,\"orderNo\":\"O-1\",\"detail\":{\"itemMasterCode\":\"SKU-1\"}}", url => response = SyncService.QueryBarcode(url, ApiKey, "4800001000011"));

            Assert.Equal("GET", received.Method);
            Assert.Equal(ApiKey, received.ApiKey);
            Assert.Equal("4800001000011", received.Barcode);
            Assert.True(response.Success);
            Assert.Equal("O-1", response.OrderNo);
            Assert.Equal("SKU-1", response.Detail.ItemMasterCode);
        }
    }
}
