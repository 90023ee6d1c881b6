namespace ValleRa.Math
{
    public static class Random
    {
        private static readonly System.Random s_random = new System.Random();

        /// <summary>
        /// A number from 0 to n - 1.
        /// </summary>
        public static int GetRandom(int n)
        {
            return s_random.Next(n);
        }
    }
}
