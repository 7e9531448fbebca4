namespace DuctCalculation20201219
{
    /// <summary>
    /// Sorts the relative roughness into the Class3lamda table interval eEb1 to eEb2, lower end
    /// included. Below 0.00001 the first interval is used. From 0.05 on, eEb1 is 0.05 and eEb2
    /// lies above it, so the flat 0.05 column is used unchanged.
    /// </summary>
    class Class1epsilon
    {
        static readonly double[] tablo = { 0.00001, 0.00005, 0.0001, 0.0002, 0.0004, 0.0006, 0.001, 0.002, 0.004, 0.006, 0.008, 0.01, 0.015, 0.02, 0.03, 0.04, 0.05 };
        public double eEb1;
        public double eEb2;
        public Class1epsilon(double eEb)
        {
            Bracket(tablo, eEb, out eEb1, out eEb2);
        }

        /// <summary>
        /// The two consecutive values of tablo around x, lower one included. Below the first value
        /// the first two are given; from the last value on, the last one and 2x above it.
        /// </summary>
        internal static void Bracket(double[] tablo, double x, out double lower, out double upper)
        {
            int i = 0;
            while (i < tablo.Length - 1 && tablo[i + 1] <= x)
            {
                i++;
            }
            lower = tablo[i];
            upper = i < tablo.Length - 1 ? tablo[i + 1] : 2 * x;
        }
    }
}
