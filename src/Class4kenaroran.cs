namespace DuctCalculation20201219
{
    /// <summary>
    /// Sorts the slope shape factor into the table interval kO1 to kO2, lower end included (8
    /// itself falls in 6 to 8). Class6surkat interpolates between these two bounds. A negative
    /// input matches no branch and leaves both bounds at 0.
    /// </summary>
    class Class4kenaroran
    {
        public double kO1;
        public double kO2;
        public Class4kenaroran(double kO)//キャップ_傾斜面の形状係数K_@
        {
            #region ラジオボタン 傾斜角度
            if (0 <= kO && kO < 0.25)
            {
                kO1 = 0;
                kO2 = 0.25;
            }
            if (0.25 <= kO && kO < 0.5)
            {
                kO1 = 0.25;
                kO2 = 0.5;
            }
            if (0.5 <= kO && kO < 0.75)
            {
                kO1 = 0.5;
                kO2 = 0.75;
            }
            if (0.75 <= kO && kO < 1)
            {
                kO1 = 0.75;
                kO2 = 1;
            }
            if (1 <= kO && kO < 1.5)
            {
                kO1 = 1;
                kO2 = 1.5;
            }
            if (1.5 <= kO && kO < 2)
            {
                kO1 = 1.5;
                kO2 = 2;
            }
            if (2 <= kO && kO < 3)
            {
                kO1 = 2;
                kO2 = 3;
            }
            if (3 <= kO && kO < 4)
            {
                kO1 = 3;
                kO2 = 4;
            }
            if (4 <= kO && kO < 5)
            {
                kO1 = 4;
                kO2 = 5;
            }
            if (5 <= kO && kO < 6)
            {
                kO1 = 5;
                kO2 = 6;
            }
            if (6 <= kO && kO <= 8)
            {
                kO1 = 6;
                kO2 = 8;
            }
            // Above 8 the upper bound is the input itself, so the slope fraction is 1 and the kO1
            // = 8 table row is used unchanged.
            if (8 < kO)
            {
                kO1 = 8;
                kO2 = kO;
            }
            #endregion
        }
    }
}
