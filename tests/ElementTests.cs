using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Autodesk.Revit.DB;
using PritaDex.BimCore.Services.ElementProviders;
using PritaDex.ElementExtentions.StorageClasses;
using PritaDex.Extensions;
using PritaDex.LoggingUtility.Enums;
using PritaDex.Revit.ExcelReader.Utils;
using PritaDex.SplitExtentions.HelperClasses;
using Xunit;

namespace PritaDex.Tests
{
    public class ElementTests
    {
        [Fact]
        public void InsertedPairsAreDeletedByUniqueIdOfTheInsertedElement()
        {
            var doc = new Document();
            Element wall = new Element(doc), first = new Element(doc), second = new Element(doc);
            var data = new InsertedElementData();
            data.AddItem(wall, first);
            var kept = data.AddItem(wall, second);
            data.Delete(wall);
            Assert.Equal(2, data.Items.Count);
            data.Delete(first);
            Assert.Same(kept, Assert.Single(data.Items));
        }

        [Fact]
        public void ProviderListsTheDocumentsElementsOfItsClass()
        {
            var doc = new Document();
            new Element(doc);
            var symbol = new FamilySymbol(doc);
            new Dimension(doc);
            Assert.Same(symbol, Assert.Single(new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc)));
            Assert.Equal(3, new ElementsProviderOfType(typeof(Element)).Provide(doc).Count);
        }

        [Fact]
        public void LoggingTypesDescribeThemselves()
        {
            var descriptions = typeof(LoggingType).GetFields().Where(field => field.IsLiteral)
                .Select(field => ((DescriptionAttribute)field.GetCustomAttributes(typeof(DescriptionAttribute), false)[0]).Description);
            Assert.Equal(new[] { "EMPTY", "DEBUG", "ERROR", "SOFT ERROR", "HARD ERROR" }, descriptions);
        }

        [Fact]
        public void ArgumentGivesItsValue()
        {
            IArgument<string> argument = new Argument<string>("sheet1");
            Assert.Equal("sheet1", argument.Value);
        }

        [Fact]
        public void LocalizedDescriptionWrapsTheTextInPrefixAndPostfix()
        {
            Assert.Equal("[Length]", new LocalizedAttributeSplitExtensions("labelLength", "Length", "[", "]").Description);
            Assert.Equal("Length", new LocalizedAttributeSplitExtensions("labelLength", "Length").Description);
        }
    }
}
