namespace DuctCalculation20201219
{
    /// <summary>
    /// Sorts the Reynolds number into the Class3lamda table interval re1 to re2, lower end
    /// included. Below 360 the first interval is used. From 100000000 on, re1 is 100000000 and
    /// re2 lies above it, so the flat 100000000 row is used unchanged.
    /// </summary>
    class Class2reynolds
    {
        static readonly double[] tablo = { 360, 1000, 2000, 3000, 4000, 5000, 10000, 20000, 30000, 40000, 50000, 100000, 200000, 300000, 400000, 500000, 1000000, 2000000, 3000000, 4000000, 5000000, 10000000, 20000000, 30000000, 40000000, 50000000, 100000000 };
        public double re1;
        public double re2;
        public Class2reynolds(double Re)
        {
            Class1epsilon.Bracket(tablo, Re, out re1, out re2);
        }
    }
}
