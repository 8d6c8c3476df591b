/*
 * Declares a public class with no state and an empty parameterless constructor.
 */
namespace GalraLor.SmartBrowser.Mui
{
    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }
    }
}
