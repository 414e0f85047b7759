using System.Collections.Generic;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using PritaDex.Revit.Extentions.Calculate.Heating;
using PritaDex.Revit.Extentions.Common.Controls;
using Xunit;

// Tests share the static interface language, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PritaDex.Tests
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void RadiatorInfoTextNamesSymbolPowerAndLength()
        {
            var symbol = new FamilySymbol(new Document());
            var info = new RadiatorSymbolInfo(symbol, 1500, 800);
            Assert.Equal($"symbolId={symbol.Id};Power={1500.0};Length={800.0}", info.ToString());
        }

        [Fact]
        public void GroupNamesAreTranslatedOnlyOutsideEnglish()
        {
            Localization.Language = "en";
            Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Localization.Language = "de";
            try
            {
                Assert.Equal("Identity Data.", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
                Assert.Equal("Other.", ListViewFieldsTranslation.TranslateGroupField("Other"));
                Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
                Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));
            }
            finally
            {
                Localization.Language = "en";
            }
        }

        [Fact]
        public void FieldsSortBackToTheirDefaultOrder()
        {
            var fields = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(new ListViewItem("Length"), 0, 2, true),
                new ListViewFieldsOrderListClass(new ListViewItem("Name"), 1, 0, false),
                new ListViewFieldsOrderListClass(new ListViewItem("Type"), 2, 1, true),
            };
            fields.Sort(new ListViewItemSorterForDefaultIndexes());
            Assert.Equal(new[] { "Name", "Type", "Length" }, fields.ConvertAll(field => field.clone.Text));
        }
    }
}
