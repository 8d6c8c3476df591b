namespace GalraLor.Wpf.Controls
{
    /// <summary>
    /// Declares only an empty public parameterless constructor.
    /// </summary>
    public class Preload
    {
        public Preload()
        {
        }
    }
}
