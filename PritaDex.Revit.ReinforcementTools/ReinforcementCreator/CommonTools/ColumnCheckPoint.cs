/*
 * Plain settable data holder pairing a PositionName with a Z value and three offsets, with no
 * validation or behavior.
 */
using PritaDex.Revit.ReinforcementTools.Enums;

namespace PritaDex.Revit.ReinforcementTools.ReinforcementCreator.CommonTools
{
    public class ColumnCheckPoint
    {
        public double MidPtZ { get; set; }
        public PositionName Pos { get; set; }

        public double HorOffset { get; set; }
        public double VerOffset { get; set; }
        public double SideOffset { get; set; }
    }
}
