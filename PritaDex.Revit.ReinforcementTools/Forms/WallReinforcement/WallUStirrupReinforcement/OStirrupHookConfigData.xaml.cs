using System.Windows.Controls;
using System.Windows;

namespace PritaDex.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement {
    public partial class OStirrupHookConfigData : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="OStirrupHookConfigData"/> class.
        /// </summary>
        public OStirrupHookConfigData() {
            // Hook type and hook position are two separate combo boxes. Nothing fills them here.
            InitializeComponent();
        }
    }

    public partial class OStirrupHookConfigTitles : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="OStirrupHookConfigTitles"/> class.
        /// </summary>
        public OStirrupHookConfigTitles() {
            // Loads an empty Grid and nothing more.
            InitializeComponent();
        }
    }
}
