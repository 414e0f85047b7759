using System.Collections.Generic;

namespace PritaDex.Wpf.Styles
{
    /// <summary>
    /// Class used to declare themes that are used in the software, for identity and ressources. <b>For internal use only.</b>
    /// </summary>
    internal class AvailableThemeResources
    {
        /// <summary>
        /// Each instance starts with the common set plus only the light and dark themes.
        /// </summary>
        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // The property initializer creates the dictionary before this body runs; Add throws if
            // a theme type is registered twice.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }

        /// <summary>
        /// Resource common to all themes
        /// </summary>
        public IThemeResources CommonResources { get; set; }

        /// <summary>
        /// Resources per theme, indexed by their type
        /// </summary>
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];
    }
}
