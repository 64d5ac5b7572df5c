using System;
using RoR2;
using UnityEngine;

namespace FacefulOfGlass
{
    class FibonacciKillHook
    {
        //A method that would register the hook to make it functional.
        internal static void RegisterHook()
        {
            // Subscribing here wraps every TakeDamage call, so the check runs on every hit, not
            // only hits from players.
            On.RoR2.HealthComponent.TakeDamage += HealthComponent_TakeDamage;
        }

        private static void HealthComponent_TakeDamage(On.RoR2.HealthComponent.orig_TakeDamage orig, RoR2.HealthComponent self, RoR2.DamageInfo damageInfo)
        {
            //Health and incoming damage before the hit, floored to whole numbers.
            double inHealth = Math.Floor(self.combinedHealth);
            // A hit of 8.7 floors to 8, which is Fibonacci because 5*64+4 = 324 = 18². A damage of
            // 0 also passes, since 5*0+4 = 4.
            double inDamage = Math.Floor(damageInfo.damage);

            //This stores the value of the inflicted damage's fibonacci check before any damage is dealt.
            bool inDmgFibChk = MathHelpers.IsFibonacci(inDamage);

            // Both pre-hit values must be read before this call, because orig changes
            // combinedHealth.
            orig(self, damageInfo);

            //This is post-damage taken to handle executions.
            double outHealth = Math.Floor(self.combinedHealth);
            // Health lost can be 0, for example on a blocked hit. 0 counts as a perfect square, so
            // a zero-damage hit that loses no health triggers a kill.
            double outDiff = (inHealth - outHealth);

            //This stores the value of the (preDamageHealth - postDamageHealth) damage's perfect square check.
            bool outDiffSquareChk = MathHelpers.IsPerfectSquare(outDiff);

            // Targets the hit already killed are skipped, so Suicide runs only on survivors and
            // each kill is logged once.
            if (self.alive) //Only act if the target survived the hit.
            {
                //Logic check for the condition
                if (inDmgFibChk == true && outDiffSquareChk == true)
                {
                    // body is read only while alive is true.
                    Debug.Log(self.body.GetDisplayName() + " was killed by Fibonacci with inDamage = " + inDamage.ToString("N0")+ ", and outDamage = " + outDiff.ToString("N0"));
                    self.Suicide(damageInfo.attacker, damageInfo.inflictor);
                }
            }
        }
    }

}
