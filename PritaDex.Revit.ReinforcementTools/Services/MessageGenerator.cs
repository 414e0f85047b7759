using System.Collections.Generic;
using System.Text;
using Ac.Mui;
using PritaDex.Revit.ReinforcementTools.ReinforcementParameters;

namespace PritaDex.Revit.ReinforcementTools.Services
{
    public static class MessageGenerator
    {
        /// <summary>
        /// Name of the configuration opened last.
        /// </summary>
        public static string PreviewConigurationName { get; set; }

        /// <summary>
        /// The warning for bars whose bar type was reset: one line a bar, naming its owner and its
        /// bar type.
        /// </summary>
        public static string GetRebarResetWarning(IEnumerable<IRebarBarType> resetBars)
        {
            var message = new StringBuilder(Localization.GetString("messageRebarTypesReset",
                "The bar types of these bars were reset:"));
            foreach (var bar in resetBars)
                message.AppendLine().Append(bar.Owner).Append(": ").Append(bar.RebarBarType?.Name);
            return message.ToString();
        }
    }
}
