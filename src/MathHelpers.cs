using System;

namespace FacefulOfGlass
{
    class MathHelpers
    {
        //Fibonacci checker
        internal static bool IsFibonacci (double x)
        {
            // A whole number n is Fibonacci exactly when 5n²+4 or 5n²-4 is a perfect square.
            return IsPerfectSquare(5 * (Math.Pow(x, 2)) + 4) || IsPerfectSquare(5 * (Math.Pow(x, 2)) - 4);
        }

        internal static bool IsPerfectSquare(double x)
        {
            // A negative x gives NaN here, so the comparison is false.
            double floorSqrt = Math.Floor(Math.Sqrt(x));
            //Return false if the number is not a perfect square
            return Math.Pow(floorSqrt, 2) == x;
        }
    }
}
