namespace ValleRa.Math
{
    /// <summary>
    /// Three angles in degrees: yaw, pitch and roll (a wingtip station's ±90 is its roll).
    /// </summary>
    public struct Angles3D
    {
        public double yaw;
        public double pitch;
        public double roll;

        public Angles3D(double yaw, double pitch, double roll)
        {
            this.yaw = yaw;
            this.pitch = pitch;
            this.roll = roll;
        }
    }
}
