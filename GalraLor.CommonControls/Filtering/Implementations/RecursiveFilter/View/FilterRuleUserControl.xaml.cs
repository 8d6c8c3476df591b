using System.Windows.Controls;

namespace GalraLor.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    public partial class FilterRuleUserControl
    {
        /// <summary>
        /// The UserControl base comes from the XAML root, not from this declaration.
        /// </summary>
        public FilterRuleUserControl()
        {
            InitializeComponent();
        }
    }
}
