using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.Forms.WallReinforcement {
    public partial class BarItemInConfigView : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="BarItemInConfigView"/> class.
        /// </summary>
        public BarItemInConfigView() {
            // The XAML declares only an empty Grid, so there is no other setup.
            InitializeComponent();
        }
    }
}
