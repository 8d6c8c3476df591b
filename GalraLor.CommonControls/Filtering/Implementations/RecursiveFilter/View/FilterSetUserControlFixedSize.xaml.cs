using System.Windows;
using System.Windows.Controls;

namespace GalraLor.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlFixedSize.xaml
    /// </summary>
    public partial class FilterSetUserControlFixedSize
    {
        public FilterSetUserControlFixedSize()
        {
            // InitializeComponent loads the XAML, which also supplies the UserControl base type.
            InitializeComponent();
        }
    }
}
