using GalraLor.CommonControls.Filtering.Implementations.RecursiveFilter.ViewModel;
using GalraLor.CommonControls.Filtering.Interfaces;

namespace GalraLor.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    public partial class FilterSetUserControl
    {
        /// <summary>
        /// The XAML root element supplies the UserControl base type.
        /// </summary>
        public FilterSetUserControl()
        {
            InitializeComponent();
        }

    }
}
