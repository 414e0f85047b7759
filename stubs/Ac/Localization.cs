// Stand-in for the outside Ac.Mui library: strings are looked up in an assembly's string resources
// for the current Language, and the default given is returned where none is found.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        private static readonly ConcurrentDictionary<Assembly, List<ResourceManager>> Managers =
            new ConcurrentDictionary<Assembly, List<ResourceManager>>();

        /// <summary>Two-letter code of the interface language.</summary>
        public static string Language { get; set; } = "en";

        /// <summary>Looks the key up in the resources of the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), key, defaultValue);
        }

        public static string GetString(Assembly assembly, string key, string defaultValue)
        {
            return Find(assembly, key) ?? defaultValue;
        }

        /// <summary>Formats the string found for the key, or the key itself, with the arguments.</summary>
        public static string GetString(Assembly assembly, string key, object[] arguments)
        {
            return string.Format(Find(assembly, key) ?? key, arguments);
        }

        /// <summary>Gives each control inside the container the text its name is the key of, in the
        /// resources of the container's assembly.</summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control container, Assembly assembly)
        {
            foreach (Control control in container.Controls)
            {
                var text = Find(assembly, control.Name);
                if (text != null)
                    control.Text = text;
                SetControlsText(control, assembly);
            }
        }

        private static string Find(Assembly assembly, string key)
        {
            const string extension = ".resources";
            var culture = new CultureInfo(Language);
            // The managers of an assembly are made once, so each keeps the resources it has read.
            return Managers.GetOrAdd(assembly, _ => assembly.GetManifestResourceNames()
                    .Where(name => name.EndsWith(extension))
                    .Select(name => new ResourceManager(name.Substring(0, name.Length - extension.Length), assembly))
                    .ToList())
                .Select(manager => manager.GetString(key, culture))
                .FirstOrDefault(text => text != null);
        }
    }
}
