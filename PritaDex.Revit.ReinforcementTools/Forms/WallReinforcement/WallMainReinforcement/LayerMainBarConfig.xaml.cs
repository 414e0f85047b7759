using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.Forms.WallReinforcement.WallMainReinforcement {
    public partial class LayerMainBarConfig : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="LayerMainBarConfig"/> class.
        /// </summary>
        public LayerMainBarConfig() {
            // Start and end hook types are chosen in separate combo boxes.
            InitializeComponent();
        }
    }
}
