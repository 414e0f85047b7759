using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.View.Wall.Calculation.Tabs.MainBarConfigTabs.SetupGroup.VerticalHorizontal
{
    // Main bar pages of the wall settings tree, one a layer and direction; each is bound to the
    // bar settings of its tab's Data.

    public partial class WallReinforcementExternalVerticalConfigurationTab : UserControl
    {
        public WallReinforcementExternalVerticalConfigurationTab() { InitializeComponent(); }
    }

    public partial class WallReinforcementExternalHorizontalConfigurationTab : UserControl
    {
        public WallReinforcementExternalHorizontalConfigurationTab() { InitializeComponent(); }
    }

    public partial class WallReinforcementInternalVerticalConfigurationTab : UserControl
    {
        public WallReinforcementInternalVerticalConfigurationTab() { InitializeComponent(); }
    }

    public partial class WallReinforcementInternalHorizontalConfigurationTab : UserControl
    {
        public WallReinforcementInternalHorizontalConfigurationTab() { InitializeComponent(); }
    }
}
