namespace GalraLor.Wpf.Styles
{
    /// <summary>
    /// Declares only an empty public parameterless constructor.
    /// </summary>
    public class WpfStylesPreload
    {
        public WpfStylesPreload()
        {
        }
    }
}

namespace GalraLor.Wpf.Extensions
{
    /// <summary>
    /// Declares only an empty public parameterless constructor.
    /// </summary>
    public class WpfStylesPreload
    {
        public WpfStylesPreload()
        {
        }
    }
}
