namespace ValleRa.Math
{
    /// <summary>
    /// Values sampled at start, start + step, start + 2 * step, ...
    /// </summary>
    public class Table1D
    {
        public double step { get; private set; }
        public double start { get; private set; }
        public double[] values { get; private set; }

        /// <summary>
        /// Keeps a copy of the values, so the caller's array stays as it was. The flag is passed
        /// as false by every caller and is not read here.
        /// </summary>
        public void Set(double step, double start, double[] values, bool flag)
        {
            this.step = step;
            this.start = start;
            this.values = (double[])values.Clone();
        }

        public void MultiplyValues(double factor)
        {
            for (int i = 0; i < values.Length; i++)
            {
                values[i] *= factor;
            }
        }
    }
}
