using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement {
    /// <summary>
    /// Interaction logic for UBarItemInConfigView.xaml
    /// </summary>
    public partial class UBarItemInConfigView : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="UBarItemInConfigView"/> class.
        /// </summary>
        public UBarItemInConfigView() {
            // The XAML declares only an empty Grid, so there is no other setup.
            InitializeComponent();
        }
    }
}
