/*
 * Checks that AppSettings written with Save and read back with Load keep every value set, and that
 * Load on a path with no file gives empty strings and false flags. Each test works under its own
 * GUID-named folder in the temp path, so runs never share a settings file.
 */
using System;
using System.IO;
using TelviLio.MVVM.ViewModel;
using Xunit;

namespace TelviLio.Tests
{
    public class AppSettingsTests
    {
        [Fact]
        public void SavedSettingsLoadBackTheSameValues()
        {
            // Neither the GUID folder nor configFile exists yet, so this round trip passes only if
            // Save creates the missing folders itself.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "configFile", "settings.txt");
            AppSettings saved = new AppSettings
            {
                ServerIp = "127.0.0.1",
                ServerPort = "8080",
                ApiKey = "key-1",
                Printers = "10.0.0.5;10.0.0.6",
                IsUsb = true,
                AllowClose = true
            };

            saved.Save(path);
            AppSettings loaded = AppSettings.Load(path);

            Assert.Equal("127.0.0.1", loaded.ServerIp);
            Assert.Equal("8080", loaded.ServerPort);
            Assert.Equal("key-1", loaded.ApiKey);
            Assert.Equal("10.0.0.5;10.0.0.6", loaded.Printers);
            Assert.True(loaded.IsUsb);
            // PrintSpoolJob is never set on saved, so it has to come back as false.
            Assert.False(loaded.PrintSpoolJob);
            Assert.True(loaded.AllowClose);
        }

        [Fact]
        public void MissingFileGivesEmptySettings()
        {
            // The GUID folder is never created, so no file can exist at this path.
            AppSettings loaded = AppSettings.Load(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "settings.txt"));

            Assert.Equal("", loaded.ServerIp);
            Assert.Equal("", loaded.ServerPort);
            Assert.Equal("", loaded.Printers);
            Assert.False(loaded.AllowClose);
        }
    }
}
