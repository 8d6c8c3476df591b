// Stand-in for the CAD host's UI API (Autodesk.Revit.UI), which is not rebuilt here: the members
// that the project calls. There is no host window, so nothing is shown.
using System.Windows;

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    public static class TaskDialog
    {
        /// <summary>
        /// Writes the dialog to the console.
        /// </summary>
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public enum DockPosition
    {
        Floating
    }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }

        /// <summary>
        /// There is no host window to place the pane in, so the rectangle is not kept.
        /// </summary>
        public void SetFloatingRectangle(Rectangle rectangle)
        {
        }
    }

    public class DockablePaneProviderData
    {
        public FrameworkElement FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; } = new DockablePaneState();
        public bool VisibleByDefault { get; set; }
    }
}
