using System.Collections.Generic;
using PritaDex.Common.Model;
using PritaDex.Revit.ReinforcementTools.Enums;

namespace PritaDex.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// The reinforcement settings of a wall. A configuration read from an older form lacks the
    /// sections that later forms added, and Version tells its form.
    /// </summary>
    public class WallReinforcementConfiguration
    {
        public const int CurrentVersion = 1;

        public string ConfigurationName { get; set; }
        public int Version { get; set; } = CurrentVersion;
        public WallCommonSettings CommonSettings { get; set; } = new WallCommonSettings();
        public WallMainBars WallMainBars { get; set; } = new WallMainBars();
        public WallEdgeBars WallEdgeBars { get; set; } = new WallEdgeBars();
        public WallDiagBars WallDiagBars { get; set; } = new WallDiagBars();
        public WallUStirrups WallUStirrups { get; set; } = new WallUStirrups();
        public WallConnections WallConnections { get; set; } = new WallConnections();
        public WallAdditionalBars WallAdditionalBars { get; set; } = new WallAdditionalBars();
        public WallFabricSheets WallFabricSheets { get; set; } = new WallFabricSheets();
    }

    public class WallCommonSettings
    {
    }

    /// <summary>
    /// A bar and the bar type it is made of.
    /// </summary>
    public class WallBarItem : IRebarBarType
    {
        public WallBarItem()
        {
        }

        public WallBarItem(OwnerProperty owner)
        {
            Owner = owner;
        }

        public OwnerProperty Owner { get; set; }
        public DisplayModel RebarBarType { get; set; }
        public bool IsRebarReset { get; set; }
        public string RebarStyle { get; set; }
    }

    /// <summary>
    /// The bars of one place.
    /// </summary>
    public class WallSideSettings
    {
        public List<WallBarItem> SideSettings { get; set; } = new List<WallBarItem>();
    }

    public class WallMainBars
    {
        public WallLayerMainBarSettings ExternalLayerMainBarSettings { get; set; } = new WallLayerMainBarSettings();
        public WallLayerMainBarSettings InternalLayerMainBarSettings { get; set; } = new WallLayerMainBarSettings();
    }

    public class WallLayerMainBarSettings
    {
        public WallBarItem VerticalBarSettings { get; set; } = new WallBarItem(OwnerProperty.VerticalBar);
        public WallBarItem HorizontalBarSettings { get; set; } = new WallBarItem(OwnerProperty.HorizontalBar);
    }

    public class WallEdgeBars
    {
        public WallSideSettings OpeningsSettings { get; set; } = new WallSideSettings();
        public WallSideSettings DoorSettings { get; set; } = new WallSideSettings();
        public WallSideSettings WindowSettings { get; set; } = new WallSideSettings();
        public WallSideSettings PerimeterSettings { get; set; } = new WallSideSettings();
        public WallSideSettings AdditionalSettings { get; set; } = new WallSideSettings();
    }

    public class WallDiagBars
    {
        public WallSideSettings OpeningSettings { get; set; } = new WallSideSettings();
        public WallSideSettings DoorSettings { get; set; } = new WallSideSettings();
        public WallSideSettings WindowSettings { get; set; } = new WallSideSettings();
        public WallSideSettings PerimeterSettings { get; set; } = new WallSideSettings();
    }

    public class WallUStirrups
    {
        public WallSideSettings OpeningSettings { get; set; } = new WallSideSettings();
        public WallSideSettings DoorSettings { get; set; } = new WallSideSettings();
        public WallSideSettings WindowSettings { get; set; } = new WallSideSettings();
        public WallPerimeterUStirrupSettings PerimeterUStirrupSettings { get; set; } = new WallPerimeterUStirrupSettings();
    }

    public class WallPerimeterUStirrupSettings
    {
        public WallPerimeterUStirrup HorizontalPerimeterUStirrupSettings { get; set; } = new WallPerimeterUStirrup(OwnerProperty.HorizontalUStirrup);
        public WallPerimeterUStirrup VerticalPerimeterUStirrupSettings { get; set; } = new WallPerimeterUStirrup(OwnerProperty.VerticalUStirrup);
    }

    /// <summary>
    /// The perimeter U/O-stirrups of one direction: the bar and the hook of the O-stirrup.
    /// </summary>
    public class WallPerimeterUStirrup
    {
        public WallPerimeterUStirrup() : this(OwnerProperty.None)
        {
        }

        public WallPerimeterUStirrup(OwnerProperty owner)
        {
            RebarBar = new WallBarItem(owner);
        }

        public WallBarItem RebarBar { get; set; }
        public WallOStirrupHook OStirrupHook { get; set; } = new WallOStirrupHook();
    }

    public class WallOStirrupHook
    {
        public string RebarStyle { get; set; }
    }

    public class WallConnections
    {
        public WallLConnectionSettings LConnectionSettings { get; set; } = new WallLConnectionSettings();
        public WallSideSettings TConnectionSettings { get; set; } = new WallSideSettings();
    }

    /// <summary>
    /// The bars of the four corners of an L connection.
    /// </summary>
    public class WallLConnectionSettings
    {
        public List<WallBarItem> LOuter { get; set; } = new List<WallBarItem>();
        public List<WallBarItem> BOuter { get; set; } = new List<WallBarItem>();
        public List<WallBarItem> LInner { get; set; } = new List<WallBarItem>();
        public List<WallBarItem> BInner { get; set; } = new List<WallBarItem>();
    }

    public class WallAdditionalBars
    {
        public WallSideSettings AdditionalBarSettings { get; set; } = new WallSideSettings();
    }

    public class WallFabricSheets
    {
        public WallSideSettings AreaFabricSheetSettings { get; set; } = new WallSideSettings();
    }
}
