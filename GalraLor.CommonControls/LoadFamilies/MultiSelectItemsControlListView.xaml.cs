using System.Windows.Controls;

namespace GalraLor.CommonControls.LoadFamilies
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsControlListView.xaml
    /// </summary>
    public partial class MultiSelectItemsControlListView : UserControl
    {
        public MultiSelectItemsControlListView()
        {
            // InitializeComponent builds the XAML tree; lvProvidedLibraries stays null until it
            // runs.
            InitializeComponent();
        }
    }
}
