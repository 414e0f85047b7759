using System.Windows;

namespace PritaDex.CommonControls.Notification;

/// <summary>
/// Логика взаимодействия для NotificationWindow.xaml
/// </summary>
public partial class NotificationWindow : Window
{
        public NotificationWindow()
        {
            // Loads the layout from markup; without this call the window stays empty.
            InitializeComponent();
        }
}
