namespace GalraLor.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
