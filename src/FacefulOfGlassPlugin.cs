using BepInEx;
using BepInEx.Configuration;
using UnityEngine.Networking;
using R2API.Networking;
using R2API.Networking.Interfaces;
using R2API.Utils;
using UnityEngine;
using RoR2;

namespace FacefulOfGlass
{
    [BepInDependency("com.bepis.r2api", BepInDependency.DependencyFlags.HardDependency)] //The mods this one is markt to depend on. Minimal dependency is best, which is why we specify sub-modules and not just R2API.

    [R2APISubmoduleDependency(new string[] //A bunch of dependent R2API sub-modules
        {
        })]

    [BepInPlugin(modGuid, modName, modVer)]

    [NetworkCompatibility(CompatibilityLevel.EveryoneMustHaveMod, VersionStrictness.EveryoneNeedSameModVersion)]

    public sealed class FacefulOfGlassPlugin : BaseUnityPlugin
    {
        // The hook is registered from Start, once Unity has brought the plugin up.
        private void Start()
        {
            // Only the first plugin object becomes the shared instance. Later ones keep the
            // existing one.
            if (instance == null)
            {
                instance = this;
            }
            FibonacciKillHook.RegisterHook();
        }

        internal static FacefulOfGlassPlugin instance;
        private const string modName = "FacefulOfGlass";
        private const string modGuid = "com.DorteTix.FacefulOfGlass";
        private const string modVer = "1.0.1";

    }
}
