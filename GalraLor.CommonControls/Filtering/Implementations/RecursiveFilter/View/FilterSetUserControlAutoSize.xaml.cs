using System.Windows;
using System.Windows.Controls;

namespace GalraLor.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlAutoSize.xaml
    /// </summary>
    public partial class FilterSetUserControlAutoSize
    {
        /// <summary>
        /// No base is declared here; the XAML root makes this a UserControl once
        /// InitializeComponent runs.
        /// </summary>
        public FilterSetUserControlAutoSize()
        {
            InitializeComponent();
        }
    }
}
