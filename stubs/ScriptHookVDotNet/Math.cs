// Stand-in for the host, GTA V with ScriptHookVDotNet 2 (namespace GTA.Math): the vector the script uses.
using System;

namespace GTA.Math
{
    public struct Vector3
    {
        public float X, Y, Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static Vector3 Zero => new Vector3();

        public float DistanceTo(Vector3 position)
        {
            float x = X - position.X, y = Y - position.Y, z = Z - position.Z;
            return (float)System.Math.Sqrt(x * x + y * y + z * z);
        }

        public override string ToString() => FormattableString.Invariant($"({X} {Y} {Z})");
    }
}
