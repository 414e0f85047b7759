using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using PritaDex.CommonControls.HelperClasses;
using PritaDex.CommonControls.LoadFamilies;
using Xunit;

namespace PritaDex.Tests
{
    public class CommonControlsTests
    {
        public class Library
        {
            public string Name { get; set; }
            public int Families { get; set; }
        }

        [Fact]
        public async Task JsonIsReadFromAUrl()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            var serve = Task.Run(() =>
            {
                var context = listener.GetContext();
                var body = Encoding.UTF8.GetBytes("{\"Name\":\"Doors\",\"Families\":12}");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            });

            var library = JsonDeserializer<Library>.DeserializeJsonFromUrl($"http://127.0.0.1:{port}/libraries");
            await serve;
            Assert.Equal("Doors", library.Name);
            Assert.Equal(12, library.Families);
        }

        [Fact]
        public void JsonIsReadFromFilesAsAnObjectOrAList()
        {
            var path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "{\"Name\":\"Windows\",\"Families\":3}");
                Assert.Equal("Windows", JsonDeserializer<Library>.DeserializeJsonFromPath(path).Name);
                File.WriteAllText(path, "[{\"Name\":\"A\"},{\"Name\":\"B\"}]");
                Assert.Equal(new[] { "A", "B" }, JsonDeserializer<Library>.DeserializeJsonFromPathList(path).ConvertAll(item => item.Name));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void JsonTextRoundTripsAndBadTextGivesDefault()
        {
            var text = JsonDeserializer<Library>.Serialize(new Library { Name = "Stairs", Families = 4 });
            Assert.Equal(4, JsonDeserializer<Library>.DeserializeJson(text).Families);
            Assert.Null(JsonDeserializer<Library>.DeserializeJson("{not json"));
        }

        [Fact]
        public void LoadChoicesExcludeEachOtherAndNotifyBoth()
        {
            var model = new SelectItemModel<string>("Doors", true, false);
            var notices = new List<string>();
            model.PropertyChanged += (sender, e) => notices.Add(e.PropertyName);

            model.IsSelectedWebLoad = true;
            Assert.False(model.IsSelectedLoad);
            model.IsSelectedLoad = true;
            Assert.False(model.IsSelectedWebLoad);
            model.IsSelectedLoad = false;
            Assert.False(model.IsSelectedWebLoad);
            Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad" }, notices.GetRange(0, 2));
            Assert.Equal(6, notices.Count);
            Assert.True(new SelectItemModel<string>("Doors", true, true).IsSelectedWebLoad);
        }

        [Fact]
        public void ColumnCaptionsModelNotifiesWhenItemsAreReplaced()
        {
            var model = new MultiSelectItemsWithColumnCaptions<string>();
            var notices = new List<string>();
            model.PropertyChanged += (sender, e) => notices.Add(e.PropertyName);
            model.Items.Add(new SelectItemModel<string>());
            model.Items = new List<SelectItemModel<string>>();
            Assert.Equal(new[] { "Items" }, notices);
        }
    }
}
