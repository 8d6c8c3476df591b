/*
 * Dialog window driven by its ViewModelBase data context. The model's ViewLoaded runs once, on
 * first load. On closing, the model's CanClose can cancel the close; otherwise the window detaches
 * from the model's Close event and calls CloseView on the model. The public CloseView sets
 * DialogResult and closes the window.
 */
using System.Windows;
using GalraLor.Wpf.Extensions.Base;
using System.ComponentModel;
namespace GalraLor.BimTreeCore.UI.Grouping {
    public partial class SimpleSelectItemsMainWindow : Window {
        public SimpleSelectItemsMainWindow() {
            Wpf.Preload.Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }
        private void MainView_Loaded(object sender, RoutedEventArgs e) {
            ((ViewModelBase)DataContext).ViewLoaded();
            // Unsubscribed after the first call, so a later Loaded does not run ViewLoaded again.
            Loaded -= MainView_Loaded;
        }
        private void ViewClosing(object sender, CancelEventArgs e) {
            var model = (ViewModelBase)DataContext;
            if (model.CanClose(null) == false) {
                e.Cancel = true;
                return;
            }
            // Detached first so that a Close raised by model.CloseView does not come back into this
            // window.
            model.Close -= CloseView;
            model.CloseView(true);
        }
        public void CloseView(bool result) {
            DialogResult = result;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
