// Stand-in for BepInEx, the mod loader: the plugin's base, and attributes that only mark a plugin.
using System;

namespace BepInEx
{
    public abstract class BaseUnityPlugin : UnityEngine.MonoBehaviour { }

    public sealed class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public sealed class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency = 1 }

        public BepInDependency(string guid, DependencyFlags flags) { }
    }
}

// Imported by the plugin, nothing of it used: one type lets the import resolve.
namespace BepInEx.Configuration
{
    class ConfigurationImport { }
}
