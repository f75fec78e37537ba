/*
 * Checks babystep_giantstep through its console output: it should print the exponent 25 for base 5
 * and target 13 modulo 97, and nothing when no exponent exists.
 */
using System;
using System.IO;
using Xunit;

namespace Babystep_GiantStep.Tests
{
    public class ProgramTests
    {
        private static string Run(int alfa, int beta, int G, int order)
        {
            var output = new StringWriter();
            // Redirects console output so the printed result can be compared.
            Console.SetOut(output);
            Program.babystep_giantstep(alfa, beta, G, order);
            return output.ToString().Trim();
        }

        [Fact]
        public void PrintsTheDiscreteLogarithm() => Assert.Equal("25", Run(5, 13, 97, 96));

        [Fact]
        public void PrintsNothingWhenBetaIsOutsideTheSubgroup() => Assert.Equal("", Run(4, 5, 97, 48));
    }
}
