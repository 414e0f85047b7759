using Ac.Mui;

namespace PritaDex.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // With an English interface the name comes back unchanged. Otherwise only Identity
            // Data, Other and Graphics are looked up, and any other name, null included, is
            // returned as given.
            if (Localization.Language == "en")
                return value;
            else if (value == "Identity Data")
            {
                value = Localization.GetString("labelIdentityData", "Identity Data.");
                return value;
            }
            else if (value == "Other")
            {
                value = Localization.GetString("labelOther", "Other.");
                return value;
            }
            else if (value == "Graphics")
            {
                value = Localization.GetString("labelGraphics", "Graphics.");
                return value;
            }
            else
                return value;
        }
    }
}
