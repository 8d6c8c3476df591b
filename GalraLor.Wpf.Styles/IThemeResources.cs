namespace GalraLor.Wpf.Styles
{
    public interface IThemeResources
    {
    }
}
