using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Data;

namespace PritaDex.Revit.Extentions.VB
{
    /// <summary>
    /// Holds names and settings shared across the plugin; nothing here is computed. The const
    /// members are copied into calling code at compile time. Most are internal, but
    /// ConnectionType_RuleParameterName is public, so another assembly that uses it keeps the old
    /// text until it is rebuilt. The parameter names are matched as plain strings, so their
    /// spelling and case must agree exactly with the parameter names they are compared against.
    /// Several entries in SmartHangersRulesOrder repeat the values of the rule parameter constants
    /// above it ("ConnectionType", "ConnectionDirection", "Connect2Category",
    /// "IntersectionCategory", "IntersectionFamilyType"). Renaming one of those constants does not
    /// change the list, so the two must be kept in step by hand.
    /// </summary>
    public class GlobalConstantsIE
    {
        /// <summary>
        /// Знчение версии конфигурационного файла правил элементов Inline & HVAC
        /// </summary>
        internal const string RulesConfigurationChangesVersion = "1.1";
        /// <summary>
        /// Имя конфигурационного файла правил элементов Inline & HVAC
        /// </summary>
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        /// <summary>
        /// Имя файла с таблицей изменений конфигурационного файла правил элементов Inline & HVAC
        /// </summary>
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
        /// <summary>
        /// Имя параметра, по которому определяется группа помещения.
        /// </summary>
        internal const string ElementGroupingRoomNumber = "RoomNumber";
        /// <summary>
        /// Имя параметра, используемого для расчета мощности элемента
        /// </summary>
        internal const string RoomPowerParameterName = "Design Heating Load";
        /// <summary>
        /// Имя параметр мощности элемента
        /// </summary>
        internal const string ElementTypePowerParameterName = "Power";
        /// <summary>
        /// Parameter "Host ID" used for host identification.
        /// </summary>
        internal const string HostID = "HostID";
        /// <summary>
        /// Параметр, через который определяемся с типом разделки балки
        /// </summary>
        internal const string BeamDetailType = "Beam Detail Type";
        /// <summary>
        /// Значение варианта разделки для балок 2 и 3 групп
        /// </summary>
        internal const string H3 = "H3";
        /// <summary>
        /// Параметр, через который определяемся с типом разделки колонны
        /// </summary>
        internal const string ColumnDetailType = "Column Detail Type";
        /// <summary>
        /// Имя параметра для списка растояний для задания во время загрузки кронштейнов
        /// </summary>
        internal const string DistanceTo_ParameterName = "Distance To";
        /// <summary>
        /// Имя параметра, содержащего повопрот крепления к текущему элементу
        /// </summary>
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";

        #region -------------- Правило Connection (Type Parameters in Hanger Family) --------------

        /// <summary>
        /// Имя параметра, через который определяется группа задаваемого параметра
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        /// <summary>
        /// Param "ConnectionType_RuleParameterName" value for vertical orientation
        /// </summary>
        internal const string ConnectionType_V_RuleParameterName = "V";
        /// <summary>
        /// Param "ConnectionType_RuleParameterName" value for horizontal orientation
        /// </summary>
        internal const string ConnectionType_H_RuleParameterName = "H";
        /// <summary>
        /// Имя параметра, через который определяется направление крепления кронштейна
        /// </summary>
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";

        #endregion

        #region -------------- Правило Intersection (Type Parameters in Hanger Family) --------------

        /// <summary>
        /// Имя параметра, через который определяется имя категории, того элемента-носителя, смещения которого требуется определить
        /// </summary>
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        /// <summary>
        /// Имя параметра, через который определяется имя категории, того элемента, смещения которого требуется определить
        /// </summary>
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        /// <summary>
        /// Имя параметра, через который определяется имя типа семейства, того элемента, смещения которого требуется определить
        /// </summary>
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        /// <summary>
        /// Имя параметра, через который определяется максимальное расстояние до пересекаемого элемента
        /// </summary>
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        #endregion

        /// <summary>
        /// Позволить вставку семейств, произвольно расположенных в пространстве, в плоскость грани HORIZONTAL FACE
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;

        /// <summary>
        /// Split - позволить вставку семейств, произвольно расположенных в пространстве
        /// </summary>
        internal const bool AllowVerticalElementsInSplit = true;

        #region ======= Smart Parameters settings =======

        /// <summary>
        /// Имя параметра, в котором хранится информация о выбранных опциях вида удлинений для элемента 
        /// Используется при интерпретации активной конфигурации.
        /// Imported rules parameter name
        /// </summary>
        internal const string Rule_FieldName = "Rule";

        /// <summary>
        /// Unlike the constants above, this field and the two after it are static and writable. One
        /// value is shared by every caller in the process and lasts until the add-in is unloaded,
        /// so a change made by one command is seen by the next one. SmartHangersRulesOrder is also
        /// a mutable list, so callers can reorder, add or remove entries at run time. Its order
        /// sets the order in which rules are processed, so any such change alters the results of
        /// every later placement.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;

        /// <summary>
        /// Flag of updating \ inserting hangers in Smart way
        /// </summary>
        internal static bool IsSmartHangers = false;

        /// <summary>
        /// Порядок обработки правил в активной конфигурации при работе интеллектуального плагина вставки креплений
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>
                                                                 {
                                                                         "LayoutRule",
                                                                         "LayoutRuleValue",
                                                                         "Justification",
                                                                         "SEExtension",
                                                                         "SEExtensionOption",
                                                                         "Offset",
                                                                         "ConnectionType",
                                                                         "ConnectionDirection",
                                                                         "Connect2Category",
                                                                         "IntersectionCategory",
                                                                         "IntersectionFamilyType",
                                                                 };

        #endregion
    }
}
