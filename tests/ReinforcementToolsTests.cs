using System.Collections.ObjectModel;
using PritaDex.Common.Model;
using PritaDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using PritaDex.Revit.ReinforcementTools.ConfigUtilities;
using PritaDex.Revit.ReinforcementTools.Enums;
using PritaDex.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;
using PritaDex.Revit.ReinforcementTools.Services.RebarTypesDisplayService;
using PritaDex.Revit.ReinforcementTools.View.Wall;
using Xunit;

namespace PritaDex.Tests
{
    public class ReinforcementToolsTests
    {
        [Fact]
        public void ConversionFillsWhatAnOldConfigurationLacksAndKeepsWhatItHas()
        {
            var configuration = new WallReinforcementConfiguration { ConfigurationName = "Old", Version = 0, WallFabricSheets = null };
            configuration.WallUStirrups.PerimeterUStirrupSettings = null;
            configuration.WallConnections.LConnectionSettings.LOuter = null;
            var doorBar = new WallBarItem();
            configuration.WallEdgeBars.DoorSettings.SideSettings.Add(doorBar);
            var uStirrups = configuration.WallUStirrups;

            ConfigurationUtilities.CovertFromOldConfig(configuration, false);
            Assert.Equal(0, configuration.Version);
            Assert.Empty(configuration.WallFabricSheets.AreaFabricSheetSettings.SideSettings);
            Assert.NotNull(configuration.WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings.OStirrupHook);
            Assert.Empty(configuration.WallConnections.LConnectionSettings.LOuter);
            Assert.Same(uStirrups, configuration.WallUStirrups);
            Assert.Same(doorBar, Assert.Single(configuration.WallEdgeBars.DoorSettings.SideSettings));
            Assert.Equal("Old", configuration.ConfigurationName);

            ConfigurationUtilities.CovertFromOldConfig(configuration, true);
            Assert.Equal(WallReinforcementConfiguration.CurrentVersion, configuration.Version);
        }

        [Fact]
        public void WarningNamesEachResetBarAndOnlyThose()
        {
            var configuration = new WallReinforcementConfiguration();
            Assert.Null(RebarResetWarningService.GetWarning(configuration));

            var vertical = configuration.WallMainBars.InternalLayerMainBarSettings.VerticalBarSettings;
            vertical.RebarBarType = new DisplayModel { Name = "D12" };
            vertical.IsRebarReset = true;
            configuration.WallConnections.LConnectionSettings.BInner.Add(new WallBarItem(OwnerProperty.HorizontalBar)
                { RebarBarType = new DisplayModel { Name = "D10" }, IsRebarReset = true });
            configuration.WallEdgeBars.WindowSettings.SideSettings.Add(new WallBarItem(OwnerProperty.HorizontalBar)
                { RebarBarType = new DisplayModel { Name = "D8" } });

            var lines = RebarResetWarningService.GetWarning(configuration).Split('\n');
            Assert.Equal(new[] { "VerticalBar: D12", "HorizontalBar: D10" }, new[] { lines[1].Trim(), lines[2].Trim() });
            Assert.Equal(3, lines.Length);
        }

        [Fact]
        public void TempMirrorsAddedAndRemovedItemsIntoItems()
        {
            var config = new CustomConfigBaseBase();
            var joins = new ObservableCollection<CustomJoinItemWithType>();
            joins.CollectionChanged += new WallReinforcementTreeWindowVm.Temp(config).CollectionChanged;
            CustomJoinItemWithType first = new(), second = new(), third = new(), inserted = new();
            joins.Add(first);
            joins.Add(second);
            joins.Add(third);
            joins.Remove(second);
            Assert.Equal(new[] { first, third }, config.Items.ConvertAll(item => item.JoinItem));
            joins.Insert(0, inserted);
            joins.RemoveAt(1);
            Assert.Equal(new[] { inserted, third }, config.Items.ConvertAll(item => item.JoinItem));
        }
    }
}
