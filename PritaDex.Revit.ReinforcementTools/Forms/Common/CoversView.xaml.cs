using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.Forms.Common
{
    /// <summary>
    /// Логика взаимодействия для CoversView.xaml
    /// </summary>
    public partial class CoversView : UserControl
    {
        public CoversView()
        {
            // Creates the cover check box and combo boxes declared in CoversView.xaml.
            InitializeComponent();
        }
    }
}
