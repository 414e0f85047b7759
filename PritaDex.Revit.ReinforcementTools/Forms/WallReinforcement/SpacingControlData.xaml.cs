using System.Windows;
using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.Forms.WallReinforcement {
    public partial class SpacingControlData : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="SpacingControlData"/> class.
        /// </summary>
        public SpacingControlData() {
            // All four buttons share GroupName "SpacingGroup", so only one layout can be checked
            // at a time.
            InitializeComponent();
        }
    }

    public partial class SpacingControlTitles : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="SpacingControlTitles"/> class.
        /// </summary>
        public SpacingControlTitles() {
            // Loads an empty Grid and nothing more.
            InitializeComponent();
        }
    }
}
