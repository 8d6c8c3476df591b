using System.Windows.Controls;

namespace GalraLor.BimTreeCore.UI.QuickHide.Views {
    public partial class QuickHideTreeView : UserControl {
        public QuickHideTreeView() {
            InitializeComponent();
        }
    }
}
