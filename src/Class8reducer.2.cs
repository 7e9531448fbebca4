namespace DuctCalculation20201219
{
    /// <summary>
    /// Computes the loss coefficient from the area ratio and the full taper angle in degrees
    /// through one fixed polynomial fit; Alanoran and Alfa are stored unchanged.
    /// </summary>
    class Class8reducer
    {
        public double surkat { get; set; }
        public double Alan { get; set; }
        public double açı { get; set; }
        public Class8reducer(double Alanoran, double Alfa)
        {
            Alan = Alanoran;
            açı = Alfa;
            surkat= -2.3113 + 1.3943 * Alanoran + 0.0001 * Alfa - 0.0008 * Alanoran * Alanoran - 0.0005 * Alanoran * Alfa + 0.00001 * Alfa * Alfa;
        }
    }
}
