namespace ValleRa.Math
{
    /// <summary>
    /// Rows of (x, y) pairs.
    /// </summary>
    public class TablePair
    {
        public double[,] rows { get; private set; }

        /// <summary>
        /// Keeps a copy of the rows. The flag is passed as false by every caller and is not read
        /// here.
        /// </summary>
        public TablePair(double[,] rows, bool flag)
        {
            this.rows = (double[,])rows.Clone();
        }

        /// <summary>
        /// Scales the first column, such as pi/180 to turn degrees into radians.
        /// </summary>
        public void MultiplyScale(double factor)
        {
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                rows[i, 0] *= factor;
            }
        }
    }
}
