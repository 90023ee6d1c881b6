using ValleRa.Math;

namespace ValleRa.Environment
{
    public static class Gravity
    {
        /// <summary>
        /// 9.81 m/s² downward; z is up.
        /// </summary>
        public static readonly Vector3D vector = new Vector3D(0, 0, -9.81);
    }
}
