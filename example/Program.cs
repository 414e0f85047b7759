using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Autodesk.Revit.DB;
using PritaDex.BimCore.Services.ElementProviders;
using PritaDex.ElementExtentions.StorageClasses;
using PritaDex.Extensions;
using PritaDex.Geometry;
using PritaDex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using PritaDex.LoggingUtility.Enums;
using PritaDex.Revit.ExcelReader.Utils;
using PritaDex.Revit.Extentions.Calculate.Heating;
using PritaDex.Revit.Extentions.Common.Controls;
using PritaDex.Revit.Extentions.VB;
using PritaDex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using PritaDex.Revit.FramingDimensioning.BusinessLogic.Measure;
using PritaDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using PritaDex.Revit.InsertExtensions.Model;
using PritaDex.Revit.InsertExtensions.Model.HostElements;
using PritaDex.Revit.InsertExtensions.Searching.ElementSearchers.GenericSearchers;
using PritaDex.SmartBrowser.Mui;
using PritaDex.SplitExtentions.HelperClasses;

namespace PritaDex.Example
{
    /// <summary>
    /// Plays the host's part: makes a stand-in document with a few elements and calls each part
    /// once, printing what it returns.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var doc = new Document();
            var wallLine = Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0));
            var wall = new Element(doc) { Name = "Wall", Category = new Category("Walls"), Location = new LocationCurve(wallLine) };
            var pipeLine = Line.CreateBound(new XYZ(-5, 2, 0), new XYZ(5, 2, 0));
            var pipe = new Element(doc) { Name = "Pipe", Category = new Category("Pipes"), Location = new LocationCurve(pipeLine) };
            var radiator = new FamilySymbol(doc) { Name = "Radiator 600" };
            var hanger = new Element(doc) { Name = "Hanger" };

            Console.WriteLine("001 radiator: " + new RadiatorSymbolInfo(radiator, 1200, 600));
            Console.WriteLine("001 group name: " + ListViewFieldsTranslation.TranslateGroupField("Identity Data"));

            var lines = new List<Line> { wallLine, pipeLine, Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)) };
            Console.WriteLine("002 distinct lines: " + lines.Distinct(new LineComparer()).Count() + " of " + lines.Count);

            Console.WriteLine("003 possible cuts: " + new CutsPrecollectorEmpty().CollectPossibleCuts(null, null).Count);
            Console.WriteLine("004 description: " + new LocalizedAttributeSplitExtensions("labelLength", "Length", "", " (mm)").Description);

            var rule = new SDRule { IntersectionCategory = "Pipes", IntersectionMaxDistance = 3 };
            var finder = new CachedIntersectionFinder(new ElementHost(wall), rule, new CategoryElementSearcher());
            foreach (var found in finder.FindIntersectingElements(Line.CreateBound(XYZ.Zero, XYZ.BasisZ), null, new List<XYZ> { XYZ.BasisY }))
                Console.WriteLine("005 intersection: " + found.Item1.Name + " " + found.Item1.Id + " at " + found.Item4);

            var description = (DescriptionAttribute)typeof(LoggingType).GetField(nameof(LoggingType.SoftError))
                .GetCustomAttributes(typeof(DescriptionAttribute), false)[0];
            Console.WriteLine("007 logging type: " + description.Description);

            IArgument<string> argument = new Argument<string>("Sheet1");
            Console.WriteLine("009 argument: " + argument.Value);
            Console.WriteLine("010 rule parameter: " + GlobalConstantsIE.ConnectionType_RuleParameterName);

            var measurement = new MeasurementBase { MeasureLine = wallLine };
            measurement.MoveTo(new XYZ(0, 5, 0));
            Console.WriteLine("011 moved measure line: " + measurement.MeasureLine.GetEndPoint(0) + " - " + measurement.MeasureLine.GetEndPoint(1)
                              + "; sloped: " + measurement.IsSlopedStrFraming()
                              + "; wall parallel to pipe: " + new ParallelLinesDirectionEqualityComparer().Equals(wallLine, pipeLine));

            Console.WriteLine("012 string: " + SmartBrowserMui.GetString("labelBrowser", "Smart Browser"));

            var inserted = new InsertedElementData();
            inserted.AddItem(pipe, hanger);
            Console.WriteLine("013 inserted pairs: " + inserted.Items.Count);
            inserted.Delete(hanger);
            Console.WriteLine("013 after deleting the hanger: " + inserted.Items.Count);

            var symbols = new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc);
            Console.WriteLine("016 family symbols: " + string.Join(", ", symbols.Select(symbol => symbol.Name)));
        }
    }
}
