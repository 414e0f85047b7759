/*
 * An internal form class that here holds only an empty constructor and three nested enums of exit
 * codes, modification modes and work modes.
 */
namespace PritaDex.Revit.Extentions.VB {
    internal class FormElementsBid {
public FormElementsBid (){}

        
        /// <summary>
        /// None is zero, the default of any unassigned ExitCodes value; inserting a member mid-list
        /// renumbers all later ones.
        /// </summary>
        internal enum ExitCodes {
            None,
            AdjustView,
            PickElement,
            Configuration,
            AnalyseAreas,
            ChooseCategory,
            Changed,
            AnalyseQuantities,
            ConfigureGrouping,
            InsertComponents,
            RoomNumbering,
            SpaceNumbering,
            SetAreaName,
            SetAreaNumber,
            BackToEnergy,
            CalculateThermalLossParameters,
            Loading,
            ReplaceWindowWithWindow,
            ReplaceCurtWallWithWindow,
            ReplaceDoorWithDoor,
            ModifyWindowAssembly,
            ModifyDoorAssembly,
            AddWindowToCurtainWall,
            ResizeAssemblyByWindow,
            ResizeWindowByAssembly,
            DataInit,
            ExplodeWall,
        }

        /// <summary>
        /// Private, so only FormElementsBid code can name these modes.
        /// </summary>
        private enum ModificationModes {
            None,//тип не определен
            ChangeValues,//изменение значений,
            ChangeMaterial, //изменение материала
            ChangeFamilyType,//изменение типа 
            ChangeEnergyGroup,
        }

        /// <summary>
        /// Normal is zero, so it is the default value.
        /// </summary>
        public enum WorkMode {
            Normal, FromAnalyseEnergy, ModifyEnergy
        }
    }
}
