/*
 * WPF code-behind for a user control whose constructor only loads its XAML markup.
 */
namespace GalraLor.CommonControls.UI.ItemsSelection {
    using System.Windows.Controls;

    /// <summary>
    /// SimpleMultiSelectionUserControl
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : UserControl {

        public SimpleMultiSelectionUserControl() {
            // Named XAML elements are unavailable until this generated call returns.
            InitializeComponent();
        }
    }
}
