using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.View.Wall
{
    // Pages of the wall settings tree, named by WallReinforcementTreeWindowVm; each is bound to
    // its tab's Data.

    public partial class WallReinforcementCommonSettingsTab : UserControl
    {
        public WallReinforcementCommonSettingsTab() { InitializeComponent(); }
    }

    public partial class WallReinforcementCoversTab : UserControl
    {
        public WallReinforcementCoversTab() { InitializeComponent(); }
    }

    public partial class WallReinforcementGroupingTab : UserControl
    {
        public WallReinforcementGroupingTab() { InitializeComponent(); }
    }

    public partial class WallReinforcementMainBarCoversConfigurationTab : UserControl
    {
        public WallReinforcementMainBarCoversConfigurationTab() { InitializeComponent(); }
    }

    public partial class WallBarItemInConfigurationTab : UserControl
    {
        public WallBarItemInConfigurationTab() { InitializeComponent(); }
    }

    public partial class WallReinforcementUStirrupItemConfigurationTab : UserControl
    {
        public WallReinforcementUStirrupItemConfigurationTab() { InitializeComponent(); }
    }

    public partial class WallReinforcementPerimeterUStirrupConfigurationTab : UserControl
    {
        public WallReinforcementPerimeterUStirrupConfigurationTab() { InitializeComponent(); }
    }

    public partial class WallLConnectionTab : UserControl
    {
        public WallLConnectionTab() { InitializeComponent(); }
    }

    public partial class WallAdditionalReinforcementTab : UserControl
    {
        public WallAdditionalReinforcementTab() { InitializeComponent(); }
    }

    public partial class WallAreaFabricSheetReinforcementTab : UserControl
    {
        public WallAreaFabricSheetReinforcementTab() { InitializeComponent(); }
    }
}
