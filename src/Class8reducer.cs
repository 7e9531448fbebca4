/*
 * Works out surkat by bilinear interpolation in a table indexed by alanoran and alfa, entirely
 * inside the constructor. It brackets each input between two uneven grid lines: 2, 4, 6 and 10 for
 * alanoran; 10, 15, 40, 50, 60, 90, 120, 150 and 180 for alfa. It then loads the four corners of
 * that cell into T1–T4 and blends them. Callers read the result and the chosen bounds from the
 * public fields.
 */
namespace DuctCalculation20201219
{
    public class Class8reducer
    {
        /// <summary>
        /// Enclosing alanoran grid lines. They stay 0 when alanoran is below 0.01 or at least 10.
        /// </summary>
        public double alanoran1;
        public double alanoran2;
        /// <summary>
        /// Enclosing alfa grid lines. They stay 0 when alfa is below 0.01 or at least 180.
        /// </summary>
        public double alfa1;
        public double alfa2;
        public double surkat;
        /// <summary>
        /// Cell corners: T1 at (alanoran1, alfa1), T2 at (alanoran2, alfa1), T3 at (alanoran1,
        /// alfa2), T4 at (alanoran2, alfa2).
        /// </summary>
        public double T1;
        public double T2;
        public double T3;
        public double T4;

