// Plays the host: loads the plugin, then lands each health:damage hit on a fresh target.
using System;
using System.Globalization;
using FacefulOfGlass;
using RoR2;
using UnityEngine;

// Loading comes first: AddComponent invokes the plugin's private Start, which must register its
// hook before any hit below runs.
new GameObject("Loader").AddComponent<FacefulOfGlassPlugin>();
GameObject attacker = new GameObject("Attacker");
foreach (string arg in args)
{
    // Each argument is health:damage, so "100:8.7" gives [100, 8.7], parsed with a dot as the
    // decimal point.
    float[] values = Array.ConvertAll(arg.Split(':'), value => float.Parse(value, CultureInfo.InvariantCulture));
    HealthComponent target = new HealthComponent { body = new CharacterBody("Target"), combinedHealth = values[0] };
    target.TakeDamage(new DamageInfo { damage = values[1], attacker = attacker, inflictor = attacker });
    // Only Suicide sets killer, so no credit shows otherwise.
    Console.WriteLine(FormattableString.Invariant($"{arg}: health {target.combinedHealth}, {(target.alive ? "alive" : "dead")}{(target.killer != null ? ", credited to " + target.killer.name : "")}"));
}
