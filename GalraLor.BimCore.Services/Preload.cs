namespace GalraLor.Common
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
