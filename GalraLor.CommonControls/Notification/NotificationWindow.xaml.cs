using System.Windows;

namespace GalraLor.CommonControls.Notification;

/// <summary>
/// NotificationWindow.xaml の相互作用ロジック
/// </summary>
public partial class NotificationWindow : Window {
    public NotificationWindow () {
        // Loads the XAML markup; named elements stay null until this runs.
        InitializeComponent ();
    }
}
