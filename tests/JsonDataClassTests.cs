/*
 * Pins down shared JsonDataClass contracts: a round trip through Serializer's byte form, the fixed
 * reader list, one route key's string, change notification on an observable contract, and reading
 * a camelCase print-queue answer.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.Json;
using JsonDataClass;
using Xunit;

namespace TelviLio.Tests
{
    public class JsonDataClassTests
    {
        [Fact]
        public void SerializerRoundTripsAContractThroughBson()
        {
            // Each field gets a distinct value, so a swapped or dropped field would fail one of
            // the asserts below.
            JsonReprintJobs jobs = new JsonReprintJobs { UserId = 7, PrinterId = 3, QueueIdList = new List<int> { 11, 12 } };

            byte[] bytes = Serializer.ObjectToByteArray(jobs);
            // ByteArrayToObject is given the target type and returns object, hence the cast.
            JsonReprintJobs back = (JsonReprintJobs)Serializer.ByteArrayToObject(bytes, typeof(JsonReprintJobs));

            Assert.Equal(7, back.UserId);
            Assert.Equal(3, back.PrinterId);
            Assert.Equal(new List<int> { 11, 12 }, back.QueueIdList);
        }

        [Fact]
        public void ReadersListHoldsTheZebraReaders()
        {
            List<RFIDReaderClS> readers = RFIDReaders.ReadersList();

            // Assert.Equal on sequences compares element by element, so the order matters as well:
            // FX7500 first, then FX9600, which makes readers[1] the FX9600.
            Assert.Equal(new[] { "FX7500", "FX9600" }, readers.Select(r => r.Model));
            Assert.Equal(new List<string> { "4 Ports", "8 Ports" }, readers[1].Antennas);
        }

        [Fact]
        public void UpdatePackingKeyNamesTheUpdateRouteNotTheCreateRoute()
        {
            // The test fixes the exact string of the key, so renaming its value breaks the test.
            Assert.Equal("UpdatePacking", ApiKey.UpdatePacking);
        }

        [Fact]
        public void ObservableContractRaisesPropertyChangedOnlyWhenTheValueChanges()
        {
            JsonScannedSerial serial = new JsonScannedSerial();
            List<string> raised = new List<string>();
            ((INotifyPropertyChanged)serial).PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            // The second assignment repeats the same value and must raise nothing, so the list
            // ends up with exactly one "Qty"; an event on both sets would make it two long.
            serial.Qty = 5;
            serial.Qty = 5;

            Assert.Equal(new List<string> { "Qty" }, raised);
        }

        [Fact]
        public void PrintQueueAnswerIsReadCaseInsensitivelyAsSyncServiceReadsIt()
        {
            // The JSON uses camelCase names while the contract's properties are PascalCase, so
            // only PropertyNameCaseInsensitive lets System.Text.Json match them;
            // PrintQueueServer.Options sets the same flag.
            string json = "{\"success\":true,\"itemPrintList\":[{\"itemCode\":\"SKU-1\",\"address\":\"10.0.0.5\",\"port\":9100,\"isPallet\":true,\"printCode\":\"^XA^XZ\"}]}";

            JsonItemPrintListResp resp = JsonSerializer.Deserialize<JsonItemPrintListResp>(json, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            Assert.True(resp.Success);
            // Assert.Single fails unless the list has exactly one job, and returns that job for
            // the checks below.
            JsonItemPrint job = Assert.Single(resp.ItemPrintList);
            Assert.Equal("SKU-1", job.ItemCode);
            Assert.Equal("10.0.0.5", job.Address);
            Assert.Equal(9100, job.Port);
            Assert.True(job.IsPallet);
            Assert.Equal("^XA^XZ", job.PrintCode);
        }
    }
}
