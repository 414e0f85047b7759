/*
 * WPF user control code-behind; its constructor only loads the layout declared in the paired XAML.
 */
using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.Forms.Common
{
    /// <summary>
    /// Логика взаимодействия для CommonSettingsView.xaml
    /// </summary>
    public partial class CommonSettingsView : UserControl
    {
        public CommonSettingsView()
        {
            // Builds the XAML-declared elements; without this call the control stays empty.
            InitializeComponent();
        }
    }
}
