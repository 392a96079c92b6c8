/*
 * Polls a print server about twice a second and prints the label jobs it returns. A background
 * loop fetches the queue, writes each batch to a daily log file and to the on-screen list, then
 * hands each job to its own BackgroundWorker. The worker pings network printers, and its
 * completion handler sends the label bytes to a USB or network printer and saves a recent-print
 * JSON file. Settings are read through the dispatcher. UI updates from the handlers also go
 * through the dispatcher, because the loop and the workers run off the UI thread.
 */
using TelviLio.MVVM.ViewModel.Pages;
using TelviLio.Services;
using TelviLio.Helpers;
using Com.SharpZebra.Printing;
using JsonDataClass;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace TelviLio.MVVM.View
{
    /// <summary>
    /// Interaction logic for LogsView.xaml
    /// </summary>
    /// 
    public partial class LogsView : UserControl
    {
        /// <summary>
        /// Holds the job lines of the current batch, shared by the file write and the UI entry in
        /// FilterAndPrint; it is cleared only once the UI entry has been added.
        /// </summary>
        private StringBuilder printingLogs;
        private const string RecentPrintsFileName = "RecentPrints.txt";
        private string currentFileName = "";
        static HashSet<string> printedFiles = new HashSet<string>();


        /// <summary>
        /// Filled from SettingsView on each fetch through the dispatcher, then read on the polling
        /// thread to build the request.
        /// </summary>
        string _apiKey = "";
        string _server = "";
        string _port = "";

        public LogsView()
        {
            InitializeComponent();
            printingLogs = new StringBuilder();
            // Not awaited: the constructor returns right away while the loop keeps running in the
            // background for the control's lifetime.
            DisplayLogsLoopAsync();
        }

        private async Task DisplayLogsLoopAsync()
        {
            // The returned task is discarded, so DisplayLogsLoopAsync completes at once and the
            // endless loop below runs on a pool thread.
            Task.Run(async () =>
            { //Setup task for retrieval and printing
                while (true)
                {
                    List<JsonItemPrint> validJobs = await FetchPrintsFromApiAsync();

                    // A null result (failed fetch) and an empty queue are handled the same way,
                    // with a "no job" entry.
                    if (validJobs != null && validJobs.Count > 0)
                    {
                        await FilterAndPrint(validJobs);
                    }
                    else
                    {
                        this.Dispatcher.Invoke(() =>
                        {
                            // Once the list holds more than 50 entries it is emptied before the
                            // new entry is added, which keeps idle polling from growing the list.
                            if (logsListBox.Items.Count > 50)
                            {
                                logsListBox.Items.Clear();
                            }
                            logsListBox.Items.Add(new { Timestamp = DateTime.Now.ToString(), LogMessage = "No print job available at the moment." });
                        });
                    }
                    // Sets the poll interval; a batch is waited on before the delay starts, but
                    // its print workers are not.
                    await Task.Delay(500);
                }



            });
        }

        private async Task<List<JsonItemPrint>> FetchPrintsFromApiAsync()
        {
            try
            {
                string _printerName = "";
                // SettingsView getters run inside Dispatcher.Invoke so they execute on the UI
                // thread; the values are copied into locals and fields for use here.
                Dispatcher.Invoke(() =>
                {
                    _apiKey = SettingsView.GetApiKey();
                    _server = SettingsView.GetServerIP();
                    _port = SettingsView.GetServerPort();
                    _printerName = SettingsView.GetPrinterName();
                });

                string serverProtocol = int.Parse(_port) == 443 ? "https" : "http";
                // Call the API to retrieve prints
                var allPrints = SyncService.GetAllPrintQueueByIp($"{serverProtocol}://{_server}:{_port}/api/v1/Printing/GetAllPrintQueueByIp", _apiKey, _printerName.Split(';').ToList());
                if (allPrints.Success)
                {
                    // Maps each server item to JsonItemPrint; ItemCode must parse as an int,
                    // otherwise the whole fetch fails through the catch block.
                    return allPrints.ItemPrintList.Select(x => new JsonItemPrint
                    {
                        itemCode = int.Parse(x.ItemCode),
                        barcode = x.Barcode,
                        description = x.Description,
                        display = x.Display,
                        epc = x.EPC,
                        serialNo = x.SerialNo,
                        printCode = x.PrintCode,
                        isPrinted = x.IsPrinted,
                        isUsb = x.IsUSB,
                        address = x.Address,
                        port = x.Port,
                        darkness = x.Darkness,
                        printingDelayMs = x.PrintingDelayMs,
                        code = x.Code,
                        weight = (int)x.Weight,
                        remarks = x.Remarks,
                        isRegrade = x.IsRegrade,
                        IsPallet = x.IsPallet
                    }).ToList();
                }
                else
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        logsListBox.Items.Add(new { Timestamp = DateTime.Now.ToString(), LogMessage = "Error fetching prints from API: " + allPrints.Message });
                    });
                    // Null tells the polling loop to treat this round as having no jobs.
                    return null;
                }
            }
            catch (Exception ex)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    logsListBox.Items.Add(new { Timestamp = DateTime.Now.ToString(), LogMessage = "Error fetching prints from API: " + ex.Message });
                });
                Console.WriteLine("Error fetching prints from API: " + ex.Message);
                return null;
            }

        }

     

        private async Task FilterAndPrint(List<JsonItemPrint> validJobs)
        {
            try
            {
                bool _isUsb = false;
                bool _printSpoolJob = false;
                bool _printNetworkJob = false;

                // Reads the enable flags for spooled (USB) and network jobs on the UI thread
                // before any job is filtered.
                Dispatcher.Invoke(() =>
                {
                    //get controls data
                    _isUsb = SettingsView.GetIsUsb();
                    _printSpoolJob = SettingsView.GetPrintSpoolJob();
                    _printNetworkJob = SettingsView.GetPrintNetworkJob();
                   
                    
                });
                  DateTime currentDateOnly = DateTime.Now.Date;


                   string logMessage = $"Successfully retrieved {validJobs.Count} print jobs from the server at {DateTime.Now}";

                            // Tracks the current day as yyyyMMdd, e.g. 20240115 style text; the
                            // log file name below is built separately from DateTime.Now.
                            if (this.currentFileName != currentDateOnly.ToString("yyyyMMdd"))
                            {
                                this.currentFileName = currentDateOnly.ToString("yyyyMMdd");
                            }
                            foreach (var job in validJobs)
                            {
                                // One line per fetched job, including jobs later skipped by the
                                // enable flags.
                                printingLogs.AppendLine($"ItemCode: {job.itemCode}  Description: {job.description}");
                            }

                string baseDirectory = "printLogsFile";

                // Check if the directory exists
                if (!Directory.Exists(baseDirectory))
                {
                    Directory.CreateDirectory(baseDirectory);
                }

                // Appends to printLogsFile/PrintingLogs_yyyyMMdd.txt relative to the working
                // directory, giving one file per day. If this throws, the outer catch runs and
                // printingLogs keeps its lines, so they are repeated with the next batch.
                File.AppendAllText(Path.Combine(baseDirectory, $"PrintingLogs_{DateTime.Now:yyyyMMdd}.txt"), logMessage + "\n" + printingLogs.ToString() + "\n");



                this.Dispatcher.Invoke(() =>
                {
                    if (logsListBox.Items.Count > 50)
                     {
                          logsListBox.Items.Clear();
                     }

                     logsListBox.Items.Add(new { Timestamp = DateTime.Now.ToString(), LogMessage = logMessage + "\n" + printingLogs.ToString() });
                     logsListBox.ScrollIntoView(logsListBox.Items[logsListBox.Items.Count - 1]);

                     // Clearing inside the dispatcher call, after the entry is built, keeps the
                     // next batch from repeating these lines.
                     printingLogs.Clear();
                });

                
                foreach (var job in validJobs)
                {
                    try
                    {
                            // USB jobs need spool printing enabled and network jobs need network
                            // printing enabled; e.g. with spool on and network off, only USB jobs
                            // get a worker.
                            if (job.isUsb ? !_printSpoolJob : !_printNetworkJob)
                            {
                                continue; // this kind of job is turned off in the settings
                            }

                            // Create a BackgroundWorker
                            BackgroundWorker bw = new BackgroundWorker();
                            // DoWork pings the printer off the UI thread; RunWorkerCompleted then
                            // does the actual printing using the result DoWork produced.
                            bw.DoWork += new DoWorkEventHandler(PrintWorker_DoWork);
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(PrintWorker_RunWorkerCompleted);

                            // Start the background task and pass in the job as an argument
                            bw.RunWorkerAsync(job);
                    }catch(Exception ex)
                    {
                        this.Dispatcher.Invoke(() =>
                        {
                            logsListBox.Items.Add(new { Timestamp = DateTime.Now.ToString(), LogMessage = ex.Message??"" });
                        });
                    }
                }
            }catch(Exception ex)
            {
                Console.WriteLine("Error saving printingLogs file: " + ex.Message);
                Console.WriteLine(string.Format("Exception in Dispatcher.Invoke: {0}", ex));
                this.Dispatcher.Invoke(() =>
                {
                    logsListBox.Items.Add(new { Timestamp = DateTime.Now.ToString(), LogMessage = ex.Message??"" });
                });
            }
        }

        void PrintWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The job comes back from DoWork through e.Result with IsPing already set.
            var job = e.Result as JsonItemPrint;

            if (job.IsPing)
            {

                try
                {
                    var _printerSetting = new PrinterSettings
                    {
                        PrinterName = job.address,
                        PrinterPort = job.port,
                        Darkness = job.darkness,
                    };

               
                    var ZPLString = job.printCode;
                    // The ZPL text is encoded with code page 850 before being sent as raw bytes.
                    byte[] content = Encoding.GetEncoding(850).GetBytes(ZPLString);

                    if (job.isUsb)
                    { // USB
                        USBPrinter printer = new USBPrinter(_printerSetting);
                        printer.Print(content);
                    }
                    else
                    { //network port
                        NetworkPrinter printer = new NetworkPrinter(_printerSetting);
                        // Pallet jobs on network printers are sent twice, giving two labels; USB
                        // pallet jobs are sent once.
                        if (job.IsPallet)
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                printer.Print(content);
                            }
                        }
                        else
                        {
                            printer.Print(content);
                        }
                  
                    }
                    // Raised only after printing returns without an exception; SaveRecents may
                    // pass null if writing the file failed.
                    CustomEventHandler.RaiseRecentJobEvent(this, SaveRecents(job.itemCode, job.printCode, job.barcode, job.description));
                }
                catch (Exception ex)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        logsListBox.Items.Add(new { Timestamp = DateTime.Now.ToString(), LogMessage = "Failed to print to printer at " + job.address + ": " + ex.Message });
                    });
                }
            }
            else
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    // Reached only for network jobs, since DoWork always marks USB jobs as
                    // reachable.
                    logsListBox.Items.Add(new { Timestamp = DateTime.Now.ToString(), LogMessage = "Failed to ping to printer IP at "+job.address });
                });
            }

        }

        /// <summary>
        /// Runs on a worker thread and sets IsPing on the same job object it received, then returns
        /// that object as the result.
        /// </summary>
        void PrintWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var job = e.Argument as JsonItemPrint;

            if (!job.isUsb)
            {
                Ping pingSender = new Ping();
                try
                {
                    // Any non-success status, such as a timeout, and any exception, such as an
                    // unresolvable address, both end with IsPing false.
                    PingReply reply = pingSender.Send(job.address);

                    // Set the argument as DisplayMessage as long as print succesful
                    if (reply.Status == IPStatus.Success)
                    {
                        job.IsPing = true;
                    }
                    else
                    {
                        job.IsPing = false;
                    }
                }
                catch (Exception)
                {
                    job.IsPing = false;
                }
                finally
                {
                    pingSender.Dispose();
                }
            }
            else
            { //USB
                // USB printers are not pinged; they are always treated as reachable.
                job.IsPing = true;
            }

            // Set the DoWorkEventArgs.Result to the job
            e.Result = job;
        }

        /// <summary>
        /// Writes a trimmed copy of the job (item code, print code, barcode, description) as
        /// indented JSON and returns that copy for the recent-job event.
        /// </summary>
        private JsonItemPrint SaveRecents(int jobId, string printCode, string barcode, string description)
        {

            try
            {


                JsonItemPrint printItem = new JsonItemPrint()
                {
                    itemCode = jobId,
                    barcode = barcode,
                    description = description,
                    printCode = printCode

                };

                // Convert printItem to json
                string json = JsonConvert.SerializeObject(printItem, Newtonsoft.Json.Formatting.Indented);

                // Specify the directory where you want to save the file
                string directoryPath = Path.GetDirectoryName($"recentPrintsFile/printJob_{jobId}.json");

                // Check if the directory exists, and create it if it doesn't
                if (!Directory.Exists(directoryPath))
                {
                    Directory.CreateDirectory(directoryPath);
                }

                // Save the JSON data to a new file
                File.WriteAllText($"recentPrintsFile/printJob_{jobId}.json", json);

                return printItem;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error printing for JobId {jobId} : {ex.Message}");
                // Null on failure is passed on to the recent-job event by the caller.
                return null;
            }
        }

    }

    /// <summary>
    /// Carries a user, a printer and a list of queue ids; the constructor starts QueueIdList as an
    /// empty list so callers can add to it without a null check.
    /// </summary>
    public class JsonReprintJobs
    {

        public JsonReprintJobs()
        {
            QueueIdList = new List<int>();
        }

        public int UserId { get; set; }

        public int PrinterId { get; set; }

        public List<int> QueueIdList { get; set; }

    }


}
