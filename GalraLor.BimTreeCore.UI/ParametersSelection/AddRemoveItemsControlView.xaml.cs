/*
 * Code-behind for a user control that only builds its XAML-defined content; no logic here.
 */
using System.Windows;
using System.Windows.Controls;
using GalraLor.Wpf.Extensions.Base;

namespace GalraLor.BimTreeCore.UI.ParametersSelection {
    public partial class AddRemoveItemsControlView : UserControl {
        public AddRemoveItemsControlView() {
            InitializeComponent();
        }
    }
}
