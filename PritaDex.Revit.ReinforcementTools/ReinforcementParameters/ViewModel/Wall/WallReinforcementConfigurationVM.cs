using System.Windows;
using PritaDex.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;
using PritaDex.Wpf.Extensions.Base;

namespace PritaDex.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall
{
    /// <summary>
    /// Wraps a wall configuration for the settings pages.
    /// </summary>
    public class WallReinforcementConfigurationVM
    {
        private readonly WallReinforcementConfiguration _configuration;

        public WallReinforcementConfigurationVM(WallReinforcementConfiguration configuration)
        {
            _configuration = configuration;
            CommonSettings = new WallCommonSettingsVM(configuration.CommonSettings);
        }

        public WallCommonSettingsVM CommonSettings { get; }
        public WallMainBars WallMainBars => _configuration.WallMainBars;
        public WallEdgeBars WallEdgeBars => _configuration.WallEdgeBars;
        public WallDiagBars WallDiagBars => _configuration.WallDiagBars;
        public WallUStirrups WallUStirrups => _configuration.WallUStirrups;
        public WallConnections WallConnections => _configuration.WallConnections;
        public WallAdditionalBars WallAdditionalBars => _configuration.WallAdditionalBars;
        public WallFabricSheets WallFabricSheets => _configuration.WallFabricSheets;
    }

    public class WallCommonSettingsVM : BindableBase
    {
        private Visibility _minCoverVisibility = Visibility.Collapsed;

        public WallCommonSettingsVM(WallCommonSettings settings)
        {
            Settings = settings;
        }

        public WallCommonSettings Settings { get; }

        /// <summary>
        /// Whether the common pages show the minimum cover.
        /// </summary>
        public Visibility MinCoverVisibility
        {
            get => _minCoverVisibility;
            set
            {
                _minCoverVisibility = value;
                OnPropertyChanged(nameof(MinCoverVisibility));
            }
        }
    }
}
