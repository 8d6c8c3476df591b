/*
 * Code-behind for a user control that runs the shared WPF preloader and then builds its XAML
 * content.
 */
using System.Windows;
using System.Windows.Controls;
using GalraLor.BimTreeCore.UI.ParametersSelection;
using GalraLor.Wpf.Extensions.Base;

namespace GalraLor.BimTreeCore.UI.Grouping {
    public partial class SimpleSelectItemsView : UserControl {
        public SimpleSelectItemsView() {
            Wpf.Preload.Preloader.Load();
            InitializeComponent();
        }
    }
}
