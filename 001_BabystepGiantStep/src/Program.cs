/*
 * Solves a discrete logarithm by baby-step giant-step and prints the exponent h with 5^h ≡ 13 (mod
 * 97).
 */
using Emil.GMP;
using System;
using System.Collections.Generic;

namespace Babystep_GiantStep {
    class Program {
        static void Main(string[] args) {
            babystep_giantstep(5, 13, 97, 96);
            Console.WriteLine("Stiskněte libovolnou klávesu.");
            Console.ReadKey();
        }
        public static void babystep_giantstep(BigInt alfa, BigInt beta, BigInt G, BigInt order) {
            // m is the integer square root plus one, so m·m exceeds the order; for order 96, m =
            // 10.
            int m = (int)order.Sqrt() + 1;
            BigInt aj = 1;
            var T = new SortedList<BigInt, BigInt>(m);
            for (BigInt j = 0; j < m; j++) {
                // Baby steps map alfa^j mod G to j.
                T.Add(aj, j);
                aj = aj * alfa;
                aj = aj % G;
            }
            // Multiplying by this modular inverse divides z by alfa^m at each giant step.
            BigInt invAlfaM = alfa.PowerMod(-m, G);
            BigInt z = beta;
            for (int i = 0; i < m; i++) {
                if (T.ContainsKey(z)) {
                    // A match means beta·alfa^(−im) ≡ alfa^j, so h = i·m + j.
                    BigInt h = i * m + T[z];
                    Console.WriteLine(h);

                    return;
                }
                z = (z * invAlfaM) % G;
            }

        }
    }
}
