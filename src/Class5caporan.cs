namespace DuctCalculation20201219
{
    /// <summary>
    /// Sorts the spread shape factor into the table interval cO1 to cO2, lower end included (4
    /// itself falls in 2 to 4). A negative input leaves both bounds at 0.
    /// </summary>
    class Class5caporan
    {
        public double cO1;
        public double cO2;
        public Class5caporan(double cO)//キャップ_傾斜面の広がり形状係数C_@
        {
            #region ラジオボタン 広がり形状係数
            if (0 <= cO && cO < 0.5)
            {
                cO1 = 0;
                cO2 = 0.5;
            }
            if (0.5 <= cO && cO < 0.75)
            {
                cO1 = 0.5;
                cO2 = 0.75;
            }
            if (0.75 <= cO && cO < 1)
            {
                cO1 = 0.75;
                cO2 = 1;
            }
            if (1 <= cO && cO < 1.5)
            {
                cO1 = 1;
                cO2 = 1.5;
            }
            if (1.5 <= cO && cO < 2)
            {
                cO1 = 1.5;
                cO2 = 2;
            }
            if (2 <= cO && cO <= 4)
            {
                cO1 = 2;
                cO2 = 4;
            }
            // Above 4 the upper bound is the input itself, so the spread fraction is 1 and the cO1
            // = 4 entries apply.
            if (4 < cO)
            {
                cO1 = 4;
                cO2 = cO;
            }
            #endregion
        }
    }
}
