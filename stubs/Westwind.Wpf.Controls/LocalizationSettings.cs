/*
 * Stand-in for the Westwind.Wpf.Controls localization library (no package registry serves it).
 * Only what MelreFen calls: the resource manager that localized markup reads its strings from,
 * and the assemblies registered under a name for resource look-ups.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Resources;

namespace Westwind.Wpf.Controls
{
    public static class LocalizationSettings
    {
        public static Assembly DefaultResourceAssembly { get; private set; }
        public static ResourceManager DefaultResourceManager { get; private set; }
        public static readonly Dictionary<string, Assembly> Assemblies = new Dictionary<string, Assembly>();

        public static void Initialize(Assembly resourceAssembly, ResourceManager resourceManager)
        {
            DefaultResourceAssembly = resourceAssembly;
            DefaultResourceManager = resourceManager;
        }

        public static void AddAssembly(string name, Assembly assembly)
        {
            Assemblies[name] = assembly;
        }
    }
}
