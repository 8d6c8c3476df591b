/*
 * Load creates and discards one object from each of several namespaces, so the runtime loads each
 * type's assembly and runs its constructors.
 */
namespace GalraLor.Wpf.Preload;

public static class Preloader
{
  public static void Load()
  {
    // No instance is stored; only type loading and any constructor side effects remain.
    new Extensions.WpfStylesPreload();
    new Styles.WpfStylesPreload();
    new Controls.Preload();
    new Common.Preload();
    new Ac.WpfControls.IntegerUpDown();
    new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
    new HelpWindow.ToolTipModlessWindow.HelpItem();
    new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
  }
}
