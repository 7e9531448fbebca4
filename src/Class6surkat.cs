/*
 * Computes a cap slope-face coefficient from two bilinear table interpolations done entirely in
 * the constructor, with results read afterwards from public fields. The caller passes the slope
 * value kO and spread value cO together with the interval bounds that bracket them (the same
 * values Class4kenaroran and Class5caporan assign). Those bounds select four corner values T1 to
 * T4 of a slope/spread table. Independently, cO and the Reynolds number re are bracketed again to
 * pick corners D1 to D4 of a drag table, which are interpolated into Duz. The final surkat is Duz
 * multiplied by the interpolated T value.
 */
namespace DuctCalculation20201219
{
    class Class6surkat
    {
        /// <summary>
        /// Corner values of the slope/spread table, by how they enter the final formula: T1 at
        /// (kO1, cO1), T2 at (kO1, cO2), T3 at (kO2, cO1), T4 at (kO2, cO2).
        /// </summary>
        public double T1;
        public double T2;
        public double T3;
        public double T4;
        /// <summary>
        /// Result: Duz times the T value interpolated at (kO, cO).
        /// </summary>
        public double surkat;
        /// <summary>
        /// Drag corners, by the Duz formula: D1 and D3 belong to spread column cO11 at re1 and re2,
        /// and D2 and D4 to column cO22 at re1 and re2.
        /// </summary>
        public double D1;
        public double D2;
        public double D3;
        public double D4;
        /// <summary>
        /// Drag coefficient interpolated from D1 to D4 at the clamped Reynolds number re3 and
        /// clamped spread cO33.
        /// </summary>
        public double Duz;
        /// <summary>
        /// re1 and re2 bracket the Reynolds number and re3 is re clamped to at most 200000.
        /// </summary>
        public double re1;
        public double re2;
        public double re3;
        /// <summary>
        /// cO11 and cO22 are the spread columns of the drag table, and cO33 is cO clamped into
        /// them.
        /// </summary>
        public double cO11;
        public double cO22;
        public double cO33;
        /// <summary>
        /// The equality tests below need kO1 and cO1 to be exactly the literal bound values the
        /// bracketing classes assign; any other value matches no case and leaves every T at 0.
        /// </summary>
        public Class6surkat(double kO1,double kO2,double cO1,double cO2,double kO,double cO,double re)
        {
            #region 形状係数と広がり形状係数の傾橋テーブル値
            // A spread or slope in the lowest interval yields all four T values 0, since the
            // unassigned pair keeps its default 0, so surkat is 0 there.
            if(cO1 == 0)
            {
                T1 = 0;
                T2 = 0;
            }
            else if(kO1 == 0)
            {
                T3 = 0;
                T4 = 0;
            }
            else if (cO1 == 0.5 && kO1 == 0.25)
            {
                // Neighbouring cells share corners: for example T3 and T4 here reappear as T1 and
                // T2 of the kO1 == 0.5 case, and T2 here as T1 of the cO1 == 0.75, kO1 == 0.25
                // case.
                T1 = 1.5;
                T2 = 0.57;
                T3 = 1.4;
                T4 = 0.52;
            }
            else if (cO1 == 0.5 && kO1 == 0.5)
            {
                T1 = 1.4;
                T2 = 0.52;
                T3 = 1.3;
                T4 = 0.48;
            }
            else if (cO1 == 0.5 && kO1 == 0.75)
            {
                T1 = 1.3;
                T2 = 0.48;
                T3 = 1.2;
                T4 = 0.44;
            }
            else if (cO1 == 0.5 && kO1 == 1)
            {
                T1 = 1.2;
                T2 = 0.44;
                T3 = 1.1;
                T4 = 0.40;
            }
            else if (cO1 == 0.5 && kO1 == 1.5)
            {
                T1 = 1.1;
                T2 = 0.40;
                T3 = 1.0;
                T4 = 0.39;
            }
            else if (cO1 == 0.5 && kO1 == 2.0)
            {
                T1 = 1.0;
                T2 = 0.39;
                T3 = 1.0;
                T4 = 0.39;
            }
            else if (cO1 == 0.5 && kO1 == 3.0)
            {
                T1 = 1.0;
                T3 = 1.1;
                T2 = 0.39;
                T4 = 0.40;
            }
            else if (cO1 == 0.5 && kO1 == 4.0)
            {
                T1 = 1.1;
                T2 = 0.40;
                T3 = 1.1;
                T4 = 0.42;
            }
            else if (cO1 == 0.5 && kO1 == 5.0)
            {
                T1 = 1.1;
                T2 = 0.42;
                T3 = 1.2;
                T4 = 0.43;
            }
            else if (cO1 == 0.5 && kO1 == 6.0)
            {
                T1 = 1.2;
                T2 = 0.43;
                T3 = 1.2;
                T4 = 0.44;
            }
            else if (cO1 == 0.5 && kO1 == 8.0)
            {
                // In every kO1 == 8 case T1 equals T3 and T2 equals T4, because kO2 is then kO
                // itself and the slope weight is always 1, so the top interval is flat along
                // slope.
                T1 = 1.2;
                T2 = 0.44;
                T3 = 1.2;
                T4 = 0.44;
            }
            else if (cO1 == 0.75 && kO1 == 0.25)
            {
                T1 = 0.57;
                T2 = 0.27;
                T3 = 0.52;
                T4 = 0.25;
            }
            else if (cO1 == 0.75 && kO1 == 0.5)
            {
                T1 = 0.52;
                T2 = 0.25;
                T3 = 0.48;
                T4 = 0.23;
            }
            else if (cO1 == 0.75 && kO1 == 0.75)
            {
                T1 = 0.48;
                T2 = 0.23;
                T3 = 0.44;
                T4 = 0.21;
            }
            else if (cO1 == 0.75 && kO1 == 1)
            {
                T1 = 0.44;
                T2 = 0.21;
                T3 = 0.40;
                T4 = 0.19;
            }
            else if (cO1 == 0.75 && kO1 == 1.5)
            {
                T1 = 0.40;
                T2 = 0.19;
                T3 = 0.39;
                T4 = 0.18;
            }
            else if (cO1 == 0.75 && kO1 == 2.0)
            {
                T1 = 0.39;
                T2 = 0.18;
                T3 = 0.39;
                T4 = 0.18;
            }
            else if (cO1 == 0.75 && kO1 == 3.0)
            {
                T1 = 0.39;
                T2 = 0.18;
                T3 = 0.40;
                T4 = 0.19;
            }
            else if (cO1 == 0.75 && kO1 == 4.0)
            {
                T1 = 0.40;
                T2 = 0.19;
                T3 = 0.42;
                T4 = 0.20;
            }
            else if (cO1 == 0.75 && kO1 == 5.0)
            {
                T1 = 0.42;
                T2 = 0.20;
                T3 = 0.43;
                T4 = 0.27;
            }
            else if (cO1 == 0.75 && kO1 == 6.0)
            {
                T1 = 0.43;
                T2 = 0.27;
                T3 = 0.44;
                T4 = 0.21;
            }
            else if (cO1 == 0.75 && kO1 == 8.0)
            {
                T1 = 0.44;
                T2 = 0.21;
                T3 = 0.44;
                T4 = 0.21;
            }
            else if (cO1 == 1 && kO1 == 0.25)
            {
                T1 = 0.27;
                T2 = 0.22;
                T3 = 0.25;
                T4 = 0.20;
            }
            else if (cO1 == 1 && kO1 == 0.5)
            {
                T1 = 0.25;
                T2 = 0.20;
                T3 = 0.23;
                T4 = 0.19;
            }
            else if (cO1 == 1 && kO1 == 0.75)
            {
                T1 = 0.23;
                T2 = 0.19;
                T3 = 0.21;
                T4 = 0.17;
            }
            else if (cO1 == 1 && kO1 == 1)
            {
                T1 = 0.21;
                T2 = 0.17;
                T3 = 0.19;
                T4 = 0.15;
            }
            else if (cO1 == 1 && kO1 == 1.5)
            {
                T1 = 0.19;
                T2 = 0.15;
                T3 = 0.18;
                T4 = 0.14;
            }
            else if (cO1 == 1 && kO1 == 2.0)
            {
                T1 = 0.18;
                T2 = 0.14;
                T3 = 0.18;
                T4 = 0.14;
            }
            else if (cO1 == 1 && kO1 == 3.0)
            {
                T1 = 0.18;
                T2 = 0.14;
                T3 = 0.19;
                T4 = 0.15;
            }
            else if (cO1 == 1 && kO1 == 4.0)
            {
                T1 = 0.19;
                T2 = 0.15;
                T3 = 0.20;
                T4 = 0.16;
            }
            else if (cO1 == 1 && kO1 == 5.0)
            {
                T1 = 0.20;
                T2 = 0.16;
                T3 = 0.27;
                T4 = 0.17;
            }
            else if (cO1 == 1 && kO1 == 6.0)
            {
                T1 = 0.27;
                T2 = 0.17;
                T3 = 0.21;
                T4 = 0.17;
            }
            else if (cO1 == 1 && kO1 == 8.0)
            {
                T1 = 0.21;
                T2 = 0.17;
                T3 = 0.21;
                T4 = 0.17;
            }
            else if (cO1 == 1.5 && kO1 == 0.25)
            {
                T1 = 0.22;
                T2 = 0.20;
                T3 = 0.20;
                T4 = 0.18;
            }
            else if (cO1 == 1.5 && kO1 == 0.5)
            {
                T1 = 0.20;
                T2 = 0.18;
                T3 = 0.19;
                T4 = 0.16;
            }
            else if (cO1 == 1.5 && kO1 == 0.75)
            {
                T1 = 0.19;
                T2 = 0.16;
                T3 = 0.17;
                T4 = 0.15;
            }
            else if (cO1 == 1.5 && kO1 == 1.0)
            {
                T1 = 0.17;
                T2 = 0.15;
                T3 = 0.15;
                T4 = 0.14;
            }
            else if (cO1 == 1.5 && kO1 == 1.5)
            {
                T1 = 0.15;
                T2 = 0.14;
                T3 = 0.14;
                T4 = 0.13;
            }
            else if (cO1 == 1.5 && kO1 == 2.0)
            {
                T1 = 0.14;
                T2 = 0.13;
                T3 = 0.14;
                T4 = 0.13;
            }
            else if (cO1 == 1.5 && kO1 == 3.0)
            {
                T1 = 0.14;
                T2 = 0.13;
                T3 = 0.15;
                T4 = 0.14;
            }
            else if (cO1 == 1.5 && kO1 == 4.0)
            {
                T1 = 0.15;
                T2 = 0.14;
                T3 = 0.16;
                T4 = 0.14;
            }
            else if (cO1 == 1.5 && kO1 == 5.0)
            {
                T1 = 0.16;
                T2 = 0.14;
                T3 = 0.17;
                T4 = 0.15;
            }
            else if (cO1 == 1.5 && kO1 == 6.0)
            {
                T1 = 0.17;
                T2 = 0.15;
                T3 = 0.17;
                T4 = 0.15;
            }
            else if (cO1 == 1.5 && kO1 == 8.0)
            {
                T1 = 0.17;
                T2 = 0.15;
                T3 = 0.17;
                T4 = 0.15;
            }
            else if (cO1 == 2 && kO1 == 0.25)
            {
                T1 = 0.20;
                T2 = 0.10;
                T3 = 0.18;
                T4 = 0.08;
            }
            else if (cO1 == 2 && kO1 == 0.5)
            {
                T1 = 0.18;
                T2 = 0.08;
                T3 = 0.16;
                T4 = 0.07;
            }
            else if (cO1 == 2 && kO1 == 0.75)
            {
                T1 = 0.16;
                T2 = 0.07;
                T3 = 0.15;
                T4 = 0.06;
            }
            else if (cO1 == 2 && kO1 == 1.0)
            {
                T1 = 0.15;
                T2 = 0.06;
                T3 = 0.14;
                T4 = 0.04;
            }
            else if (cO1 == 2 && kO1 == 1.5)
            {
                T1 = 0.14;
                T2 = 0.04;
                T3 = 0.13;
                T4 = 0.03;
            }
            else if (cO1 == 2 && kO1 == 2.0)
            {
                T1 = 0.13;
                T2 = 0.03;
                T3 = 0.13;
                T4 = 0.03;
            }
            else if (cO1 == 2 && kO1 == 3.0)
            {
                T1 = 0.13;
                T2 = 0.03;
                T3 = 0.14;
                T4 = 0.04;
            }
            else if (cO1 == 2 && kO1 == 4.0)
            {
                T1 = 0.14;
                T2 = 0.04;
                T3 = 0.14;
                T4 = 0.04;
            }
            else if (cO1 == 2 && kO1 == 5.0)
            {
                T1 = 0.14;
                T2 = 0.04;
                T3 = 0.15;
                T4 = 0.05;
            }
            else if (cO1 == 2 && kO1 == 6.0)
            {
                T1 = 0.15;
                T2 = 0.05;
                T3 = 0.15;
                T4 = 0.05;
            }
            else if (cO1 == 2 && kO1 == 8.0)
            {
                T1 = 0.15;
                T2 = 0.05;
                T3 = 0.15;
                T4 = 0.05;
            }
            else if (cO1 == 4 && kO1 == 0.25)
            {
                // In every cO1 == 4 case T1 equals T2 and T3 equals T4, because cO2 is then cO
                // itself and the spread weight is 1, so values are flat along spread.
                T1 = 0.10;
                T2 = 0.10;
                T3 = 0.08;
                T4 = 0.08;
            }
            else if (cO1 == 4 && kO1 == 0.5)
            {
                T1 = 0.08;
                T2 = 0.08;
                T3 = 0.07;
                T4 = 0.07;
            }
            else if (cO1 == 4 && kO1 == 0.75)
            {
                T1 = 0.07;
                T2 = 0.07;
                T3 = 0.06;
                T4 = 0.06;
            }
            else if (cO1 == 4 && kO1 == 1.0)
            {
                T1 = 0.06;
                T2 = 0.06;
                T3 = 0.04;
                T4 = 0.04;
            }
            else if (cO1 == 4 && kO1 == 1.5)
            {
                T1 = 0.04;
                T2 = 0.04;
                T3 = 0.03;
                T4 = 0.03;
            }
            else if (cO1 == 4 && kO1 == 2.0)
            {
                T1 = 0.03;
                T2 = 0.03;
                T3 = 0.03;
                T4 = 0.03;
            }
            else if (cO1 == 4 && kO1 == 3.0)
            {
                T1 = 0.03;
                T2 = 0.03;
                T3 = 0.04;
                T4 = 0.04;
            }
            else if (cO1 == 4 && kO1 == 4.0)
            {
                T1 = 0.04;
                T2 = 0.04;
                T3 = 0.04;
                T4 = 0.04;
            }
            else if (cO1 == 4 && kO1 == 5.0)
            {
                T1 = 0.04;
                T2 = 0.04;
                T3 = 0.05;
                T4 = 0.05;
            }
            else if (cO1 == 4 && kO1 == 6.0)
            {
                T1 = 0.05;
                T2 = 0.05;
                T3 = 0.05;
                T4 = 0.05;
            }
            else if (cO1 == 4 && kO1 == 8.0)
            {
                T1 = 0.05;
                T2 = 0.05;
                T3 = 0.05;
                T4 = 0.05;
            }
            #endregion
            #region 広がり形状係数と空気抵抗係数の判別
            // A cO below 0.01 matches neither branch, leaving cO11 and cO22 at 0.
            if (0.01 <= cO && cO < 0.75)
            {
                cO11 = 0.5;
                cO22 = 0.75;
            }
            if (0.75 <= cO)
            {
                cO11 = 0.75;
                cO22 = 2;
            }
            #endregion
            #region レイノルズ数と空気抵抗係数の判別
            // A re from 1 up to 10000 still takes the 10000 to 20000 row, so the Reynolds fraction
            // in Duz is negative and the line through that row is extended below 10000; a re below
            // 1 leaves re1 and re2 at 0.
            if (1 <= re && re < 20000)
            {
                re1 = 10000;
                re2 = 20000;
            }
            if (20000 <= re && re < 30000)
            {
                re1 = 20000;
                re2 = 30000;
            }
            if (30000 <= re && re < 40000)
            {
                re1 = 30000;
                re2 = 40000;
            }
            if (40000 <= re && re < 60000)
            {
                re1 = 40000;
                re2 = 60000;
            }
            if (60000 <= re && re < 80000)
            {
                re1 = 60000;
                re2 = 80000;
            }
            if (80000 <= re && re < 100000)
            {
                re1 = 80000;
                re2 = 100000;
            }
            if (100000 <= re && re < 140000)
            {
                re1 = 100000;
                re2 = 140000;
            }
            // The top row is capped at 200000, matching the clamp on re3 below.
            if (140000 <= re)
            {
                re1 = 140000;
                re2 = 200000;
            }
            #endregion
            #region 0.5と0.75形状の傾橋テーブル値
            // Each consecutive pair of rows shares values: D3 and D4 of one row are D1 and D2 of
            // the next, so the interpolation is continuous across row boundaries.
            if (cO11 == 0.5 && re1 == 10000)
            {
                D1 = 1.40; D2 = 2.00; D3 = 1.26; D4 = 1.77;
            }
            if (cO11 == 0.5 && re1 == 20000)
            {
                D1 = 1.26; D2 = 1.77; D3 = 1.19; D4 = 1.64;
            }
            if (cO11 == 0.5 && re1 == 30000)
            {
                D1 = 1.19; D2 = 1.64; D3 = 1.14; D4 = 1.56;
            }
            if (cO11 == 0.5 && re1 == 40000)
            {
                D1 = 1.14; D2 = 1.56; D3 = 1.09; D4 = 1.46;
            }
            if (cO11 == 0.5 && re1 == 60000)
            {
                D1 = 1.09; D2 = 1.46; D3 = 1.06; D4 = 1.38;
            }
            if (cO11 == 0.5 && re1 == 80000)
            {
                D1 = 1.06; D2 = 1.38; D3 = 1.04; D4 = 1.30;
            }
            if (cO11 == 0.5 && re1 == 100000)
            {
                D1 = 1.04; D2 = 1.30; D3 = 1.00; D4 = 1.15;
            }
            if (cO11 == 0.5 && re1 == 140000)
            {
                D1 = 1.00; D2 = 1.15; D3 = 1.00; D4 = 1.00;
            }
            // D1 equals D2 and D3 equals D4 in these rows, so the spread weighting has no effect
            // between 0.75 and 2.
            if (cO11 == 0.75 && re1 == 10000)
            {
                D1 = 2.00; D2 = 2.00; D3 = 1.77; D4 = 1.77;
            }
            if (cO11 == 0.75 && re1 == 20000)
            {
                D1 = 1.77; D2 = 1.77; D3 = 1.64; D4 = 1.64;
            }
            if (cO11 == 0.75 && re1 == 30000)
            {
                D1 = 1.64; D2 = 1.64; D3 = 1.56; D4 = 1.56;
            }
            if (cO11 == 0.75 && re1 == 40000)
            {
                D1 = 1.56; D2 = 1.56; D3 = 1.46; D4 = 1.46;
            }
            if (cO11 == 0.75 && re1 == 60000)
            {
                D1 = 1.46; D2 = 1.46; D3 = 1.38; D4 = 1.38;
            }
            if (cO11 == 0.75 && re1 == 80000)
            {
                D1 = 1.38; D2 = 1.38; D3 = 1.30; D4 = 1.30;
            }
            if (cO11 == 0.75 && re1 == 100000)
            {
                D1 = 1.30; D2 = 1.30; D3 = 1.15; D4 = 1.15;
            }
            if (cO11 == 0.75 && re1 == 140000)
            {
                D1 = 1.15; D2 = 1.15; D3 = 1.00; D4 = 1.00;
            }
            #endregion
            #region 空気抵抗係数の判別
            // Clamping keeps the Reynolds fraction at most 1 so values above 200000 reuse the last
            // table row.
            if (re > 200000)
            {
                re3 = re2;
            }
            else
            {
                re3 = re;
            }
            #endregion
            #region 広がり形状係数の判別
            // Clamps the spread to the table span 0.5 to 2 (or to 0 when cO11 is 0), so the spread
            // weights stay between 0 and 1.
            if (cO <= 0.5)
            {
                cO33 = cO11;
            }
            else if (cO >= 2)
            {
                cO33 = cO22;
            }
            else
            {
                cO33 = cO;
            }
            #endregion
            // Interpolates along Reynolds within each spread column, then weights the two columns
            // by the spread position. Example re = 25000, cO = 0.6: rows 20000 to 30000, fraction
            // 0.5; column 0.5 gives 1.26 - 0.07*0.5 = 1.225, column 0.75 gives 1.77 - 0.13*0.5 =
            // 1.705; weights 0.6 and 0.4 give Duz = 0.735 + 0.682 = 1.417.
            Duz = (D1 - (D1 - D3) * ((re3 - re1) / (re2 - re1))) * ((cO22 - cO33) / (cO22 - cO11)) + (D2 - (D2 - D4) * ((re3 - re1) / (re2 - re1))) * ((cO33 - cO11) / (cO22 - cO11));//キャップ_傾斜面の空気抵抗係数_@
            #region テーブル表の計算
            // With a = (kO - kO1)/(kO2 - kO1) and b = (cO - cO1)/(cO2 - cO1), the lower edge L =
            // T1 + b(T2 - T1), the upper edge U = T3 + b(T4 - T3), and the result is L + a(U - L).
            // Example kO = cO = 0.6: a = b = 0.4, T = 1.4, 0.52, 1.3, 0.48, so L = 1.048, U =
            // 0.972, value 1.0176, and with Duz 1.417 surkat is about 1.442.
            surkat = Duz * (((kO - kO1) / (kO2 - kO1)) * (T3 + ((cO - cO1) / (cO2 - cO1)) * (T4 - T3) - (T1 + ((cO - cO1) / (cO2 - cO1)) * (T2 - T1))) + (T1 + ((cO - cO1) / (cO2 - cO1)) * (T2 - T1)));
            #endregion
        }
    }
}
