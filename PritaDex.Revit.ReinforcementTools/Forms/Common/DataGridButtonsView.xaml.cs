/*
 * WPF user control code-behind with no logic beyond loading the layout from its paired XAML.
 */
using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.Forms.Common
{
    /// <summary>
    /// Логика взаимодействия для DataGridButtonsView.xaml
    /// </summary>
    public partial class DataGridButtonsView : UserControl
    {
        public DataGridButtonsView()
        {
            // The generated call that creates the elements declared in the XAML markup.
            InitializeComponent();
        }
    }
}
