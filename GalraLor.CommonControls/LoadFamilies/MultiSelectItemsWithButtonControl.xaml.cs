using System.Windows;
using System.Windows.Controls;

namespace GalraLor.CommonControls.LoadFamilies
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsWithButtonControl.xaml
    /// </summary>
    public partial class MultiSelectItemsWithButtonControl : UserControl
    {
        public MultiSelectItemsWithButtonControl()
        {
            // Must run first, because dgPersonalLibrary stays null until InitializeComponent loads
            // the XAML.
            InitializeComponent();
        }

    }
}
