/*
 * Page hosted in Revit as a dockable pane, with a QuickHideRepresenterModel as its data context.
 * The model can be set through SetModel or be present before the page loads. SetModel calls
 * ViewLoaded at once when the model has no ParentView; otherwise the one-shot Loaded handler calls
 * it if a context is set by then. SetupDockablePane registers the page as a hidden, floating 500
 * by 500 pane.
 */
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.UI;
using DataGrid = System.Windows.Controls.DataGrid;
using System.ComponentModel;
using GalraLor.BimTreeCore.ViewModels.BIM;
using GalraLor.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;
using GalraLor.Wpf.Extensions.Base;
using GalraLor.BimTreeCore.UI.ParametersSelection;

namespace GalraLor.BimTreeCore.UI.QuickHide.Views {
    public partial class QuickHideMainView : Page, IDockablePaneProvider {
        public QuickHideMainView() {
            Wpf.Preload.Preloader.Load();
            Loaded += MainView_Loaded;
            InitializeComponent();
        }
        public void SetModel(QuickHideRepresenterModel bimModel) {
            DataContext = bimModel;
            // A model that already has a ParentView is left for the Loaded handler to initialize.
            if (bimModel.ParentView != null) return;
            bimModel.ViewLoaded();
        }
        private void MainView_Loaded(object sender, RoutedEventArgs e) {
            // Loading with no model yet does nothing, but the handler is still removed so it runs
            // only once.
            if (DataContext != null) {
                ((QuickHideRepresenterModel)DataContext).ViewLoaded();
            }
            Loaded -= MainView_Loaded;
        }
        private void ViewClosing(object sender, CancelEventArgs e) {
            var model = (ViewModelBaseWithUIValidation)DataContext;
            if (model.CanClose(null) == false) {
                e.Cancel = true;
                return;
            }
            model.Close -= CloseView;
            model.CloseView(true);
        }
        /// <summary>
        /// Only detaches from the model's Close event; the page itself stays open.
        /// </summary>
        private void CloseView(bool result) {
            ((QuickHideRepresenterModel)DataContext).Close -= CloseView;
        }
        public void SetupDockablePane(DockablePaneProviderData data) {
            data.FrameworkElement = this;
            data.FrameworkElement.Height = 500;
            data.FrameworkElement.Width = 500;
            data.InitialState.DockPosition = DockPosition.Floating;
            // Revit's Rectangle takes left, top, right and bottom, so the floating pane starts at
            // 100,100 with a size of 600 by 420.
            var rect = new Autodesk.Revit.DB.Rectangle(100, 100, 700, 520);
            data.InitialState.SetFloatingRectangle(rect);
            data.VisibleByDefault = false;
        }
    }
}
