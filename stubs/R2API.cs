// Stand-in for R2API: attributes that only mark what the plugin needs of R2API and of other players.
using System;

namespace R2API.Utils
{
    public enum CompatibilityLevel { EveryoneMustHaveMod }

    public enum VersionStrictness { EveryoneNeedSameModVersion }

    public sealed class R2APISubmoduleDependency : Attribute
    {
        public R2APISubmoduleDependency(string[] submodules) { }
    }

    public sealed class NetworkCompatibility : Attribute
    {
        public NetworkCompatibility(CompatibilityLevel compatibility, VersionStrictness strictness) { }
    }
}

// Imported by the plugin, nothing of them used: one type each lets the imports resolve.
namespace R2API.Networking
{
    class NetworkingImport { }
}

namespace R2API.Networking.Interfaces
{
    class InterfacesImport { }
}
