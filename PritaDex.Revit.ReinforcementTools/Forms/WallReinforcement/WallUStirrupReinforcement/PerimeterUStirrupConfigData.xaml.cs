using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement {
    public partial class PerimeterUStirrupConfigData : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="PerimeterUStirrupConfigData"/> class.
        /// </summary>
        public PerimeterUStirrupConfigData() {
            // Bar type, start hook and plane reference are separate combo boxes. Nothing fills
            // them here.
            InitializeComponent();
        }
    }

    public partial class PerimeterUStirrupConfigTitles : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="PerimeterUStirrupConfigTitles"/> class.
        /// </summary>
        public PerimeterUStirrupConfigTitles() {
            // Loads an empty Grid and nothing more.
            InitializeComponent();
        }
    }
}
