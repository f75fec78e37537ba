// Stand-in for Emil.GMP, the .NET wrapper of the GMP library: only the members that
// Program.cs uses, computed with System.Numerics.BigInteger.
using System;
using System.Numerics;

namespace Emil.GMP
{
    public class BigInt : IComparable<BigInt>
    {
        private readonly BigInteger v;

        private BigInt(BigInteger value) => v = value;

        public static implicit operator BigInt(int value) => new BigInt(value);
        public static explicit operator int(BigInt x) => (int)x.v;
        public static BigInt operator +(BigInt a, BigInt b) => new BigInt(a.v + b.v);
        public static BigInt operator *(BigInt a, BigInt b) => new BigInt(a.v * b.v);
        public static BigInt operator %(BigInt a, BigInt b) => new BigInt(a.v % b.v);
        public static bool operator <(BigInt a, BigInt b) => a.v < b.v;
        public static bool operator >(BigInt a, BigInt b) => a.v > b.v;
        public static BigInt operator ++(BigInt a) => new BigInt(a.v + 1);

        public int CompareTo(BigInt other) => v.CompareTo(other.v);

        public override string ToString() => v.ToString();

        // Floor of the square root, by Newton's method from above.
        public BigInt Sqrt()
        {
            BigInteger x = v, y = (x + 1) / 2;
            while (y < x)
            {
                x = y;
                y = (x + v / x) / 2;
            }
            return new BigInt(x);
        }

        // A negative exponent raises the inverse modulo modulus, found by extended Euclid.
        public BigInt PowerMod(int exponent, BigInt modulus)
        {
            BigInteger m = modulus.v, b = v;
            if (exponent < 0)
            {
                BigInteger r0 = m, r1 = (v % m + m) % m, x0 = 0, x1 = 1;
                while (r1 != 0)
                {
                    BigInteger q = r0 / r1;
                    (r0, r1) = (r1, r0 - q * r1);
                    (x0, x1) = (x1, x0 - q * x1);
                }
                if (r0 != 1)
                    throw new ArithmeticException("No inverse exists.");
                b = (x0 % m + m) % m;
            }
            return new BigInt(BigInteger.ModPow(b, BigInteger.Abs(exponent), m));
        }
    }
}
