/*
 * The two theme choices: Light and Dark.
 */
namespace GarroTra.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
