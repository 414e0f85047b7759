using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.Forms.Common
{
    /// <summary>
    /// Логика взаимодействия для BarSetView.xaml
    /// </summary>
    public partial class BarSetView : UserControl
    {
        public BarSetView()
        {
            // Builds the XAML tree; until then fields like AllRebarSetCheckBox are null.
            InitializeComponent();
        }
    }
}
