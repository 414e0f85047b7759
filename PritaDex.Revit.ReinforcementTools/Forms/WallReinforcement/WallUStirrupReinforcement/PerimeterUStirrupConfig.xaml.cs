using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement {
    public partial class PerimeterUStirrupConfig : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="PerimeterUStirrupConfig"/> class.
        /// </summary>
        public PerimeterUStirrupConfig() {
            // The five check boxes are independent, so any combination can be chosen.
            InitializeComponent();
        }
    }
}
