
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
