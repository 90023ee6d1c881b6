namespace ValleRa.Math
{
    /// <summary>
    /// A position, offset or velocity in metres; a value type, so an array entry or a field is
    /// changed in place (v.z -= 0.009) and an assignment copies it.
    /// </summary>
    public struct Vector3D
    {
        public double x;
        public double y;
        public double z;

        public Vector3D(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }
}
