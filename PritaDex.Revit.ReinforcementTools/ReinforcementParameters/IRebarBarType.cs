/*
 * Declares a settable contract pairing an owner, a bar type display model and a reset flag.
 */
using PritaDex.Common.Model;
using PritaDex.Revit.ReinforcementTools.Enums;


namespace PritaDex.Revit.ReinforcementTools.ReinforcementParameters
{
    public interface IRebarBarType
    {
        OwnerProperty Owner { get; set; }
        DisplayModel RebarBarType { get; set; }
        bool IsRebarReset { get; set; }

    }
}
