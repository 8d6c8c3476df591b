// Stand-ins for outside WPF control libraries that can't be had here. Only the Preloader constructs
// them, to make their assemblies load, so each is a plain class with a public constructor.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}

namespace TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}

namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
