using System;
using System.Windows;
using System.Windows.Controls;

namespace PritaDex.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// The help shown beside a window.
    /// </summary>
    public class HelpItem
    {
        public string Title { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// A window that owns a modeless help tool-tip window and keeps it beside its right edge.
    /// </summary>
    public class HelpWindowBase : Window
    {
        private HelpItem _helpItem;
        private Window _toolTipWindow;

        /// <summary>
        /// Setting an item shows its help in the tool-tip window.
        /// </summary>
        public HelpItem HelpItem
        {
            get => _helpItem;
            set
            {
                _helpItem = value;
                _toolTipWindow ??= new Window
                {
                    Owner = this,
                    ShowActivated = false,
                    ShowInTaskbar = false,
                    WindowStyle = WindowStyle.ToolWindow,
                    SizeToContent = SizeToContent.WidthAndHeight
                };
                _toolTipWindow.Title = value?.Title;
                _toolTipWindow.Content = new TextBlock { Text = value?.Text, Margin = new Thickness(8) };
                PlaceToolTip();
                _toolTipWindow.Show();
            }
        }

        protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e)
        {
            PlaceToolTip();
        }

        protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            PlaceToolTip();
        }

        private void PlaceToolTip()
        {
            if (_toolTipWindow == null)
                return;
            _toolTipWindow.Left = Left + ActualWidth;
            _toolTipWindow.Top = Top;
        }
    }
}
