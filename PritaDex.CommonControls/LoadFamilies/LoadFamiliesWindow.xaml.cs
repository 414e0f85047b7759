using System.Windows;
using System.Windows.Controls;
using PritaDex.Wpf.Preload;
using PritaDex.HelpWindow.ToolTipModlessWindow;

namespace PritaDex.CommonControls.LoadFamilies
{
    public partial class LoadFamiliesWindow : HelpWindowBase
    {
        public LoadFamiliesWindow()
        {
            // Runs before InitializeComponent so that whatever it loads is in place when the XAML
            // is parsed.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
