using System.Net;
using System.Net.Sockets;
using System.Text;
using GalraLor.CommonControls.HelperClasses;
using Xunit;

namespace Tests
{
    public class JsonDeserializerTests
    {
        public class Family
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void DeserializeJsonFromUrlReadsTheBody()
        {
            Assert.Equal("Door", JsonDeserializer<Family>.DeserializeJsonFromUrl(ServeOnce("{\"Name\":\"Door\",\"Count\":2}")).Name);
            Assert.Null(JsonDeserializer<Family>.DeserializeJsonFromUrl(ServeOnce("<html>not json</html>")));
        }

        [Fact]
        public void DeserializeJsonFromPathReadsOneOrAList()
        {
            var path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "{\"Name\":\"Door\",\"Count\":2}");
                Assert.Equal(2, JsonDeserializer<Family>.DeserializeJsonFromPath(path).Count);
                File.WriteAllText(path, "[{\"Name\":\"Door\"},{\"Name\":\"Window\"}]");
                Assert.Equal(new[] { "Door", "Window" }, JsonDeserializer<Family>.DeserializeJsonFromPathList(path).Select(f => f.Name));
            }
            finally
            {
                File.Delete(path);
            }
            Assert.Throws<FileNotFoundException>(() => JsonDeserializer<Family>.DeserializeJsonFromPath(path));
        }

        [Fact]
        public void SerializedTextReadsBackAndBadJsonGivesDefault()
        {
            var family = JsonDeserializer<Family>.DeserializeJson(JsonDeserializer<Family>.Serialize(new Family { Name = "Door", Count = 2 }));

            Assert.Equal(("Door", 2), (family.Name, family.Count));
            Assert.Null(JsonDeserializer<Family>.DeserializeJson("{\"Name\":"));
        }

        /// <summary>
        /// Answers one request on 127.0.0.1 at a free port with the body, then stops.
        /// </summary>
        private static string ServeOnce(string body)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var reader = new StreamReader(stream);
                    while (!string.IsNullOrEmpty(reader.ReadLine()))
                    {
                    }
                    var content = Encoding.UTF8.GetBytes(body);
                    var head = Encoding.ASCII.GetBytes($"HTTP/1.1 200 OK\r\nContent-Length: {content.Length}\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(content, 0, content.Length);
                }
                listener.Stop();
            });
            return $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/family.json";
        }
    }
}
