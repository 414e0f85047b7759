using System.Windows.Forms;
using PritaDex.SmartBrowser.Mui;
using Xunit;

namespace PritaDex.Tests
{
    public class SmartBrowserMuiTests
    {
        private class ClosePanel : Panel
        {
            public readonly Button Close = new Button { Name = "buttonClose", Text = "x" };
            public readonly Label Note = new Label { Name = "labelNote", Text = "note" };

            public ClosePanel()
            {
                var inner = new Panel();
                inner.Controls.Add(Close);
                Controls.Add(inner);
                Controls.Add(Note);
            }
        }

        [Fact]
        public void StringsComeFromResourcesOrTheDefault()
        {
            Assert.Equal("Fallback", SmartBrowserMui.GetString("labelMissing", "Fallback"));
            Assert.Equal("Hello, Ann", SmartBrowserMui.GetString("greeting", new object[] { "Ann" }));
        }

        [Fact]
        public void ControlTextsAreSetByNameThroughNestedContainers()
        {
            var panel = new ClosePanel();
            SmartBrowserMui.SetControlsText(panel);
            Assert.Equal("Close", panel.Close.Text);
            Assert.Equal("note", panel.Note.Text);
        }
    }
}
