/*
 * Drives the plugin's TakeDamage hook through the stub host and checks its rule. A surviving
 * target whose floored damage is a Fibonacci number and whose health drop is a perfect square is
 * killed through Suicide, credited to the attacker. A hit that meets only half the rule, or that
 * kills by itself, leaves killer unset. The helpers' edge cases at zero and at negative numbers
 * are also pinned down.
 */
using RoR2;
using UnityEngine;
using Xunit;

namespace FacefulOfGlass.Tests
{
    public class FibonacciKillHookTests
    {
        private static readonly GameObject attacker = new GameObject("Attacker");

        // The host loads the plugin once; its Start registers the hook.
        static FibonacciKillHookTests()
        {
            new GameObject("Loader").AddComponent<FacefulOfGlassPlugin>();
        }

        private static HealthComponent Hit(float health, float damage)
        {
            HealthComponent target = new HealthComponent { body = new CharacterBody("Target"), combinedHealth = health };
            // The inflictor differs from the attacker, so the Same check shows that credit goes to
            // the attacker.
            target.TakeDamage(new DamageInfo { damage = damage, attacker = attacker, inflictor = new GameObject("Inflictor") });
            return target;
        }

        [Fact]
        public void FibonacciDamageWithSquareLossKillsSurvivorCreditedToAttacker()
        {
            // 8.7 floors to 8, a Fibonacci number; 100 down to 91.3 loses 9, a square.
            HealthComponent target = Hit(100, 8.7f);
            Assert.False(target.alive);
            Assert.Same(attacker, target.killer);
        }

        [Theory]
        [InlineData(3, 97)] // 3 is Fibonacci, no square
        [InlineData(4, 96)] // 4 is a square, no Fibonacci number
        public void HalfTheRuleLeavesSurvivorAlive(float damage, float left)
        {
            HealthComponent target = Hit(100, damage);
            Assert.Equal(left, target.combinedHealth);
            Assert.Null(target.killer);
        }

        [Fact]
        public void HitThatKillsByItselfIsNoSuicide()
        {
            // 144 is Fibonacci and twelve squared, yet the hit already leaves -44, so no killer is
            // expected.
            HealthComponent target = Hit(100, 144);
            Assert.False(target.alive);
            Assert.Null(target.killer);
        }

        [Fact]
        public void ZeroIsFibonacciAndSquareButNoNegativeIsSquare()
        {
            Assert.True(MathHelpers.IsFibonacci(0));
            Assert.True(MathHelpers.IsPerfectSquare(0));
            Assert.False(MathHelpers.IsPerfectSquare(-4));
        }
    }
}
