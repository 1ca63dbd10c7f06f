/*
 * Holds one common theme resource set plus per-theme resources keyed by ThemeType, with Light and
 * Dark entries registered when constructed.
 */
using System.Collections.Generic;

namespace GarroTra.Wpf.Styles
{
  internal class AvailableThemeResources
  {
    public IThemeResources CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

    public AvailableThemeResources()
    {
        // テーマーを作る
        this.CommonResources = new CommonTheme();
        // Dictionary.Add throws on a duplicate key, so each ThemeType can be registered only once.
        this.ThemesResources.Add(ThemeType.Light, new LightTheme());
        this.ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }


  }
}
