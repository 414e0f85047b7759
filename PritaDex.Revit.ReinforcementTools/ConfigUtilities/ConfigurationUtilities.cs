using System;
using System.Collections;
using System.Collections.Generic;
using PritaDex.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

namespace PritaDex.Revit.ReinforcementTools.ConfigUtilities
{
    public static class ConfigurationUtilities
    {
        /// <summary>
        /// Creates, with its defaults, each section that a configuration of an older form lacks,
        /// and keeps what the configuration has; markAsCurrent then marks it as of the current
        /// form.
        /// </summary>
        public static void CovertFromOldConfig(WallReinforcementConfiguration configuration, bool markAsCurrent)
        {
            AddMissingSections(configuration);
            if (markAsCurrent)
                configuration.Version = WallReinforcementConfiguration.CurrentVersion;
        }

        private static void AddMissingSections(object section)
        {
            foreach (var property in section.GetType().GetProperties())
            {
                var type = property.PropertyType;
                var isSection = type.Namespace == typeof(WallReinforcementConfiguration).Namespace
                                || type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>);
                if (!isSection || !property.CanWrite)
                    continue;
                var value = property.GetValue(section);
                if (value == null)
                    property.SetValue(section, Activator.CreateInstance(type));
                else if (value is not IList)
                    AddMissingSections(value);
            }
        }
    }
}
