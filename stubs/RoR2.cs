// Stand-in for the game's assembly and its generated On. hooks: a hit lowers health inside the hooks.
using UnityEngine;
using Target = RoR2.HealthComponent;

namespace RoR2
{
    public class DamageInfo
    {
        public float damage;
        public GameObject attacker;
        public GameObject inflictor;
    }

    public class CharacterBody
    {
        private readonly string displayName;

        public CharacterBody(string displayName) => this.displayName = displayName;

        public string GetDisplayName() => displayName;
    }

    public class HealthComponent
    {
        public CharacterBody body;
        public float combinedHealth;
        // Credited by Suicide, so a run can show it.
        public GameObject killer;

        public bool alive => combinedHealth > 0;

        public void TakeDamage(DamageInfo damageInfo) =>
            On.RoR2.HealthComponent.Run((self, info) => self.combinedHealth -= info.damage, this, damageInfo);

        public void Suicide(GameObject killerOverride, GameObject inflictorOverride)
        {
            combinedHealth = 0;
            killer = killerOverride;
        }
    }
}

namespace On.RoR2
{
    public static class HealthComponent
    {
        public delegate void orig_TakeDamage(Target self, global::RoR2.DamageInfo damageInfo);

        public delegate void hook_TakeDamage(orig_TakeDamage orig, Target self, global::RoR2.DamageInfo damageInfo);

        public static event hook_TakeDamage TakeDamage;

        // Each hook is handed the next as its orig; the last subscribed runs outermost.
        internal static void Run(orig_TakeDamage orig, Target self, global::RoR2.DamageInfo damageInfo)
        {
            foreach (hook_TakeDamage hook in TakeDamage?.GetInvocationList() ?? new hook_TakeDamage[0])
            {
                orig_TakeDamage next = orig;
                orig = (target, info) => hook(next, target, info);
            }
            orig(self, damageInfo);
        }
    }
}
