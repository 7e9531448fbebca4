namespace DuctCalculation20201219
{
    /// <summary>
    /// Has no methods besides the constructor, which does all the work, so each new pair of ratios
    /// needs a new instance.
    /// </summary>
    public class Class7tee
    {
        /// <summary>
        /// Lower and upper debioran grid lines that enclose the input. Both keep their default of 0
        /// when debioran matches no interval.
        /// </summary>
        public double debioran1;
        public double debioran2;
        /// <summary>
        /// Lower and upper hizoran grid lines that enclose the input, 0.2 apart. Both stay 0 when
        /// hizoran matches no interval.
        /// </summary>
        public double hizoran1;
        public double hizoran2;
        /// <summary>
        /// Interpolated result. On a pair of lower grid lines it equals a table entry: hizoran 0.4
        /// with debioran 0.2 gives both fractions 0 and returns T1 of the (0.4, 0.2) row, 0.79.
        /// </summary>
        public double surkat;
        /// <summary>
        /// Corner values of the chosen cell, in the order the final formula uses them: T1 at
        /// (hizoran1, debioran1), T2 at (hizoran2, debioran1), T3 at (hizoran1, debioran2) and T4
        /// at (hizoran2, debioran2).
        /// </summary>
        public double T1;
        public double T2;
        public double T3;
        public double T4;
        /// <summary>
        /// Accepted ranges are 0.2 &lt;= hizoran &lt;= 1.8 and 0.001 &lt;= debioran &lt;= 0.9.
        /// Outside them the bounds stay at their default of 0, no corner row matches, and the
        /// divisions in the final formula become 0/0 or x/0, so surkat is not a finite number.
        /// </summary>
        public Class7tee(double hizoran, double debioran)
        {
            // Each branch is a half-open interval, so a value on a grid line such as 0.4 starts
            // the higher cell with fraction 0. Only the last branch is closed at 1.8, so hizoran
            // 1.8 falls in the 1.6–1.8 cell with fraction 1.
            if (hizoran >= 0.2 && hizoran < 0.4)
            {
                hizoran1 = 0.2;
                hizoran2 = 0.4;
            }
            else if (hizoran >= 0.4 && hizoran < 0.6)
            {
                hizoran1 = 0.4;
                hizoran2 = 0.6;
            }
            else if (hizoran >= 0.6 && hizoran < 0.8)
            {
                hizoran1 = 0.6;
                hizoran2 = 0.8;
            }
            else if (hizoran >= 0.8 && hizoran < 1)
            {
                hizoran1 = 0.8;
                hizoran2 = 1;
            }
            else if (hizoran >= 1 && hizoran < 1.2)
            {
                hizoran1 = 1;
                hizoran2 = 1.2;
            }
            else if (hizoran >= 1.2 && hizoran < 1.4)
            {
                hizoran1 = 1.2;
                hizoran2 = 1.4;
            }
            else if (hizoran >= 1.4 && hizoran < 1.6)
            {
                hizoran1 = 1.4;
                hizoran2 = 1.6;
            }
            else if (hizoran >= 1.6 && hizoran <= 1.8)
            {
                hizoran1 = 1.6;
                hizoran2 = 1.8;
            }

            // The first interval accepts values from 0.001, but its lower grid line is 0.1. A
            // debioran below 0.1 therefore gives a negative fraction and extrapolates beyond the
            // 0.1 row. For 0.05 the fraction is (0.05 - 0.1) / 0.1 = -0.5.
            if (debioran >= 0.001 && debioran < 0.2)
            {
                debioran1 = 0.1;
                debioran2 = 0.2;
            }
            else if (debioran >= 0.2 && debioran < 0.3)
            {
                debioran1 = 0.2;
                debioran2 = 0.3;
            }

            else if (debioran >= 0.3 && debioran < 0.4)
            {
                debioran1 = 0.3;
                debioran2 = 0.4;
            }

            else if (debioran >= 0.4 && debioran < 0.5)
            {
                debioran1 = 0.4;
                debioran2 = 0.5;
            }

            else if (debioran >= 0.5 && debioran < 0.6)
            {
                debioran1 = 0.5;
                debioran2 = 0.6;
            }
            else if (debioran >= 0.6 && debioran < 0.7)
            {
                debioran1 = 0.6;
                debioran2 = 0.7;
            }

            else if (debioran >= 0.7 && debioran < 0.8)
            {
                debioran1 = 0.7;
                debioran2 = 0.8;
            }

            else if (debioran >= 0.8 && debioran <= 0.9)
            {
                // Closed at 0.9, unlike the others, so debioran 0.9 is accepted and gives a
                // fraction of 1. The result then lies on the T3/T4 line of the 0.8 rows.
                debioran1 = 0.8;
                debioran2 = 0.9;
            }

            // Rows are keyed on the lower bounds only, compared with == against the same literals
            // the bracketing step stored, so the exact match holds in binary floating point. The
            // ifs are separate, but each pair of lower bounds appears once, so at most one row
            // assigns. When none does, T1–T4 stay 0.
            if (hizoran1 == 0.2 && debioran1 == 0.1)
            {
                T1 = 0.91;
                T2 = 0.81;
                T3 = 0.8;
                T4 = 0.79;
            }
            // Neighbouring cells share corners here. T3 and T4 of the (0.2, 0.1) row, 0.8 and
            // 0.79, are T1 and T2 of this row, and its T2 of 0.81 is T1 of the (0.4, 0.1) row. The
            // result therefore does not jump across those cell edges.
            if (hizoran1 == 0.2 && debioran1 == 0.2)
            {
                T1 = 0.8;
                T2 = 0.79;
                T3 = 0.72;
                T4 = 0.71;
            }
            if (hizoran1 == 0.2 && debioran1 == 0.3)
            {
                T1 = 0.72;
                T2 = 0.71;
                T3 = 0.6;
                T4 = 0.6;
            }
            // From debioran 0.4 up to 0.8, the 0.2 rows have T1 equal to T2 and T3 equal to T4.
            // Inside those cells the result changes only with debioran, not with hizoran.
            if (hizoran1 == 0.2 && debioran1 == 0.4)
            {
                T1 = 0.6;
                T2 = 0.6;
                T3 = 0.7;
                T4 = 0.7;
            }
            if (hizoran1 == 0.2 && debioran1 == 0.5)
            {
                T1 = 0.7;
                T2 = 0.7;
                T3 = 0.8;
                T4 = 0.8;
            }
            if (hizoran1 == 0.2 && debioran1 == 0.6)
            {
                T1 = 0.8;
                T2 = 0.8;
                T3 = 0.85;
                T4 = 0.85;
            }
            if (hizoran1 == 0.2 && debioran1 == 0.7)
            {
                T1 = 0.85;
                T2 = 0.85;
                T3 = 1;
                T4 = 1;
            }
            if (hizoran1 == 0.2 && debioran1 == 0.8)
            {
                T1 = 1;
                T2 = 1;
                T3 = 1.1;
                T4 = 1.1;
            }
            if (hizoran1 == 0.4 && debioran1 == 0.1)
            {
                T1 = 0.81;
                T2 = 0.77;
                T3 = 0.79;
                T4 = 0.72;
            }
            if (hizoran1 == 0.4 && debioran1 == 0.2)
            {
                T1 = 0.79;
                T2 = 0.72;
                T3 = 0.71;
                T4 = 0.70;
            }
            if (hizoran1 == 0.4 && debioran1 == 0.3)
            {
                T1 = 0.71;
                T2 = 0.70;
                T3 = 0.6;
                T4 = 0.6;
            }
            if (hizoran1 == 0.4 && debioran1 == 0.4)
            {
                T1 = 0.6;
                T2 = 0.6;
                T3 = 0.7;
                T4 = 0.7;
            }
            if (hizoran1 == 0.4 && debioran1 == 0.5)
            {
                T1 = 0.7;
                T2 = 0.7;
                T3 = 0.8;
                T4 = 0.8;
            }
            if (hizoran1 == 0.4 && debioran1 == 0.6)
            {
                T1 = 0.8;
                T2 = 0.8;
                T3 = 0.85;
                T4 = 0.85;
            }
            if (hizoran1 == 0.4 && debioran1 == 0.7)
            {
                T1 = 0.85;
                T2 = 0.85;
                T3 = 1;
                T4 = 1;
            }
            if (hizoran1 == 0.4 && debioran1 == 0.8)
            {
                T1 = 1;
                T2 = 1;
                T3 = 1.1;
                T4 = 1.1;
            }
            if (hizoran1 == 0.6 && debioran1 == 0.1)
            {
                T1 = 0.77;
                T2 = 0.78;
                T3 = 0.72;
                T4 = 0.73;
            }
            if (hizoran1 == 0.6 && debioran1 == 0.2)
            {
                T1 = 0.72;
                T2 = 0.73;
                T3 = 0.7;
                T4 = 0.69;
            }
            if (hizoran1 == 0.6 && debioran1 == 0.3)
            {
                T1 = 0.7;
                T2 = 0.69;
                T3 = 0.6;
                T4 = 0.66;
            }
            if (hizoran1 == 0.6 && debioran1 == 0.4)
            {
                T1 = 0.6;
                T2 = 0.66;
                T3 = 0.7;
                T4 = 0.7;
            }
            if (hizoran1 == 0.6 && debioran1 == 0.5)
            {
                T1 = 0.7;
                T2 = 0.7;
                T3 = 0.8;
                T4 = 0.8;
            }
            if (hizoran1 == 0.6 && debioran1 == 0.6)
            {
                T1 = 0.8;
                T2 = 0.8;
                T3 = 0.85;
                T4 = 0.85;
            }
            if (hizoran1 == 0.6 && debioran1 == 0.7)
            {
                T1 = 0.85;
                T2 = 0.85;
                T3 = 1;
                T4 = 1;
            }
            if (hizoran1 == 0.6 && debioran1 == 0.8)
            {
                T1 = 1;
                T2 = 1;
                T3 = 1.1;
                T4 = 1.1;
            }
            if (hizoran1 == 0.8 && debioran1 == 0.1)
            {
                T1 = 0.78;
                T2 = 0.78;
                T3 = 0.73;
                T4 = 0.98;
            }
            if (hizoran1 == 0.8 && debioran1 == 0.2)
            {
                T1 = 0.73;
                T2 = 0.98;
                T3 = 0.69;
                T4 = 0.85;
            }
            if (hizoran1 == 0.8 && debioran1 == 0.3)
            {
                T1 = 0.69;
                T2 = 0.85;
                T3 = 0.66;
                T4 = 0.79;
            }
            if (hizoran1 == 0.8 && debioran1 == 0.4)
            {
                T1 = 0.66;
                T2 = 0.79;
                T3 = 0.7;
                T4 = 0.74;
            }
            if (hizoran1 == 0.8 && debioran1 == 0.5)
            {
                T1 = 0.7;
                T2 = 0.74;
                T3 = 0.8;
                T4 = 0.8;
            }
            if (hizoran1 == 0.8 && debioran1 == 0.6)
            {
                T1 = 0.8;
                T2 = 0.8;
                T3 = 0.85;
                T4 = 0.85;
            }
            if (hizoran1 == 0.8 && debioran1 == 0.7)
            {
                T1 = 0.85;
                T2 = 0.85;
                T3 = 1;
                T4 = 1;
            }
            if (hizoran1 == 0.8 && debioran1 == 0.8)
            {
                T1 = 1;
                T2 = 1;
                T3 = 1.10;
                T4 = 1.10;
            }
            // Worked example for this row: hizoran 1.1 and debioran 0.15 give fractions 0.5 and
            // 0.5. The 0.1 line is 0.78 + 0.5 × 0.12 = 0.84, the 0.2 line is 0.98 + 0.5 × 0.13 =
            // 1.045, and surkat is 0.84 + 0.5 × 0.205 = 0.9425.
            if (hizoran1 == 1 && debioran1 == 0.1)
            {
                T1 = 0.78;
                T2 = 0.90;
                T3 = 0.98;
                T4 = 1.11;
            }
            if (hizoran1 == 1 && debioran1 == 0.2)
            {
                T1 = 0.98;
                T2 = 1.11;
                T3 = 0.85;
                T4 = 1.16;
            }
            if (hizoran1 == 1 && debioran1 == 0.3)
            {
                T1 = 0.85;
                T2 = 1.16;
                T3 = 0.79;
                T4 = 1.23;
            }
            if (hizoran1 == 1 && debioran1 == 0.4)
            {
                T1 = 0.79;
                T2 = 1.23;
                T3 = 0.74;
                T4 = 1.03;
            }
            if (hizoran1 == 1 && debioran1 == 0.5)
            {
                T1 = 0.74;
                T2 = 1.03;
                T3 = 0.8;
                T4 = 0.86;
            }
            if (hizoran1 == 1 && debioran1 == 0.6)
            {
                T1 = 0.8;
                T2 = 0.86;
                T3 = 0.85;
                T4 = 0.85;
            }
            if (hizoran1 == 1 && debioran1 == 0.7)
            {
                T1 = 0.85;
                T2 = 0.85;
                T3 = 1;
                T4 = 1;
            }
            if (hizoran1 == 1 && debioran1 == 0.8)
            {
                T1 = 1;
                T2 = 1;
                T3 = 1.10;
                T4 = 1.10;
            }
            if (hizoran1 == 1.2 && debioran1 == 0.1)
            {
                T1 = 0.90;
                T2 = 1.19;
                T3 = 1.11;
                T4 = 1.22;
            }
            if (hizoran1 == 1.2 && debioran1 == 0.2)
            {
                T1 = 1.11;
                T2 = 1.22;
                T3 = 1.16;
                T4 = 1.26;
            }
            if (hizoran1 == 1.2 && debioran1 == 0.3)
            {
                T1 = 1.16;
                T2 = 1.26;
                T3 = 1.23;
                T4 = 1.29;
            }
            if (hizoran1 == 1.2 && debioran1 == 0.4)
            {
                T1 = 1.23;
                T2 = 1.29;
                T3 = 1.03;
                T4 = 1.54;
            }
            if (hizoran1 == 1.2 && debioran1 == 0.5)
            {
                T1 = 1.03;
                T2 = 1.54;
                T3 = 0.86;
                T4 = 1.25;
            }
            if (hizoran1 == 1.2 && debioran1 == 0.6)
            {
                T1 = 0.86;
                T2 = 1.25;
                T3 = 0.85;
                T4 = 0.92;
            }
            if (hizoran1 == 1.2 && debioran1 == 0.7)
            {
                T1 = 0.85;
                T2 = 0.92;
                T3 = 1;
                T4 = 1;
            }
            if (hizoran1 == 1.2 && debioran1 == 0.8)
            {
                T1 = 1;
                T2 = 1;
                T3 = 1.10;
                T4 = 1.10;
            }
            if (hizoran1 == 1.4 && debioran1 == 0.1)
            {
                T1 = 1.19;
                T2 = 1.35;
                T3 = 1.22;
                T4 = 1.42;
            }
            if (hizoran1 == 1.4 && debioran1 == 0.2)
            {
                T1 = 1.22;
                T2 = 1.42;
                T3 = 1.26;
                T4 = 1.55;
            }
            if (hizoran1 == 1.4 && debioran1 == 0.3)
            {
                T1 = 1.26;
                T2 = 1.55;
                T3 = 1.29;
                T4 = 1.59;
            }
            if (hizoran1 == 1.4 && debioran1 == 0.4)
            {
                T1 = 1.29;
                T2 = 1.59;
                T3 = 1.54;
                T4 = 1.63;
            }
            if (hizoran1 == 1.4 && debioran1 == 0.5)
            {
                T1 = 1.54;
                T2 = 1.63;
                T3 = 1.25;
                T4 = 1.50;
            }
            if (hizoran1 == 1.4 && debioran1 == 0.6)
            {
                T1 = 1.25;
                T2 = 1.50;
                T3 = 0.92;
                T4 = 1.31;
            }
            if (hizoran1 == 1.4 && debioran1 == 0.7)
            {
                T1 = 0.92;
                T2 = 1.31;
                T3 = 1;
                T4 = 1.09;
            }
            if (hizoran1 == 1.4 && debioran1 == 0.8)
            {
                T1 = 1;
                T2 = 1.09;
                T3 = 1.10;
                T4 = 1.10;
            }
            if (hizoran1 == 1.6 && debioran1 == 0.1)
            {
                T1 = 1.35;
                T2 = 1.44;
                T3 = 1.42;
                T4 = 1.50;
            }
            if (hizoran1 == 1.6 && debioran1 == 0.2)
            {
                T1 = 1.42;
                T2 = 1.50;
                T3 = 1.55;
                T4 = 1.75;
            }
            if (hizoran1 == 1.6 && debioran1 == 0.3)
            {
                T1 = 1.55;
                T2 = 1.75;
                T3 = 1.59;
                T4 = 1.74;
            }
            if (hizoran1 == 1.6 && debioran1 == 0.4)
            {
                T1 = 1.59;
                T2 = 1.74;
                T3 = 1.63;
                T4 = 1.72;
            }
            if (hizoran1 == 1.6 && debioran1 == 0.5)
            {
                T1 = 1.63;
                T2 = 1.72;
                T3 = 1.50;
                T4 = 2.24;
            }
            if (hizoran1 == 1.6 && debioran1 == 0.6)
            {
                T1 = 1.50;
                T2 = 2.24;
                T3 = 1.31;
                T4 = 1.63;
            }
            if (hizoran1 == 1.6 && debioran1 == 0.7)
            {
                T1 = 1.31;
                T2 = 1.63;
                T3 = 1.09;
                T4 = 1.40;
            }
            // This last row also serves the top edges. With hizoran 1.8 and debioran 0.9 both
            // fractions are 1, and surkat reduces to T4, 1.17 up to rounding.
            if (hizoran1 == 1.6 && debioran1 == 0.8)
            {
                T1 = 1.09;
                T2 = 1.40;
                T3 = 1.10;
                T4 = 1.17;
            }
            // With h = (hizoran - hizoran1) / (hizoran2 - hizoran1) and d = (debioran - debioran1)
            // / (debioran2 - debioran1), A = T1 + h(T2 - T1) and B = T3 + h(T4 - T3) interpolate
            // along hizoran on the two debioran lines, and surkat = A + d(B - A). Example: hizoran
            // 0.5 and debioran 0.25 select the (0.4, 0.2) row, h = d = 0.5, A = 0.755, B = 0.705
            // and surkat = 0.73.
            surkat = ((debioran - debioran1) / (debioran2 - debioran1)) * (T3 + (((hizoran - hizoran1) / (hizoran2 - hizoran1)) * (T4 - T3) - (T1 + ((hizoran - hizoran1) / (hizoran2 - hizoran1)) * (T2 - T1)))) + (T1 + ((hizoran - hizoran1) / (hizoran2 - hizoran1)) * (T2 - T1));
        }
    }
}