        public Class8reducer(double alanoran, double alfa)
        {
            // The lowest interval starts at 0.01 but its lower grid line is 2, so alanoran under 2
            // extrapolates; alanoran 1 gives the fraction (1 - 2) / 2 = -0.5. The checks are
            // separate ifs, but their intervals do not overlap.
            if (alanoran >= 0.01 && alanoran < 4)
            {
                alanoran1 = 2;
                alanoran2 = 4;
            }
            if (alanoran >= 4 && alanoran < 6)
            {
                alanoran1 = 4;
                alanoran2 = 6;
            }
            if (alanoran >= 6 && alanoran < 10)
            {
                alanoran1 = 6;
                alanoran2 = 10;
            }

            // Likewise alfa under 10 extrapolates; alfa 5 gives (5 - 10) / 5 = -1.
            if (alfa >= 0.01 && alfa < 15)
            {
                alfa1 = 10;
                alfa2 = 15;
            }
            if (alfa >= 15 && alfa < 40)
            {
                alfa1 = 15;
                alfa2 = 40;
            }
            if (alfa >= 40 && alfa < 50)
            {
                alfa1 = 40;
                alfa2 = 50;
            }
            if (alfa >= 50 && alfa < 60)
            {
                alfa1 = 50;
                alfa2 = 60;
            }
            if (alfa >= 60 && alfa < 90)
            {
                alfa1 = 60;
                alfa2 = 90;
            }
            if (alfa >= 90 && alfa < 120)
            {
                alfa1 = 90;
                alfa2 = 120;
            }
            if (alfa >= 120 && alfa < 150)
            {
                alfa1 = 120;
                alfa2 = 150;
            }
            if (alfa >= 150 && alfa < 180)
            {
                alfa1 = 150;
                alfa2 = 180;
            }

            // Rows match on lower bounds only. If either bound stayed 0, no row fires and T1–T4
            // remain 0.
            if (alanoran1 == 2 && alfa1 == 10)
            {
                T1 = 0.05;
                T2 = 0.05;
                T3 = 0.05;
                T4 = 0.04;
            }
            if (alanoran1 == 2 && alfa1 == 15)
            {
                T1 = 0.05;
                T2 = 0.04;
                T3 = 0.05;
                T4 = 0.04;
            }
            if (alanoran1 == 2 && alfa1 == 40)
            {
                T1 = 0.05;
                T2 = 0.04;
                T3 = 0.06;
                T4 = 0.07;
            }
            if (alanoran1 == 2 && alfa1 == 50)
            {
                T1 = 0.06;
                T2 = 0.07;
                T3 = 0.06;
                T4 = 0.07;
            }
            if (alanoran1 == 2 && alfa1 == 60)
            {
                T1 = 0.06;
                T2 = 0.07;
                T3 = 0.12;
                T4 = 0.17;
            }
            if (alanoran1 == 2 && alfa1 == 90)
            {
                T1 = 0.12;
                T2 = 0.17;
                T3 = 0.18;
                T4 = 0.27;
            }
            if (alanoran1 == 2 && alfa1 == 120)
            {
                T1 = 0.18;
                T2 = 0.27;
                T3 = 0.24;
                T4 = 0.35;
            }
            if (alanoran1 == 2 && alfa1 == 150)
            {
                T1 = 0.24;
                T2 = 0.35;
                T3 = 0.26;
                T4 = 0.41;
            }
            if (alanoran1 == 4 && alfa1 == 10)
            {
                T1 = 0.05;
                T2 = 0.05;
                T3 = 0.04;
                T4 = 0.04;
            }
            if (alanoran1 == 4 && alfa1 == 15)
            {
                T1 = 0.04;
                T2 = 0.04;
                T3 = 0.04;
                T4 = 0.04;
            }
            if (alanoran1 == 4 && alfa1 == 40)
            {
                T1 = 0.04;
                T2 = 0.04;
                T3 = 0.07;
                T4 = 0.07;
            }
            if (alanoran1 == 4 && alfa1 == 50)
            {
                T1 = 0.07;
                T2 = 0.07;
                T3 = 0.07;
                T4 = 0.07;
            }
            if (alanoran1 == 4 && alfa1 == 60)
            {
                T1 = 0.07;
                T2 = 0.07;
                T3 = 0.17;
                T4 = 0.18;
            }
            if (alanoran1 == 4 && alfa1 == 90)
            {
                T1 = 0.17;
                T2 = 0.18;
                T3 = 0.27;
                T4 = 0.28;
            }
            if (alanoran1 == 4 && alfa1 == 120)
            {
                T1 = 0.27;
                T2 = 0.28;
                T3 = 0.35;
                T4 = 0.36;
            }
            if (alanoran1 == 4 && alfa1 == 150)
            {
                T1 = 0.35;
                T2 = 0.36;
                T3 = 0.41;
                T4 = 0.42;
            }
            if (alanoran1 == 6 && alfa1 == 10)
            {
                T1 = 0.05;
                T2 = 0.05;
                T3 = 0.04;
                T4 = 0.05;
            }
            if (alanoran1 == 6 && alfa1 == 15)
            {
                T1 = 0.04;
                T2 = 0.05;
                T3 = 0.04;
                T4 = 0.05;
            }
            if (alanoran1 == 6 && alfa1 == 40)
            {
                T1 = 0.04;
                T2 = 0.05;
                T3 = 0.07;
                T4 = 0.08;
            }
            if (alanoran1 == 6 && alfa1 == 50)
            {
                T1 = 0.07;
                T2 = 0.08;
                T3 = 0.07;
                T4 = 0.08;
            }
            if (alanoran1 == 6 && alfa1 == 60)
            {
                T1 = 0.07;
                T2 = 0.08;
                T3 = 0.18;
                T4 = 0.19;
            }
            if (alanoran1 == 6 && alfa1 == 90)
            {
                T1 = 0.18;
                T2 = 0.19;
                T3 = 0.28;
                T4 = 0.29;
            }
            if (alanoran1 == 6 && alfa1 == 120)
            {
                T1 = 0.28;
                T2 = 0.29;
                T3 = 0.36;
                T4 = 0.37;
            }
            if (alanoran1 == 6 && alfa1 == 150)
            {
                T1 = 0.36;
                T2 = 0.37;
                T3 = 0.42;
                T4 = 0.43;
            }
            // With fractions a along alanoran and f along alfa, surkat = A + f(B - A), where A =
            // T1 + a(T2 - T1) and B = T3 + a(T4 - T3). Example: alanoran 5 and alfa 75 use the (4,
            // 60) row with a = f = 0.5, so A = 0.07, B = 0.175 and surkat = 0.1225. If either
            // input is out of range, the corners are 0 and a zero-width division gives infinity or
            // NaN; multiplying that by 0 makes surkat NaN.
            surkat = (((alfa - alfa1) / (alfa2 - alfa1)) * (T3 + (((alanoran - alanoran1) / (alanoran2 - alanoran1)) * (T4 - T3) - (T1 + ((alanoran - alanoran1) / (alanoran2 - alanoran1)) * (T2 - T1))))) + (T1 + ((alanoran - alanoran1) / (alanoran2 - alanoran1)) * (T2 - T1));
        }
    }
}
