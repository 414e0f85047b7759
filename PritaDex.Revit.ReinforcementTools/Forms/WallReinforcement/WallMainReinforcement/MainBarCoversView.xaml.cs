using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.Forms.WallReinforcement.WallMainReinforcement {
    public partial class MainBarCoversView : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="MainBarCoversView"/> class.
        /// </summary>
        public MainBarCoversView() {
            // Only the plane-reference combo box is declared, and no code-behind setup follows.
            InitializeComponent();
        }
    }
}
