using System.Collections;
using System.Collections.Generic;
using System.Windows;
using PritaDex.Revit.ReinforcementTools.ReinforcementParameters;

namespace PritaDex.Revit.ReinforcementTools.Services.RebarTypesDisplayService
{
    public static class RebarResetWarningService
    {
        /// <summary>
        /// Shows one warning naming every bar of the configuration whose bar type was reset, and
        /// nothing when there is none.
        /// </summary>
        public static void ShowWarningsForConfiguration(object configuration)
        {
            var warning = GetWarning(configuration);
            if (warning != null)
                MessageBox.Show(warning, "", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        internal static string GetWarning(object configuration)
        {
            var resetBars = new List<IRebarBarType>();
            CollectResetBars(configuration, resetBars);
            return resetBars.Count == 0 ? null : MessageGenerator.GetRebarResetWarning(resetBars);
        }

        /// <summary>
        /// Walks the properties of this part's objects and the items of lists.
        /// </summary>
        private static void CollectResetBars(object value, List<IRebarBarType> resetBars)
        {
            if (value is IRebarBarType { IsRebarReset: true } bar)
                resetBars.Add(bar);
            if (value is IEnumerable items and not string)
            {
                foreach (var item in items)
                    CollectResetBars(item, resetBars);
            }
            else if (value != null && value.GetType().Assembly == typeof(IRebarBarType).Assembly)
            {
                foreach (var property in value.GetType().GetProperties())
                {
                    if (property.GetIndexParameters().Length == 0)
                        CollectResetBars(property.GetValue(value), resetBars);
                }
            }
        }
    }
}
