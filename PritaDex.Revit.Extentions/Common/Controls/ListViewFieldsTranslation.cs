/*
 * Maps three known property group names to localized labels when the language is not English;
 * English, and any other name, pass through unchanged.
 */
using Ac.Mui;

namespace PritaDex.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // Matches are exact and case-sensitive, so "other" in lowercase is returned as given
            // even outside English.
            if (Localization.Language == "en")
                return value;
            else if (value == "Identity Data")
            {
                return Localization.GetString("labelIdentityData", "Identity Data.");
            }
            else if (value == "Other")
            {
                return Localization.GetString("labelOther", "Other.");
            }
            else if (value == "Graphics")
            {
                return Localization.GetString("labelGraphics", "Graphics.");
            }
            else
                return value;
        }
    }
}
