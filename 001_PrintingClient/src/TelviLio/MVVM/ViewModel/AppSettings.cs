/*
 * Client configuration stored as indented JSON through Newtonsoft.Json. Load reads the file, or
 * returns defaults (empty strings, false flags) when the file is absent. Save writes the current
 * values back and creates the folder first.
 */
using System.IO;
using Newtonsoft.Json;

namespace TelviLio.MVVM.ViewModel
{
    public class AppSettings
    {
        public string ServerIp { get; set; } = "";
        public string ServerPort { get; set; } = "";
        public string ApiKey { get; set; } = "";
        public string Printers { get; set; } = "";
        public bool IsUsb { get; set; }
        public bool PrintSpoolJob { get; set; }
        public bool PrintNetworkJob { get; set; }
        public bool AllowClose { get; set; }

        public static AppSettings Load(string path)
        {
            if (!File.Exists(path))
            {
                return new AppSettings();
            }
            // A missing property keeps its initializer default. A file holding only the JSON
            // literal null yields null here rather than defaults.
            return JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(path));
        }

        public void Save(string path)
        {
            // For "configFile/settings.txt" this creates "configFile"; when the folder already
            // exists it does nothing.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonConvert.SerializeObject(this, Formatting.Indented));
        }
    }
}
