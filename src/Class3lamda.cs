/*
 * Computes lamda by taking four corner values from a fixed grid and interpolating between them
 * bilinearly. All the work happens in the constructor. A long if/else-if chain keyed on the exact
 * pair (re1, eEb1) assigns L1 through L4, and one closing formula blends them at the query point
 * (re, eEb) over the spans re1 to re2 and eEb1 to eEb2. In the stored data, L2 and L3 of a row
 * repeat L1 of the next row along re1 and along eEb1, so each row describes one grid cell. Callers
 * read the public fields after construction.
 */
namespace DuctCalculation20201219
{
    /// <summary>
    /// Each instance holds one result. All values are fixed inside the constructor and exposed as
    /// public fields, and there are no other members to call. To evaluate another point, construct
    /// a new instance; assigning to the fields afterwards does not recompute lamda.
    /// </summary>
    public class Class3lamda
    {
        /// <summary>
        /// Value at the cell's own corner (re1, eEb1). When re equals re1 and eEb equals eEb1, both
        /// interpolation weights are zero and lamda comes out as exactly L1. For re1 = 4000 and
        /// eEb1 = 0.0001 that is 0.0419.
        /// </summary>
        public double L1;
        /// <summary>
        /// Value at the corner reached by stepping along re1 only. In the data it repeats L1 of the
        /// next re1 group with the same eEb1: L2 of (4000, 0.0001) is 0.0387, which is L1 of (5000,
        /// 0.0001). The formula weights it by (re - re1) / (re2 - re1).
        /// </summary>
        public double L2;
        /// <summary>
        /// Value at the corner reached by stepping along eEb1 only. It matches L1 of the next eEb1
        /// row for the same re1, so L3 of (4000, 0.0001) is 0.0424, the L1 of (4000, 0.0002). The
        /// formula pairs it with L4 to form the upper edge of the cell.
        /// </summary>
        public double L3;
        /// <summary>
        /// Value at the diagonal corner, matching L1 of the row one step along both keys: L4 of
        /// (4000, 0.0001) is 0.0392, which is L1 of (5000, 0.0002). It affects lamda only when both
        /// interpolation weights are non-zero.
        /// </summary>
        public double L4;
        /// <summary>
        /// Sole computed output, assigned once by the last statement of the constructor. The
        /// formula divides by (re2 - re1) and (eEb2 - eEb1) in double arithmetic, so a zero span
        /// leaves NaN or an infinity here rather than throwing.
        /// </summary>
        public double lamda;

    /// <summary>
    /// re1 and eEb1 choose the grid row, re2 and eEb2 serve only as the far ends of the
    /// interpolation spans, and re and eEb are the point evaluated. Nothing checks that re2 and
    /// eEb2 are the grid values the row's L2, L3 and L4 belong to. Any other span still runs and
    /// interpolates toward the stored corners over that span. No argument is validated, and the
    /// double arithmetic here does not throw.
    /// </summary>
    public Class3lamda(double re1, double re2, double eEb1, double eEb2, double eEb, double re)
    {
            if(re1 == 0)
            {
                L1 = 0;
                L2 = 0;
        }


            if(eEb1==0)
            {
                L1 = 0;
                L3 = 0;
            }


            // Start of the row lookup. Every test uses == on doubles, so a key matches only when
            // it is the very same double as the literal. A value one bit away, or one lying
            // between grid points, matches no block and drops to the final else. Blocks run
            // through re1 from 360 up to 100000000 in ascending order and, within each re1,
            // through eEb1 from 0.00001 up to 0.05. The first block whose pair matches assigns all
            // four fields, and no later test runs.
            if (re1==360&&eEb1==0.00001)
            {
            // Every 360 row stores the same four values whatever eEb1 is, with L1 equal to L3 and
            // L2 equal to L4. The upper and lower edges of the cell therefore coincide and eEb has
            // no effect. Example: re1 = 360, re2 = 1000 and re = 680 give a weight of 0.5, so
            // lamda = 0.1 + 0.5 × (0.0715 − 0.1) = 0.08575 for any eEb inside a non-zero span.
            L1=0.1;
                    L2=0.0715;
                    L3 = 0.1;
                    L4=0.0715;
           }
            else if(re1 == 360 && eEb1 == 0.00005)
            {
            // Identical to the row above. The 360 rows repeat so that every listed eEb1 finds a
            // block; an unlisted eEb1 would fall to the final else and get 0.0727 instead of these
            // values. Changing a number here affects only callers that pass this exact eEb1.
            L1 = 0.1;
                L2 = 0.0715;
                L3 = 0.1;
                L4 = 0.0715;
        }
            else if (re1 == 360 && eEb1 == (0.0001))
            {
            L1 = 0.1;
                    L2 = 0.0715;
                    L3 = 0.1;
                    L4 = 0.0715;
        }
            else if (re1 == 360 && eEb1 == (0.0002))
            {
            L1 = 0.1;
                        L2 = 0.0715;
                        L3 = 0.1;
                        L4 = 0.0715;
        }
            else if (re1 == 360 && eEb1 == (0.0004))
            {
            L1 = 0.1;
                    L2 = 0.0715;
                    L3 = 0.1;
                    L4 = 0.0715;
        }
            else if (re1 == 360 && eEb1 == (0.0006))
            {
            L1 = 0.1;
                        L2 = 0.0715;
                        L3 = 0.1;
                        L4 = 0.0715;
        }
            else if (re1 == 360 && eEb1 == 0.001)
            {
            L1 = 0.1;
                    L2 = 0.0715;
                    L3 = 0.1;
                    L4 = 0.0715;
        }
            else if (re1 == 360 && eEb1 == 0.002)
            {
            L1 = 0.1;
                    L2 = 0.0715;
                    L3 = 0.1;
                    L4 = 0.0715;
        }
            else if (re1 == 360 && eEb1 == 0.004)
            {
            L1 = 0.1;
                    L2 = 0.0715;
                    L3 = 0.1;
                    L4 = 0.0715;
        }
            else if (re1  == 360 && eEb1 == 0.006)
            {
            L1 = 0.1;
                    L2 = 0.0715;
                    L3 = 0.1;
                    L4 = 0.0715;
        }
            else if (re1 ==360 && eEb1 == 0.008)
            {
            L1 = 0.1;
                        L2 = 0.0715;
                        L3 = 0.1;
                        L4 = 0.0715;
        }
            else if (re1 == 360 && eEb1 == 0.01)
            {
                        // Another identical 360 row. Because L1 and L3 are both 0.1, lamda at re =
                        // re1 is 0.1 regardless of eEb1 or eEb, and at re = re2 it is 0.0715,
                        // again for any eEb.
                        L1 = 0.1;
                        L2 = 0.0715;
                        L3 = 0.1;
                        L4 = 0.0715;
           }
            else if(re1 == 360 && eEb1 == 0.015)
            {
                        L1 = 0.1;
                        L2 = 0.0715;
                        L3 = 0.1;
                        L4 = 0.0715;
        }
            else if (re1 == 360 && eEb1 == (0.02))
            {
            L1 = 0.1;
                    L2 = 0.0715;
                    L3 = 0.1;
                    L4 = 0.0715;
        }
            else if (re1 == 360 && eEb1 == (0.03))
            {
            L1 = 0.1;
                    L2 = 0.0715;
                    L3 = 0.1;
                    L4 = 0.0715;
        }
            else if (re1 == 360 && eEb1 == (0.04))
            {L1 = 0.1;
            L2 = 0.0715;
            L3 = 0.1;
            L4 = 0.0715;
        }
            else if(re1 == 360 && eEb1 == (0.05))
            {L1 = 0.1;
            // Last 360 row. Its opening brace carries the L1 assignment, so all four fields are
            // still set. The chain moves on to re1 = 1000 next, whose L1 of 0.0715 equals the L2
            // stored here.
            L2 = 0.0715;
            L3 = 0.1;
            L4 = 0.0715;
        }
            else if (re1==1000 && eEb1 == 0.00001)
            {
            // The 1000 rows start at 0.0715, the L2 of the 360 rows, so lamda is continuous across
            // re = 1000. A 360 row with re2 = 1000, evaluated at re = 1000, gives weight 1 and
            // returns L2 = 0.0715. A 1000 row at re = re1 gives weight 0 and returns L1 = 0.0715.
            // As with 360, every 1000 row is the same and eEb drops out.
            L1 = 0.0715;
                    L2 = 0.034;
                    L3 = 0.0715;
                    L4 = 0.034;
        }
            else if (re1 == 1000 && eEb1 == (0.00005))
            {
            L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
        }
            else if(re1 == 1000 && eEb1 == 0.0001)
            {
                        // Same values again. At re = re2 = 2000 the 1000 rows return 0.034, which
                        // is the L1 stored in every 2000 row, so results agree on both sides of
                        // that boundary.
                        L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
                    }
            else if (re1 == 1000 && eEb1 == 0.0002)
            {
            L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
        }
            else if(re1 == 1000 && eEb1 == 0.0004)
            {
                        L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
        }
            else if (re1 == 1000 && eEb1 == 0.0006)
            {
            L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
        }
            else if (re1 == 1000 && eEb1 == 0.001)
            {
            // Worked case: re1 = 1000, re2 = 2000 and re = 1250 give a weight of 0.25. Then lamda
            // = 0.0715 + 0.25 × (0.034 − 0.0715) = 0.0715 − 0.009375 = 0.062125.
            L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
                        }
            else if (re1 == 1000 && eEb1 == 0.002)
            {
            L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
        }
            else if (re1 == 1000 && eEb1 == 0.004)
            {
                        L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
        }
            else if (re1 == 1000 && eEb1 == 0.006)
            {
            L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
        }
            else if (re1 == 1000 && eEb1 == 0.008)
            {
                        L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
        }
            else if (re1 == 1000 && eEb1 == 0.01)
            {
            L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
        }
            else if (re1 == 1000 && eEb1 == 0.015)
            {
            L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
        }
            else if (re1 == 1000 && eEb1 == 0.02)
            {
            L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
        }
            else if (re1 == 1000 && eEb1 == 0.03)
            {
            L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
        }
            else if (re1 == 1000 && eEb1 == 0.04)
            {
                        L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
        }
            else if (re1 == 1000 && eEb1 == 0.05)
            {
            L1 = 0.0715;
                        L2 = 0.034;
                        L3 = 0.0715;
                        L4 = 0.034;
        }
            else if (re1 == 2000 && eEb1 == 0.00001)
            {
                        // The 2000 rows also ignore eEb1 and pair L1 with L3 and L2 with L4.
                        // Worked case: re1 = 2000, re2 = 3000 and re = 2500 give a weight of 0.5,
                        // so lamda = 0.034 + 0.5 × (0.0229 − 0.034) = 0.02845 for any eEb.
                        L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.00005)
            {
                        L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.0001)
            {
                        L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.0002)
            {
                        L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.0004)
            {
                        // A quarter of the way along the re span, for example re = 2250 with re2 =
                        // 3000, this row gives 0.034 + 0.25 × (−0.0111) = 0.031225, the same for
                        // any eEb.
                        L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.0006)
            {
            L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.001)
            {
            L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.002)
            {
                        L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.004)
            {
                        L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.006)
            {
            L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.008)
            {
                        L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.01)
            {
                        // L2 and L4 here are 0.0229, which is the L1 of the 3000 rows, so moving
                        // re from 2000 to 3000 ends exactly where the next group begins.
                        L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.015)
            {
            L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.02)
            {
            L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.03)
            {
            L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.04)
            {
                        L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 == 2000 && eEb1 == 0.05)
            {
                        L1 = 0.034;
                        L2 = 0.0229;
                        L3 = 0.034;
                        L4 = 0.0229;
        }
            else if (re1 ==3000 && eEb1 == 0.00001)
            {
                        // From re1 = 3000 on, rows begin to depend on eEb1. In all 3000 rows L1
                        // and L3 stay at 0.0229, so at re = re1 the result is 0.0229 for any eEb.
                        // Only L2 and L4, the corners at re2, change with eEb1. In this first row
                        // they are equal, so eEb still has no effect.
                        L1 = 0.0229;
                        L2 = 0.0419;
                        L3 = 0.0229;
                        L4 = 0.0419;
        }
            else if (re1 == 3000 && eEb1 == 0.00005)
            {
            L1 = 0.0229;
                        L2 = 0.0419;
                        L3 = 0.0229;
                        L4 = 0.0419;
        }
            else if (re1 == 3000 && eEb1 == 0.0001)
            {
            // Here L2 and L4 differ, so both weights matter. Worked case: re1 = 3000, re2 = 4000,
            // re = 3500, eEb1 = 0.0001, eEb2 = 0.0002, eEb = 0.00015. The lower edge gives 0.0229
            // + 0.5 × 0.019 = 0.0324 and the upper edge 0.0229 + 0.5 × 0.0195 = 0.03265. Then
            // lamda = 0.0324 + 0.5 × 0.00025 = 0.032525.
            L1 = 0.0229;
                        L2 = 0.0419;
                        L3 = 0.0229;
                        L4 = 0.0424;
        }
            else if (re1 == 3000 && eEb1 == 0.0002)
            {
                        L1 = 0.0229;
                        L2 = 0.0424;
                        L3 = 0.0229;
                        L4 = 0.0424;
        }
            else if (re1 == 3000 && eEb1 == 0.0004)
            {
            L1 = 0.0229;
                        L2 = 0.0424;
                        L3 = 0.0229;
                        L4 = 0.043;
        }
            else if (re1 == 3000 && eEb1 == 0.0006)
            {
                        // Within the 3000 rows each L2 repeats the L4 of the row before it, so
                        // 0.043 here is the L4 of the 0.0004 row. Changing one of a pair without
                        // the other makes lamda differ on the two sides of this eEb1 whenever re
                        // is above re1.
                        L1 = 0.0229;
                        L2 = 0.043;
                        L3 = 0.0229;
                        L4 = 0.0442;
        }
            else if (re1 == 3000 && eEb1 == 0.001)
            {
                        L1 = 0.0229;
                        L2 = 0.0442;
                        L3 = 0.0229;
                        L4 = 0.0448;
        }
            else if (re1 == 3000 && eEb1 == 0.002)
            {
            L1 = 0.0229;
                        L2 = 0.0448;
                        L3 = 0.0229;
                        L4 = 0.0455;
        }
            else if (re1 == 3000 && eEb1 == 0.004)
            {
            // Worked case at re = re2, where the re weight is 1: the lower edge is L2 = 0.0455 and
            // the upper edge is L4 = 0.0468. With eEb halfway to eEb2, lamda = 0.0455 + 0.5 ×
            // 0.0013 = 0.04615.
            L1 = 0.0229;
                        L2 = 0.0455;
                        L3 = 0.0229;
                        L4 = 0.0468;
        }
            else if (re1 == 3000 && eEb1 == 0.006)
            {
                        L1 = 0.0229;
                        L2 = 0.0468;
                        L3 = 0.0229;
                        L4 = 0.0477;
        }
            else if (re1 == 3000 && eEb1 == 0.008)
            {
                        L1 = 0.0229;
                        L2 = 0.0477;
                        L3 = 0.0229;
                        L4 = 0.0491;
        }
            else if (re1 ==3000 && eEb1 == 0.01)
            {
            L1 = 0.0229;
                        L2 = 0.0491;
                        L3 = 0.0229;
                        L4 = 0.053;
        }
            else if (re1 ==3000 && eEb1 == 0.015)
            {
                        L1 = 0.0229;
                        L2 = 0.053;
                        L3 = 0.0229;
                        L4 = 0.057;
        }
            else if (re1 == 3000 && eEb1 == 0.02)
            {
            // The values at re2 rise with eEb1 across the 3000 rows, from 0.0419 in the first row
            // to 0.0775 in the last. This row spans 0.057 to 0.0673 along the re2 edge while the
            // re1 edge stays at 0.0229.
            L1 = 0.0229;
                        L2 = 0.057;
                        L3 = 0.0229;
                        L4 = 0.0673;
        }
            else if (re1 == 3000 && eEb1 == 0.03)
            {
            L1 = 0.0229;
                        L2 = 0.0673;
                        L3 = 0.0229;
                        L4 = 0.0727;
        }
            else if (re1 == 3000 && eEb1 == 0.04)
            {
                        L1 = 0.0229;
                        L2 = 0.0727;
                        L3 = 0.0229;
                        L4 = 0.0775;
        }
            else if (re1 == 3000 && eEb1 == 0.05)
            {
            // Last 3000 row. L2 and L4 are both 0.0775 and L1 and L3 are both 0.0229, so the edges
            // match and eEb no longer changes lamda. With re halfway to re2 the result is 0.0229 +
            // 0.5 × 0.0546 = 0.0502.
            L1 = 0.0229;
                        L2 = 0.0775;
                        L3 = 0.0229;
                        L4 = 0.0775;
        }
            else if (re1 == 4000 && eEb1 == 0.00001)
            {
                        // First 4000 row. Its L1 of 0.0419 is the L2 of the first 3000 row. The
                        // 0.00001 and 0.00005 rows hold the same four numbers with L1 equal to L3,
                        // so eEb does not change lamda in either cell.
                        L1 = 0.0419;
                        L2 = 0.0387;
                        L3 = 0.0419;
                        L4 = 0.0387;
        }
            else if (re1 == 4000 && eEb1 == 0.00005)
            {
                        L1 = 0.0419;
                        L2 = 0.0387;
                        L3 = 0.0419;
                        L4 = 0.0387;
        }
            else if(re1 == 4000 && eEb1 == 0.0001)
            {
                        // Worked case for a cell where all four corners differ: re1 = 4000, re2 =
                        // 5000, re = 4500, eEb1 = 0.0001, eEb2 = 0.0002, eEb = 0.00015. The lower
                        // edge gives 0.0419 + 0.5 × (0.0387 − 0.0419) = 0.0403 and the upper edge
                        // 0.0424 + 0.5 × (0.0392 − 0.0424) = 0.0408. Then lamda = 0.0403 + 0.5 ×
                        // 0.0005 = 0.04055.
                        L1 = 0.0419;
                        L2 = 0.0387;
                        L3 = 0.0424;
                        L4 = 0.0392;
        }
            else if (re1 == 4000 && eEb1 == 0.0002)
            {
            L1 = 0.0424;
                        L2 = 0.0392;
                        L3 = 0.0424;
                        L4 = 0.0395;
        }
            else if (re1 == 4000 && eEb1 == 0.0004)
            {
                        L1 = 0.0424;
                        L2 = 0.0395;
                        L3 = 0.043;
                        L4 = 0.04;
        }
            else if (re1 == 4000 && eEb1 == 0.0006)
            {
            L1 = 0.043;
                        L2 = 0.04;
                        L3 = 0.0442;
                        L4 = 0.0411;
        }
            else if (re1 == 4000 && eEb1 == 0.001)
            {
            // At the far corner, with re = re2 = 5000 and eEb = eEb2 = 0.002, both weights are 1
            // and lamda is L4 = 0.0416. That is the same number the 5000 row for eEb1 = 0.002
            // returns at its own near corner as L1, so results agree where cells meet.
            L1 = 0.0442;
                        L2 = 0.0411;
                        L3 = 0.0448;
                        L4 = 0.0416;
        }
            else if (re1 == 4000 && eEb1 == 0.002)
            {
            L1 = 0.0448;
                        L2 = 0.0416;
                        L3 = 0.0455;
                        L4 = 0.0426;
        }
            else if (re1 == 4000 && eEb1 == 0.004)
            {
            L1 = 0.0455;
                        L2 = 0.0426;
                        L3 = 0.0468;
                        L4 = 0.0445;
        }
            else if (re1 == 4000 && eEb1 == 0.006)
            {
                        L1 = 0.0468;
                        L2 = 0.0445;
                        L3 = 0.0477;
                        L4 = 0.0458;
        }
            else if (re1 == 4000 && eEb1 == 0.008
)
            {
                        L1 = 0.0477;
                        L2 = 0.0458;
                        L3 = 0.0491;
                        L4 = 0.0475;
        }
            else if(re1 ==4000 && eEb1 == 0.01)
            {
            L1 = 0.0491;
                        L2 = 0.0475;
                        L3 = 0.053;
                        L4 = 0.05;
        }
            else if (re1 == 4000 && eEb1 == 0.015)
            {
                        // With re = re2 = 5000 and eEb = eEb1, this row returns L2 = 0.05, which
                        // is the L1 of the 5000 row for eEb1 = 0.015.
                        L1 = 0.053;
                        L2 = 0.05;
                        L3 = 0.057;
                        L4 = 0.0548;
        }
            else if (re1 == 4000 && eEb1 == 0.02)
            {
                        L1 = 0.057;
                        L2 = 0.0548;
                        L3 = 0.0673;
                        L4 = 0.0641;
        }
            else if (re1 == 4000 && eEb1 == 0.03)
            {
            // The weights are not clamped, so a query outside the cell extrapolates. With re = re1
            // and eEb = 0.05 but eEb2 = 0.04, the eEb weight is 2 and lamda = 0.0673 + 2 × (0.0727
            // − 0.0673) = 0.0781, above every value stored in this row.
            L1 = 0.0673;
                        L2 = 0.0641;
                        L3 = 0.0727;
                        L4 = 0.0702;
        }
            else if(re1 == 4000 && eEb1 == 0.04)
            {
            L1 = 0.0727;
                                L2 = 0.0702;
                                L3 = 0.0775;
                                L4 = 0.0762;
        }
            else if (re1 == 4000 && eEb1 == 0.05)
            {
            // Last 4000 row. L3 repeats L1 and L4 repeats L2, so eEb has no effect and the result
            // depends on re alone, running from 0.0775 at re1 to 0.0762 at re2.
            L1 = 0.0775;
                        L2 = 0.0762;
                        L3 = 0.0775;
                        L4 = 0.0762;
        }
            else if (re1 == 5000 && eEb1 == 0.00001)
            {
            // First 5000 row. L1 and L3 are equal but L2 (0.03) and L4 (0.0303) are not. eEb
            // therefore shifts lamda slightly once re moves above re1: at re = re2 the result goes
            // from 0.03 to 0.0303 as eEb goes from eEb1 to eEb2.
            L1 = 0.0387;
                        L2 = 0.03;
                        L3 = 0.0387;
                        L4 = 0.0303;
        }
            else if (re1 == 5000 && eEb1 == 0.00005)
            {
            L1 = 0.0387;
                        L2 = 0.0303;
                        L3 = 0.0387;
                        L4 = 0.0308;
        }
            else if (re1 == 5000 && eEb1 == 0.0001)
            {
                        L1 = 0.0387;
                        L2 = 0.0308;
                        L3 = 0.0392;
                        L4 = 0.0312;
        }
            else if (re1 == 5000 && eEb1 == 0.0002)
            {
                        L1 = 0.0392;
                        L2 = 0.0312;
                        L3 = 0.0395;
                        L4 = 0.0317;
        }
            else if (re1 == 5000 && eEb1 == 0.0004)
            {
            // Worked case with an uneven weight: re1 = 5000, re2 = 10000, re = 6000 gives 0.2. At
            // eEb = eEb1, lamda = 0.0395 + 0.2 × (0.0317 − 0.0395) = 0.0395 − 0.00156 = 0.03794.
            L1 = 0.0395;
                        L2 = 0.0317;
                        L3 = 0.04;
                        L4 = 0.0322;
        }
            else if (re1 == 5000 && eEb1 == 0.0006)
            {
                        L1 = 0.04;
                        L2 = 0.0322;
                        L3 = 0.0411;
                        L4 = 0.0338;
        }
            else if (re1 == 5000 && eEb1 == 0.001)
            {
            L1 = 0.0411;
                        L2 = 0.0338;
                        L3 = 0.0416;
                        L4 = 0.035;
        }
            else if (re1 == 5000 && eEb1 == 0.002)
            {
            L1 = 0.0416;
                        L2 = 0.035;
                        L3 = 0.0426;
                        L4 = 0.0366;
        }
            else if (re1 == 5000 && eEb1 == 0.004)
            {
            L1 = 0.0426;
                        L2 = 0.0366;
                        L3 = 0.0445;
                        L4 = 0.039;
        }
            else if (re1 == 5000 && eEb1 == 0.006
)
            {
                        L1 = 0.0445;
                        L2 = 0.039;
                        L3 = 0.0458;
                        L4 = 0.0411;
        }
            else if (re1 == 5000 && eEb1 == 0.008)
            {
            L1 = 0.0458;
                        L2 = 0.0411;
                        L3 = 0.0475;
                        L4 = 0.0432;
        }
            else if (re1 == 5000 && eEb1 == 0.01)
            {
            // Worked case: re1 = 5000, re2 = 10000, re = 7500, eEb1 = 0.01, eEb2 = 0.015, eEb =
            // 0.0125. The lower edge gives 0.0475 + 0.5 × (−0.0043) = 0.04535 and the upper edge
            // 0.05 + 0.5 × (−0.0039) = 0.04805. Then lamda = 0.04535 + 0.5 × 0.0027 = 0.0467.
            L1 = 0.0475;
                        L2 = 0.0432;
                        L3 = 0.05;
                        L4 = 0.0461;
        }
            else if (re1 == 5000 && eEb1 == 0.015
)
            {
            L1 = 0.05;
                        L2 = 0.0461;
                        L3 = 0.0548;
                        L4 = 0.0512;
        }
            else if (re1 == 5000 && eEb1 == 0.02)
            {
                        L1 = 0.0548;
                        L2 = 0.0512;
                        L3 = 0.0641;
                        L4 = 0.0598;
        }
            else if (re1 == 5000 && eEb1 == 0.03)
            {
                        L1 = 0.0641;
                        L2 = 0.0598;
                        L3 = 0.0702;
                        L4 = 0.0667;
        }
            else if (re1 == 5000 && eEb1 == 0.04)
            {
            L1 = 0.0702;
                                L2 = 0.0667;
                                L3 = 0.0762;
                                L4 = 0.0735;
        }
            else if (re1 == 5000 && eEb1 == 0.05)
            {
            // Last 5000 row. As in the final eEb1 row of every group so far, the two edges
            // coincide, so only the re weight matters, blending 0.0762 toward 0.0735.
            L1 = 0.0762;
                        L2 = 0.0735;
                        L3 = 0.0762;
                        L4 = 0.0735;
        }
            else if (re1 == 10000 && eEb1 == 0.00001)
            {
            // First 10000 row. L2 and L4 are both 0.0257 while L1 (0.03) and L3 (0.0303) differ.
            // At re = re2 eEb has no effect, and at re = re1 it moves lamda between 0.03 and
            // 0.0303.
            L1 = 0.03;
                        L2 = 0.0257;
                        L3 = 0.0303;
                        L4 = 0.0257;
        }
            else if (re1 == 10000 && eEb1 == 0.00005)
            {
            L1 = 0.0303;
                        L2 = 0.0257;
                        L3 = 0.0308;
                        L4 = 0.0257;
        }
            else if (re1 == 10000 && eEb1 == 0.0001)
            {
                        L1 = 0.0308;
                        L2 = 0.0257;
                        L3 = 0.0312;
                        L4 = 0.0257;
        }
            else if (re1 == 10000 && eEb1 == 0.0002)
            {
            L1 = 0.0312;
                        L2 = 0.0257;
                        L3 = 0.0317;
                        L4 = 0.0278;
        }
            else if (re1 == 10000 && eEb1 == 0.0004)
            {
                        L1 = 0.0317;
                        L2 = 0.0278;
                        L3 = 0.0322;
                        L4 = 0.0283;
        }
            else if (re1 == 10000 && eEb1 == 0.0006)
            {
                        L1 = 0.0322;
                        L2 = 0.0283;
                        L3 = 0.0338;
                        L4 = 0.0296;
        }
            else if (re1 == 10000 && eEb1 == 0.001)
            {
                        L1 = 0.0338;
                        L2 = 0.0296;
                        L3 = 0.035;
                        L4 = 0.0313;
        }
            else if (re1 == 10000 && eEb1 == 0.002)
            {
            L1 = 0.035;
                        L2 = 0.0313;
                        L3 = 0.0366;
                        L4 = 0.0332;
        }
            else if (re1 == 10000 && eEb1 == 0.004)
            {
            // L2 here (0.0332) is L1 of the 20000 row for eEb1 = 0.004, and L4 (0.0361) is L1 of
            // the 20000 row for eEb1 = 0.006, consistent with the corner layout described on the
            // fields.
            L1 = 0.0366;
                        L2 = 0.0332;
                        L3 = 0.039;
                        L4 = 0.0361;
        }
            else if (re1 == 10000 && eEb1 == 0.006
)
            {
                        L1 = 0.039;
                        L2 = 0.0361;
                        L3 = 0.0411;
                        L4 = 0.0386;
        }
            else if (re1 == 10000 && eEb1 == 0.008)
            {
                        L1 = 0.0411;
                        L2 = 0.0386;
                        L3 = 0.0432;
                        L4 = 0.0405;
        }
            else if (re1 == 10000 && eEb1 == 0.01)
            {
                        // Worked case at re = re1 = 10000 with eEb halfway to eEb2: the re weight
                        // is 0, so lamda = 0.0432 + 0.5 × (0.0461 − 0.0432) = 0.04465.
                        L1 = 0.0432;
                        L2 = 0.0405;
                        L3 = 0.0461;
                        L4 = 0.045;
        }
            else if (re1 == 10000 && eEb1 == 0.015)
            {
                        L1 = 0.0461;
                        L2 = 0.045;
                        L3 = 0.0512;
                        L4 = 0.0498;
        }
            else if (re1 == 10000 && eEb1 == 0.02)
            {
            L1 = 0.0512;
                        L2 = 0.0498;
                        L3 = 0.0598;
                        L4 = 0.0591;
        }
            else if (re1 == 10000 && eEb1 == 0.03)
            {
            L1 = 0.0598;
                        L2 = 0.0591;
                        L3 = 0.0667;
                        L4 = 0.0665;
        }
            else if (re1 == 10000 && eEb1 == 0.04)
            {
            L1 = 0.0667;
                                L2 = 0.0665;
                                L3 = 0.0735;
                                L4 = 0.0727;
        }
            else if(re1 == 10000 && eEb1 == 0.05)
            {
            // Last 10000 row. The edges coincide again, giving 0.0735 at re1 and 0.0727 at re2.
            // From the 20000 group on, the final eEb1 row holds 0.0727 in all four fields.
            L1 = 0.0735;
                        L2 = 0.0727;
                        L3 = 0.0735;
                        L4 = 0.0727;
        }
            else if (re1 == 20000 && eEb1 == 0.00001)
            {
                        // First 20000 row. The next row, for eEb1 = 0.00005, stores the same four
                        // values. L1 here equals the L2 of the first 10000 row, 0.0257.
                        L1 = 0.0257;
                        L2 = 0.0231;
                        L3 = 0.0257;
                        L4 = 0.0231;
        }
            else if(re1 == 20000 && eEb1 == 0.00005)
            {
                        L1 = 0.0257;
                        L2 = 0.0231;
                        L3 = 0.0257;
                        L4 = 0.0231;
        }
            else if (re1 == 20000 && eEb1 == 0.0001)
            {
                        L1 = 0.0257;
                        L2 = 0.0231;
                        L3 = 0.0257;
                        L4 = 0.0242;
        }
            else if (re1 == 20000 && eEb1 == 0.0002)
            {
                        L1 = 0.0257;
                        L2 = 0.0242;
                        L3 = 0.0278;
                        L4 = 0.0259;
        }
            else if (re1 == 20000 && eEb1 == 0.0004)
            {
                        L1 = 0.0278;
                        L2 = 0.0259;
                        L3 = 0.0283;
                        L4 = 0.0269;
        }
            else if (re1 == 20000 && eEb1 == 0.0006)
            {
                        L1 = 0.0283;
                        L2 = 0.0269;
                        L3 = 0.0296;
                        L4 = 0.028;
        }
            else if (re1 == 20000 && eEb1 == 0.001)
            {
            L1 = 0.0296;
                        L2 = 0.028;
                        L3 = 0.0313;
                        L4 = 0.0297;
        }
            else if (re1 == 20000 && eEb1 == 0.002)
            {
            L1 = 0.0313;
                        L2 = 0.0297;
                        L3 = 0.0332;
                        L4 = 0.0319;
        }
            else if (re1 == 20000 && eEb1 == 0.004)
            {
            // L2 (0.0319) is the L1 of the 30000 row for the same eEb1, so at re = re2 = 30000
            // both groups give the same lower-edge value.
            L1 = 0.0332;
                        L2 = 0.0319;
                        L3 = 0.0361;
                        L4 = 0.0349;
        }
            else if (re1 == 20000 && eEb1 == 0.006)
            {
                        L1 = 0.0361;
                        L2 = 0.0349;
                        L3 = 0.0386;
                        L4 = 0.0375;
        }
            else if (re1 == 20000 && eEb1 == 0.008)
            {
                        L1 = 0.0386;
                        L2 = 0.0375;
                        L3 = 0.0405;
                        L4 = 0.0396;
        }
            else if (re1 == 20000 && eEb1 == 0.01)
            {
                        L1 = 0.0405;
                        L2 = 0.0396;
                        L3 = 0.045;
                        L4 = 0.0446;
        }
            else if (re1 == 20000 && eEb1 == 0.015)
            {
                        L1 = 0.045;
                        L2 = 0.0446;
                        L3 = 0.0498;
                        L4 = 0.0496;
        }
            else if (re1 == 20000 && eEb1 == 0.02)
            {
                        // In this row L3 equals L4 (0.0591), so along the upper edge re has no
                        // effect, while the lower edge still falls from 0.0498 to 0.0496.
                        L1 = 0.0498;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 20000 && eEb1 == 0.03)
            {
            // L1 equals L2 and L3 equals L4, so the re weight drops out and lamda depends only on
            // eEb. With eEb halfway to eEb2 it is 0.0591 + 0.5 × 0.0074 = 0.0628 for any re within
            // a non-zero span.
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 20000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 20000 && eEb1 == 0.05)
            {
            // All four corners are 0.0727, so both blended differences are zero and lamda is
            // 0.0727 whatever re and eEb are, as long as both spans are non-zero. A zero span
            // still yields NaN or an infinity first, and multiplying that by zero gives NaN rather
            // than 0.0727.
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 30000 && eEb1 == 0.00001)
            {
                        // First 30000 row. It and the 0.00005 row hold the same values, L1 = L3 =
                        // 0.0231 and L2 = L4 = 0.0219, so eEb has no effect at these two eEb1
                        // values.
                        L1 = 0.0231;
                        L2 = 0.0219;
                        L3 = 0.0231;
                        L4 = 0.0219;
        }
            else if (re1 == 30000 && eEb1 == 0.00005)
            {
                        L1 = 0.0231;
                        L2 = 0.0219;
                        L3 = 0.0231;
                        L4 = 0.0219;
        }
            else if (re1 == 30000 && eEb1 == 0.0001)
            {
                        L1 = 0.0231;
                        L2 = 0.0219;
                        L3 = 0.0242;
                        L4 = 0.0238;
        }
            else if (re1 == 30000 && eEb1 == 0.0002)
            {
                        L1 = 0.0242;
                        L2 = 0.0238;
                        L3 = 0.0259;
                        L4 = 0.025;
        }
            else if (re1 == 30000 && eEb1 == 0.0004)
            {
            L1 = 0.0259;
                        L2 = 0.025;
                        L3 = 0.0269;
                        L4 = 0.0259;
        }
            else if (re1 == 30000 && eEb1 == 0.0006)
            {
                        L1 = 0.0269;
                        L2 = 0.0259;
                        L3 = 0.028;
                        L4 = 0.0272;
        }
            else if (re1 == 30000 && eEb1 == 0.001)
            {
                        L1 = 0.028;
                        L2 = 0.0272;
                        L3 = 0.0297;
                        L4 = 0.0292;
        }
            else if (re1 == 30000 && eEb1 == 0.002)
            {
            L1 = 0.0297;
                        L2 = 0.0292;
                        L3 = 0.0319;
                        L4 = 0.0313;
        }
            else if (re1 == 30000 && eEb1 == 0.004)
            {
            // Worked case with both weights at 0.5: the lower edge is 0.0319 − 0.0003 = 0.0316 and
            // the upper edge is 0.0349 − 0.0003 = 0.0346, so lamda = 0.0331.
            L1 = 0.0319;
                        L2 = 0.0313;
                        L3 = 0.0349;
                        L4 = 0.0343;
        }
            else if (re1 == 30000 && eEb1 == 0.006)
            {
                        L1 = 0.0349;
                        L2 = 0.0343;
                        L3 = 0.0375;
                        L4 = 0.037;
        }
            else if (re1 == 30000 && eEb1 == 0.008)
            {
                        L1 = 0.0375;
                        L2 = 0.037;
                        L3 = 0.0396;
                        L4 = 0.0393;
        }
            else if (re1 == 30000 && eEb1 == 0.01)
            {
                        // L3 and L4 both equal 0.0446 here, and that value is L1 and L2 of the
                        // next row. The cell's upper edge is flat in re and joins the next row
                        // exactly.
                        L1 = 0.0396;
                        L2 = 0.0393;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 30000 && eEb1 == 0.015)
            {
                        // From re1 = 30000 up to 100000000, every row for eEb1 = 0.015 holds
                        // 0.0446 at the lower corners and 0.0496 at the upper ones. The 0.02, 0.03
                        // and 0.04 rows repeat the same way with 0.0496/0.0591, 0.0591/0.0665 and
                        // 0.0665/0.0727. In that range lamda for these rows depends only on eEb;
                        // halfway from eEb1 = 0.015 to eEb2 = 0.02 it is 0.0471.
                        L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 30000 && eEb1 == 0.02)
            {
                        L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 30000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 30000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 30000 && eEb1 == 0.05)
            {
            // Last 30000 row, with all four corners at 0.0727, behaving like the last 20000 row.
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 40000 && eEb1 == 0.00001)
            {
            // First 40000 row, again identical to the 0.00005 row below, with L1 = L3 = 0.0219 and
            // L2 = L4 = 0.0205. L1 matches the L2 of the first 30000 row.
            L1 = 0.0219;
                        L2 = 0.0205;
                        L3 = 0.0219;
                        L4 = 0.0205;
        }
            else if (re1 == 40000 && eEb1 == 0.00005)
            {
                        L1 = 0.0219;
                        L2 = 0.0205;
                        L3 = 0.0219;
                        L4 = 0.0205;
        }
            else if(re1 == 40000 && eEb1 == 0.0001)
            {
                        L1 = 0.0219;
                        L2 = 0.0205;
                        L3 = 0.0238;
                        L4 = 0.0229;
        }
            else if (re1 == 40000 && eEb1 == 0.0002)
            {
            L1 = 0.0238;
                        L2 = 0.0229;
                        L3 = 0.025;
                        L4 = 0.0241;
        }
            else if (re1 == 40000 && eEb1 == 0.0004)
            {
            L1 = 0.025;
                        L2 = 0.0241;
                        L3 = 0.0259;
                        L4 = 0.0252;
        }
            else if (re1 == 40000 && eEb1 == 0.0006)
            {
            L1 = 0.0259;
                        L2 = 0.0252;
                        L3 = 0.0272;
                        L4 = 0.0266;
        }
            else if (re1 == 40000 && eEb1 == 0.001)
            {
            L1 = 0.0272;
                        L2 = 0.0266;
                        L3 = 0.0292;
                        L4 = 0.0289;
        }
            else if (re1 == 40000 && eEb1 == 0.002)
            {
            L1 = 0.0292;
                        L2 = 0.0289;
                        L3 = 0.0313;
                        L4 = 0.0307;
        }
            else if (re1 == 40000 && eEb1 == 0.004)
            {
            // L1 (0.0313) repeats the L2 of the 30000 row for eEb1 = 0.004, keeping the two groups
            // in step at re = 40000.
            L1 = 0.0313;
                        L2 = 0.0307;
                        L3 = 0.0343;
                        L4 = 0.0338;
        }
            else if (re1 == 40000 && eEb1 == 0.006)
            {
                        L1 = 0.0343;
                        L2 = 0.0338;
                        L3 = 0.037;
                        L4 = 0.0366;
        }
            else if (re1 == 40000 && eEb1 == 0.008)
            {
                        L1 = 0.037;
                        L2 = 0.0366;
                        L3 = 0.0393;
                        L4 = 0.0389;
        }
            else if (re1 == 40000 && eEb1 == 0.01)
            {
                        // The lower edge falls from 0.0393 to 0.0389 across the re span while the
                        // upper edge stays at 0.0446. Worked case with re and eEb both halfway:
                        // lower 0.0391, upper 0.0446, so lamda = 0.0391 + 0.5 × 0.0055 = 0.04185.
                        L1 = 0.0393;
                        L2 = 0.0389;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 40000 && eEb1 == 0.015)
            {
                        L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 40000 && eEb1 == 0.02)
            {
                        L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 40000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 40000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 40000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 50000 && eEb1 == 0.00001)
            {
            // First 50000 row. L1 equals L3 and L2 equals L4, so eEb has no effect. The next row
            // already separates L4 (0.0195) from L2 (0.0182).
            L1 = 0.0205;
                        L2 = 0.0182;
                        L3 = 0.0205;
                        L4 = 0.0182;
        }
            else if (re1 == 50000 && eEb1 == 0.00005)
            {
                        L1 = 0.0205;
                        L2 = 0.0182;
                        L3 = 0.0205;
                        L4 = 0.0195;
        }
            else if (re1 == 50000 && eEb1 == 0.0001)
            {
                        L1 = 0.0205;
                        L2 = 0.0195;
                        L3 = 0.0229;
                        L4 = 0.0203;
        }
            else if (re1 == 50000 && eEb1 == 0.0002)
            {
                        L1 = 0.0229;
                        L2 = 0.0203;
                        L3 = 0.0241;
                        L4 = 0.0219;
        }
            else if (re1 == 50000 && eEb1 == 0.0004)
            {
                        L1 = 0.0241;
                        L2 = 0.0219;
                        L3 = 0.0252;
                        L4 = 0.0233;
        }
            else if (re1 == 50000 && eEb1 == 0.0006)
            {
                        L1 = 0.0252;
                        L2 = 0.0233;
                        L3 = 0.0266;
                        L4 = 0.0249;
        }
            else if (re1 == 50000 && eEb1 == 0.001)
            {
                        L1 = 0.0266;
                        L2 = 0.0249;
                        L3 = 0.0289;
                        L4 = 0.0279;
        }
            else if (re1 == 50000 && eEb1 == 0.002)
            {
                        L1 = 0.0289;
                        L2 = 0.0279;
                        L3 = 0.0307;
                        L4 = 0.0299;
        }
            else if (re1 == 50000 && eEb1 == 0.004)
            {
            // L2 (0.0299) is the L1 of the 100000 row for eEb1 = 0.004, so the re span for this
            // row is expected to end at 100000.
            L1 = 0.0307;
                        L2 = 0.0299;
                        L3 = 0.0338;
                        L4 = 0.033;
        }
            else if (re1 == 50000 && eEb1 == 0.006)
            {
                        L1 = 0.0338;
                        L2 = 0.033;
                        L3 = 0.0366;
                        L4 = 0.0358;
        }
            else if (re1 == 50000 && eEb1 == 0.008)
            {
                        L1 = 0.0366;
                        L2 = 0.0358;
                        L3 = 0.0389;
                        L4 = 0.0386;
        }
            else if (re1 == 50000 && eEb1 == 0.01)
            {
                        L1 = 0.0389;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 50000 && eEb1 == 0.015)
            {
                        L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 50000 && eEb1 == 0.02)
            {
                        L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 50000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 50000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 50000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 100000 && eEb1 == 0.00001)
            {
            // First 100000 row. L4 (0.0171) sits above L2 (0.0162) while L1 equals L3, so eEb
            // matters only once re moves away from re1.
            L1 = 0.0182;
                        L2 = 0.0162;
                        L3 = 0.0182;
                        L4 = 0.0171;
        }
            else if (re1 == 100000 && eEb1 == 0.00005)
            {
            L1 = 0.0182;
                        L2 = 0.0171;
                        L3 = 0.0195;
                        L4 = 0.0179;
        }
            else if (re1 == 100000 && eEb1 == 0.0001)
            {
                        L1 = 0.0195;
                        L2 = 0.0179;
                        L3 = 0.0203;
                        L4 = 0.019;
        }
            else if (re1 == 100000 && eEb1 == 0.0002)
            {
                        L1 = 0.0203;
                        L2 = 0.019;
                        L3 = 0.0219;
                        L4 = 0.02;
        }
            else if (re1 == 100000 && eEb1 == 0.0004)
            {
            L1 = 0.0219;
                        L2 = 0.02;
                        L3 = 0.0233;
                        L4 = 0.0217;
        }
            else if (re1 == 100000 && eEb1 == 0.0006)
            {
                        L1 = 0.0233;
                        L2 = 0.0217;
                        L3 = 0.0249;
                        L4 = 0.0235;
        }
            else if (re1 == 100000 && eEb1 == 0.001)
            {
                        // Worked case: re1 = 100000, re2 = 200000, re = 150000, eEb1 = 0.001, eEb2
                        // = 0.002, eEb = 0.0015. The lower edge gives 0.0249 + 0.5 × (0.0235 −
                        // 0.0249) = 0.0242 and the upper edge 0.0279 + 0.5 × (0.0272 − 0.0279) =
                        // 0.02755. Then lamda = 0.0242 + 0.5 × 0.00035 = 0.024375.
                        L1 = 0.0249;
                        L2 = 0.0235;
                        L3 = 0.0279;
                        L4 = 0.0272;
        }
            else if (re1 == 100000 && eEb1 == 0.002)
            {
            L1 = 0.0279;
                        L2 = 0.0272;
                        L3 = 0.0299;
                        L4 = 0.0295;
        }
            else if (re1 == 100000 && eEb1 == 0.004)
            {
            L1 = 0.0299;
                        L2 = 0.0295;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 100000 && eEb1 == 0.006
)
            {
                        // From eEb1 = 0.006 upward in the 100000 rows, L1 equals L2 and L3 equals
                        // L4, so the re weight has no effect there; at 0.004 and below it still
                        // does. The 0.006, 0.008 and 0.01 rows hold these same values in every
                        // group from 100000 up to 100000000.
                        L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 ==100000 && eEb1 == 0.008)
            {
                        L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
        }
            else if (re1 == 100000 && eEb1 == 0.01)
            {
                        L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 100000 && eEb1 == 0.015)
            {
                        L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 100000 && eEb1 == 0.02)
            {
                        L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 100000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 100000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 100000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 200000 && eEb1 == 0.00001)
            {
            // First 200000 row. Here L3 differs from L1 even at the smallest eEb1 (0.0171 against
            // 0.0162), so eEb shifts lamda even at re = re1.
            L1 = 0.0162;
                        L2 = 0.0151;
                        L3 = 0.0171;
                        L4 = 0.0162;
        }
            else if(re1 == 200000 && eEb1 == 0.00005)
            {
            L1 = 0.0171;
                        L2 = 0.0162;
                        L3 = 0.0179;
                        L4 = 0.0175;
        }
            else if (re1 == 200000 && eEb1 == 0.0001)
            {
                        L1 = 0.0179;
                        L2 = 0.0175;
                        L3 = 0.019;
                        L4 = 0.0183;
        }
            else if (re1 == 200000 && eEb1 == 0.0002)
            {
                        L1 = 0.019;
                        L2 = 0.0183;
                        L3 = 0.02;
                        L4 = 0.0195;
        }
            else if (re1 == 200000 && eEb1 == 0.0004)
            {
            // Worked case at re = re1 with eEb a quarter of the way to eEb2 = 0.0006, that is eEb
            // = 0.00045: lamda = 0.02 + 0.25 × (0.0217 − 0.02) = 0.020425.
            L1 = 0.02;
                        L2 = 0.0195;
                        L3 = 0.0217;
                        L4 = 0.021;
        }
            else if (re1 == 200000 && eEb1 == 0.0006)
            {
                        L1 = 0.0217;
                        L2 = 0.021;
                        L3 = 0.0235;
                        L4 = 0.0229;
        }
            else if (re1 == 200000 && eEb1 == 0.001)
            {
                        L1 = 0.0235;
                        L2 = 0.0229;
                        L3 = 0.0272;
                        L4 = 0.0269;
        }
            else if (re1 == 200000 && eEb1 == 0.002)
            {
            L1 = 0.0272;
                        L2 = 0.0269;
                        L3 = 0.0295;
                        L4 = 0.0293;
        }
            else if (re1 == 200000 && eEb1 == 0.004)
            {
            L1 = 0.0295;
                        L2 = 0.0293;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 200000 && eEb1 == 0.006
)
            {
                        L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 == 200000 && eEb1 == 0.008)
            {
                        L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
        }
            else if (re1 == 200000 && eEb1 == 0.01)
            {
                        L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 200000 && eEb1 == 0.015)
            {
                        L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 200000 && eEb1 == 0.02)
            {
                        L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 200000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 200000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if(re1 == 200000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 300000 && eEb1 == 0.00001)
            {
            // First 300000 row. L1 (0.0151) is the L2 of the first 200000 row, and both edges fall
            // as re rises: 0.0151 to 0.0144 below and 0.0162 to 0.0155 above.
            L1 = 0.0151;
                        L2 = 0.0144;
                        L3 = 0.0162;
                        L4 = 0.0155;
        }
            else if (re1 == 300000 && eEb1 == 0.00005)
            {
            L1 = 0.0162;
                        L2 = 0.0155;
                        L3 = 0.0175;
                        L4 = 0.0171;
        }
            else if (re1 == 300000 && eEb1 == 0.0001)
            {
                        L1 = 0.0175;
                        L2 = 0.0171;
                        L3 = 0.0183;
                        L4 = 0.0179;
        }
            else if(re1 == 300000 && eEb1 == 0.0002)
            {
                        L1 = 0.0183;
                        L2 = 0.0179;
                        L3 = 0.0195;
                        L4 = 0.0192;
}
            else if (re1 == 300000 && eEb1 == 0.0004)
            {
            L1 = 0.0195;
                        L2 = 0.0192;
                        L3 = 0.021;
                        L4 = 0.0206;
        }
            else if (re1 == 300000 && eEb1 == 0.0006)
            {
            L1 = 0.021;
                        L2 = 0.0206;
                        L3 = 0.0229;
                        L4 = 0.0225;
        }
            else if (re1 == 300000 && eEb1 == 0.001)
            {
            // Across this cell the step along eEb1 raises the value by about 0.004 (0.0229 to
            // 0.0269), while the step along re1 lowers it by only 0.0004, so the eEb weight
            // dominates the result here.
            L1 = 0.0229;
                        L2 = 0.0225;
                        L3 = 0.0269;
                        L4 = 0.0267;
        }
            else if (re1 == 300000 && eEb1 == 0.002)
            {
            L1 = 0.0269;
                        L2 = 0.0267;
                        L3 = 0.0293;
                        L4 = 0.0293;
        }
            else if (re1 == 300000 && eEb1 == 0.004)
            {
                        // In the 300000 rows L1 equals L2 from eEb1 = 0.004 upward. The 0.002 row
                        // above has 0.0269 against 0.0267 and still depends on re. The 0.004 rows
                        // hold these same values in every group from 300000 up to 100000000.
                        L1 = 0.0293;
                        L2 = 0.0293;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 300000 && eEb1 == 0.006)
            {
                        L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 == 300000 && eEb1 == 0.008)
            {
                        L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
}
            else if (re1 == 300000 && eEb1 == 0.01
)
            {
                        L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 300000 && eEb1 == 0.015)
            {
                        L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 300000 && eEb1 == 0.02)
            {
                        L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 300000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 300000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 300000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 400000 && eEb1 == 0.00001)
            {
            // First 400000 row. Its L1 of 0.0144 repeats the first 300000 row's L2. At re = re1
            // and eEb = eEb2 the weights are 0 and 1, giving L3 = 0.0155.
            L1 = 0.0144;
                        L2 = 0.0138;
                        L3 = 0.0155;
                        L4 = 0.0151;
        }
            else if (re1 == 400000 && eEb1 == 0.00005)
            {
            L1 = 0.0155;
                        L2 = 0.0151;
                        L3 = 0.0171;
                        L4 = 0.0162;
        }
            else if (re1 == 400000 && eEb1 == 0.0001)
            {
                        L1 = 0.0171;
                        L2 = 0.0162;
                        L3 = 0.0179;
                        L4 = 0.0176;
        }
            else if (re1 == 400000 && eEb1 == 0.0002)
            {
                        L1 = 0.0179;
                        L2 = 0.0176;
                        L3 = 0.0192;
                        L4 = 0.019;
        }
            else if (re1 == 400000 && eEb1 == 0.0004)
            {
            L1 = 0.0192;
                        L2 = 0.019;
                        L3 = 0.0206;
                        L4 = 0.0203;
        }
            else if (re1 == 400000 && eEb1 == 0.0006)
            {
                        L1 = 0.0206;
                        L2 = 0.0203;
                        L3 = 0.0225;
                        L4 = 0.0215;
        }
            else if (re1 == 400000 && eEb1 == 0.001)
            {
                        // L1 (0.0225) equals the L2 of the 300000 row for eEb1 = 0.001, matching
                        // the layout where L2 holds the next group's L1.
                        L1 = 0.0225;
                        L2 = 0.0215;
                        L3 = 0.0267;
                        L4 = 0.0266;
        }
            else if (re1 == 400000 && eEb1 == 0.002)
            {
            L1 = 0.0267;
                        L2 = 0.0266;
                        L3 = 0.0293;
                        L4 = 0.0293;
        }
            else if (re1 == 400000 && eEb1 == 0.004)
            {
            L1 = 0.0293;
                        L2 = 0.0293;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 400000 && eEb1 == 0.006
)
            {
                        L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 == 400000 && eEb1 == 0.008)
            {
                        L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
        }
            else if (re1 == 400000 && eEb1 == 0.01)
            {
                        L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 400000 && eEb1 == 0.015)
            {
                        L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 400000 && eEb1 == 0.02)
            {
                        L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 400000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 400000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 400000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 500000 && eEb1 == 0.00001)
            {
            // First 500000 row. L1 (0.0138) is the L2 of the first 400000 row. The lower edge
            // drops from 0.0138 to 0.0122 and the upper edge from 0.0151 to 0.0138.
            L1 = 0.0138;
                        L2 = 0.0122;
                        L3 = 0.0151;
                        L4 = 0.0138;
        }
            else if (re1 == 500000 && eEb1 == 0.00005)
            {
                        L1 = 0.0151;
                        L2 = 0.0138;
                        L3 = 0.0162;
                        L4 = 0.0151;
        }
            else if(re1 == 500000 && eEb1 == 0.0001)
            {
                        L1 = 0.0162;
                        L2 = 0.0151;
                        L3 = 0.0176;
                        L4 = 0.0168;
        }
            else if (re1 == 500000 && eEb1 == 0.0002)
            {
                        L1 = 0.0176;
                        L2 = 0.0168;
                        L3 = 0.019;
                        L4 = 0.0184;
        }
            else if (re1 == 500000 && eEb1 == 0.0004)
            {
            L1 = 0.019;
                        L2 = 0.0184;
                        L3 = 0.0203;
                        L4 = 0.0197;
        }
            else if (re1 == 500000 && eEb1 == 0.0006)
            {
            L1 = 0.0203;
                        L2 = 0.0197;
                        L3 = 0.0215;
                        L4 = 0.021;
        }
            else if (re1 == 500000 && eEb1 == 0.001)
            {
            // L4 (0.0264) is the L1 of the 1000000 row for eEb1 = 0.002, so at that far corner the
            // two groups meet on the same value.
            L1 = 0.0215;
                        L2 = 0.021;
                        L3 = 0.0266;
                        L4 = 0.0264;
        }
            else if (re1 == 500000 && eEb1 == 0.002)
            {
            L1 = 0.0266;
                        L2 = 0.0264;
                        L3 = 0.0293;
                        L4 = 0.0293;
        }
            else if (re1 == 500000 && eEb1 == 0.004)
            {
            L1 = 0.0293;
                        L2 = 0.0293;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 500000 && eEb1 == 0.006)
            {
            L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 == 500000 && eEb1 == 0.008)
            {
            L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
        }
            else if (re1 == 500000 && eEb1 == 0.01)
            {
            L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 500000 && eEb1 == 0.015)
            {
            L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 500000 && eEb1 == 0.02)
            {
            L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 500000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 500000 && eEb1 == 0.04)
            {
                        L1 = 0.0665;
                        L2 = 0.0665;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 500000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 1000000 && eEb1 == 0.00001)
            {
            // Worked case with both weights at 0.5: the lower edge is 0.0122 − 0.00075 = 0.01145,
            // the upper edge is 0.0138 − 0.0005 = 0.0133, and lamda = 0.01145 + 0.5 × 0.00185 =
            // 0.012375.
            L1 = 0.0122;
                        L2 = 0.0107;
                        L3 = 0.0138;
                        L4 = 0.0128;
        }
            else if (re1 == 1000000 && eEb1 == 0.00005)
            {
                        L1 = 0.0138;
                        L2 = 0.0128;
                        L3 = 0.0151;
                        L4 = 0.0142;
        }
            else if (re1 == 1000000 && eEb1 == 0.0001)
            {
                        L1 = 0.0151;
                        L2 = 0.0142;
                        L3 = 0.0168;
                        L4 = 0.0161;
        }
            else if (re1 == 1000000 && eEb1 == 0.0002)
            {
            L1 = 0.0168;
                        L2 = 0.0161;
                        L3 = 0.0184;
                        L4 = 0.0179;
        }
            else if (re1 == 1000000 && eEb1 == 0.0004)
            {
            L1 = 0.0184;
                        L2 = 0.0179;
                        L3 = 0.0197;
                        L4 = 0.0193;
        }
            else if (re1 == 1000000 && eEb1 == 0.0006)
            {
            L1 = 0.0197;
                        L2 = 0.0193;
                        L3 = 0.021;
                        L4 = 0.0207;
        }
            else if (re1 == 1000000 && eEb1 == 0.001)
            {
            // The lower edge runs from 0.021 to 0.0207 while L3 = L4 = 0.0264 on the upper edge.
            // The 0.002 row below starts at 0.0264, so results meet at eEb = 0.002.
            L1 = 0.021;
                        L2 = 0.0207;
                        L3 = 0.0264;
                        L4 = 0.0264;
        }
            else if (re1 == 1000000 && eEb1 == 0.002)
            {
            L1 = 0.0264;
                        L2 = 0.0264;
                        L3 = 0.0293;
                        L4 = 0.0293;
        }
            else if (re1 == 1000000 && eEb1 == 0.004)
            {
            L1 = 0.0293;
                        L2 = 0.0293;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 1000000 && eEb1 == 0.006)
            {
            L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 == 1000000 && eEb1 == 0.008)
            {
            L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
        }
            else if (re1 == 1000000 && eEb1 == 0.01)
            {
                        L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 1000000 && eEb1 == 0.015)
            {
            L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 1000000 && eEb1 == 0.02)
            {
            L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 1000000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 1000000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 1000000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 2000000 && eEb1 == 0.00001)
            {
            // First 2000000 row. Its L1 (0.0107) is the first 1000000 row's L2, continuing the
            // chain where each group's first L1 repeats the previous group's first L2.
            L1 = 0.0107;
                        L2 = 0.01;
                        L3 = 0.0128;
                        L4 = 0.0123;
        }
            else if (re1 == 2000000 && eEb1 == 0.00005)
            {
                        L1 = 0.0128;
                        L2 = 0.0123;
                        L3 = 0.0142;
                        L4 = 0.0138;
        }
            else if (re1 == 2000000 && eEb1 == 0.0001)
            {
                        L1 = 0.0142;
                        L2 = 0.0138;
                        L3 = 0.0161;
                        L4 = 0.0158;
        }
            else if (re1 == 2000000 && eEb1 == 0.0002)
            {
                        L1 = 0.0161;
                        L2 = 0.0158;
                        L3 = 0.0179;
                        L4 = 0.0177;
        }
            else if (re1 == 2000000 && eEb1 == 0.0004)
            {
            L1 = 0.0179;
                        L2 = 0.0177;
                        L3 = 0.0193;
                        L4 = 0.0191;
        }
            else if (re1 == 2000000 && eEb1 == 0.0006)
            {
            L1 = 0.0193;
                        L2 = 0.0191;
                        L3 = 0.0207;
                        L4 = 0.0205;
        }
            else if (re1 == 2000000 && eEb1 == 0.001)
            {
            L1 = 0.0207;
                        L2 = 0.0205;
                        L3 = 0.0264;
                        L4 = 0.0264;
        }
            else if (re1 == 2000000 && eEb1 == 0.002)
            {
            // The eEb1 = 0.002 rows from re1 = 1000000 through 100000000 all store 0.0264 below
            // and 0.0293 above. Within the 2000000 group, every row from this eEb1 upward has L1
            // equal to L2 and L3 equal to L4, so the re weight has no effect.
            L1 = 0.0264;
                        L2 = 0.0264;
                        L3 = 0.0293;
                        L4 = 0.0293;
        }
            else if (re1 == 2000000 && eEb1 == 0.004)
            {
            L1 = 0.0293;
                        L2 = 0.0293;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 2000000 && eEb1 == 0.006)
            {
            L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 == 2000000 && eEb1 == 0.008)
            {
            L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
        }
            else if (re1 == 2000000 && eEb1 == 0.01)
            {
                        L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 2000000 && eEb1 == 0.015)
            {
            L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 2000000 && eEb1 == 0.02)
            {
            L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 2000000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 2000000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 2000000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 3000000 && eEb1 == 0.00001)
            {
            // First 3000000 row, starting at 0.01 (the first 2000000 row's L2). The lower edge
            // falls only to 0.0098 across the span, so re changes lamda very little here.
            L1 = 0.01;
                        L2 = 0.0098;
                        L3 = 0.0123;
                        L4 = 0.0119;
        }
            else if (re1 == 3000000 && eEb1 == 0.00005)
            {
                        L1 = 0.0123;
                        L2 = 0.0119;
                        L3 = 0.0138;
                        L4 = 0.0135;
        }
            else if (re1 == 3000000 && eEb1 == 0.0001)
            {
                        L1 = 0.0138;
                        L2 = 0.0135;
                        L3 = 0.0158;
                        L4 = 0.0156;
        }
            else if (re1 == 3000000 && eEb1 == 0.0002)
            {
            L1 = 0.0158;
                        L2 = 0.0156;
                        L3 = 0.0177;
                        L4 = 0.0175;
        }
            else if (re1 == 3000000 && eEb1 == 0.0004)
            {
            L1 = 0.0177;
                        L2 = 0.0175;
                        L3 = 0.0191;
                        L4 = 0.019;
        }
            else if (re1 == 3000000 && eEb1 == 0.0006)
            {
            L1 = 0.0191;
                        L2 = 0.019;
                        L3 = 0.0205;
                        L4 = 0.0204;
        }
            else if (re1 == 3000000 && eEb1 == 0.001)
            {
            L1 = 0.0205;
                        L2 = 0.0204;
                        L3 = 0.0264;
                        L4 = 0.0264;
        }
            else if (re1 == 3000000 && eEb1 == 0.002)
            {
            L1 = 0.0264;
                        L2 = 0.0264;
                        L3 = 0.0293;
                        L4 = 0.0293;
        }
            else if (re1 == 3000000 && eEb1 == 0.004)
            {
            // Same values as the 0.004 row of every group from 300000 upward. With eEb halfway to
            // eEb2 = 0.006, lamda = 0.0293 + 0.5 × 0.0037 = 0.03115 for any re.
            L1 = 0.0293;
                        L2 = 0.0293;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 3000000 && eEb1 == 0.006)
            {
                        // The rows for eEb1 = 0.006, 0.008 and 0.01 are the same in every group
                        // from 100000 up. A change to one of them alters only callers whose re1
                        // selects that group.
                        L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 == 3000000 && eEb1 == 0.008)
            {
            L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
        }
            else if (re1 == 3000000 && eEb1 == 0.01)
            {
            L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 3000000 && eEb1 == 0.015)
            {
            L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 3000000 && eEb1 == 0.02)
            {
                        L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 3000000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 3000000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 3000000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 4000000 && eEb1 == 0.00001)
            {
                        // First 4000000 row. L1 (0.0098) repeats the first 3000000 row's L2, and
                        // the lower edge changes by only 0.0001 across the span.
                        L1 = 0.0098;
                        L2 = 0.0097;
                        L3 = 0.0119;
                        L4 = 0.0117;
        }
            else if (re1 == 4000000 && eEb1 == 0.00005)
            {
                        L1 = 0.0119;
                        L2 = 0.0117;
                        L3 = 0.0135;
                        L4 = 0.0133;
        }
            else if (re1 == 4000000 && eEb1 == 0.0001)
            {
                        L1 = 0.0135;
                        L2 = 0.0133;
                        L3 = 0.0156;
                        L4 = 0.0154;
        }
            else if (re1 == 4000000 && eEb1 == 0.0002)
            {
            L1 = 0.0156;
                        L2 = 0.0154;
                        L3 = 0.0175;
                        L4 = 0.0174;
        }
            else if (re1 == 4000000 && eEb1 == 0.0004)
            {
            L1 = 0.0175;
                        L2 = 0.0174;
                        L3 = 0.019;
                        L4 = 0.0189;
        }
            else if (re1 == 4000000 && eEb1 == 0.0006)
            {
                        // L3 (0.0204) is the L1 of the 4000000 row for eEb1 = 0.001, and L2
                        // (0.0189) is the L1 of the 5000000 row for this eEb1.
                        L1 = 0.019;
                        L2 = 0.0189;
                        L3 = 0.0204;
                        L4 = 0.0202;
        }
            else if (re1 == 4000000 && eEb1 == 0.001)
            {
                        L1 = 0.0204;
                        L2 = 0.0202;
                        L3 = 0.0264;
                        L4 = 0.0264;
        }
            else if(re1 == 4000000 && eEb1 == 0.002)
            {
            L1 = 0.0264;
                        L2 = 0.0264;
                        L3 = 0.0293;
                        L4 = 0.0293;
        }
            else if (re1 == 4000000 && eEb1 == 0.004)
            {
                        L1 = 0.0293;
                        L2 = 0.0293;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 4000000 && eEb1 == 0.006)
            {
                        L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 == 4000000 && eEb1 == 0.008)
            {
            L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
        }
            else if (re1 == 4000000 && eEb1 == 0.01)
            {
            L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 4000000 && eEb1 == 0.015)
            {
                        L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if(re1 ==4000000 && eEb1 == 0.02)
            {
            L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 4000000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 4000000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 4000000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 5000000 && eEb1 == 0.00001)
            {
            // First 5000000 row. L1 (0.0097) is the L2 of the first 4000000 row, and the upper
            // edge drops from 0.0117 to 0.011.
            L1 = 0.0097;
                        L2 = 0.0092;
                        L3 = 0.0117;
                        L4 = 0.011;
        }
            else if (re1 == 5000000 && eEb1 == 0.00005)
            {
                        L1 = 0.0117;
                        L2 = 0.011;
                        L3 = 0.0133;
                        L4 = 0.0127;
        }
            else if(re1 == 5000000 && eEb1 == 0.0001)
            {
                        L1 = 0.0133;
                        L2 = 0.0127;
                        L3 = 0.0154;
                        L4 = 0.0151;
        }
            else if (re1 == 5000000 && eEb1 == 0.0002)
            {
                        L1 = 0.0154;
                        L2 = 0.0151;
                        L3 = 0.0174;
                        L4 = 0.0171;
        }
            else if (re1 == 5000000 && eEb1 == 0.0004)
            {
            L1 = 0.0174;
                        L2 = 0.0171;
                        L3 = 0.0189;
                        L4 = 0.0186;
        }
            else if (re1 == 5000000 && eEb1 == 0.0006)
            {
            // L2 (0.0186) is the L1 of the 10000000 row for eEb1 = 0.0006, so the re span for this
            // row is expected to end at 10000000.
            L1 = 0.0189;
                        L2 = 0.0186;
                        L3 = 0.0202;
                        L4 = 0.02;
        }
            else if (re1 == 5000000 && eEb1 == 0.001)
            {
            L1 = 0.0202;
                        L2 = 0.02;
                        L3 = 0.0264;
                        L4 = 0.0264;
        }
            else if (re1 == 5000000 && eEb1 == 0.002)
            {
            L1 = 0.0264;
                        L2 = 0.0264;
                        L3 = 0.0293;
                        L4 = 0.0293;
        }
            else if (re1 == 5000000 && eEb1 == 0.004)
            {
            L1 = 0.0293;
                        L2 = 0.0293;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 5000000 && eEb1 == 0.006)
            {
                        L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 == 5000000 && eEb1 == 0.008)
            {
                        L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
        }
            else if (re1 == 5000000 && eEb1 == 0.01)
            {
                        L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 5000000 && eEb1 == 0.015)
            {
            L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 5000000 && eEb1 == 0.02)
            {
            L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 5000000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 5000000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 5000000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 10000000 && eEb1 == 0.00001)
            {
            // First 10000000 row, starting at 0.0092, the L2 of the first 5000000 row.
            L1 = 0.0092;
                        L2 = 0.0088;
                        L3 = 0.011;
                        L4 = 0.0105;
        }
            else if (re1 == 10000000 && eEb1 == 0.00005)
            {
            L1 = 0.011;
                        L2 = 0.0105;
                        L3 = 0.0127;
                        L4 = 0.0123;
        }
            else if (re1 == 10000000 && eEb1 == 0.0001)
            {
            L1 = 0.0127;
                        L2 = 0.0123;
                        L3 = 0.0151;
                        L4 = 0.0149;
        }
            else if (re1 == 10000000 && eEb1 == 0.0002)
            {
            L1 = 0.0151;
                        L2 = 0.0149;
                        L3 = 0.0171;
                        L4 = 0.0169;
        }
            else if (re1 == 10000000 && eEb1 == 0.0004)
            {
            L1 = 0.0171;
                        L2 = 0.0169;
                        L3 = 0.0186;
                        L4 = 0.0185;
        }
            else if (re1 == 10000000 && eEb1 == 0.0006)
            {
                        L1 = 0.0186;
                        L2 = 0.0185;
                        L3 = 0.02;
                        L4 = 0.02;
        }
            else if (re1 == 10000000 && eEb1 == 0.001)
            {
            // L1 equals L2 and L3 equals L4, so only eEb matters. A quarter of the way to eEb2 =
            // 0.002, lamda = 0.02 + 0.25 × 0.0064 = 0.0216 for any re.
            L1 = 0.02;
                        L2 = 0.02;
                        L3 = 0.0264;
                        L4 = 0.0264;
        }
            else if (re1 == 10000000 && eEb1 == 0.002)
            {
            L1 = 0.0264;
                        L2 = 0.0264;
                        L3 = 0.0293;
                        L4 = 0.0293;
        }
            else if (re1 == 10000000 && eEb1 == 0.004)
            {
            L1 = 0.0293;
                        L2 = 0.0293;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 10000000 && eEb1 == 0.006)
            {
            L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 == 10000000 && eEb1 == 0.008)
            {
            L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
        }
            else if (re1 == 10000000 && eEb1 == 0.01)
            {
            L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 10000000 && eEb1 == 0.015)
            {
            L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 10000000 && eEb1 == 0.02)
            {
            L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 10000000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 10000000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 10000000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 20000000 && eEb1 == 0.00001)
            {
            // First 20000000 row. L1 (0.0088) is the L2 of the first 10000000 row.
            L1 = 0.0088;
                        L2 = 0.0086;
                        L3 = 0.0105;
                        L4 = 0.0103;
        }
            else if (re1 == 20000000 && eEb1 == 0.00005)
            {
            L1 = 0.0105;
                        L2 = 0.0103;
                        L3 = 0.0123;
                        L4 = 0.0121;
        }
            else if (re1 == 20000000 && eEb1 == 0.0001)
            {
            L1 = 0.0123;
                        L2 = 0.0121;
                        L3 = 0.0149;
                        L4 = 0.0148;
        }
            else if (re1 == 20000000 && eEb1 == 0.0002)
            {
            L1 = 0.0149;
                        L2 = 0.0148;
                        L3 = 0.0169;
                        L4 = 0.0168;
        }
            else if (re1 == 20000000 && eEb1 == 0.0004)
            {
            L1 = 0.0169;
                        L2 = 0.0168;
                        L3 = 0.0185;
                        L4 = 0.0185;
        }
            else if (re1 == 20000000 && eEb1 == 0.0006)
            {
            // In the 20000000 rows, L1 equals L2 and L3 equals L4 from eEb1 = 0.0006 upward. In
            // the 30000000 rows this starts at 0.0004, in 40000000 and 50000000 at 0.0002, and in
            // 100000000 at every row. The share of cells where re has no effect widens as re1
            // grows.
            L1 = 0.0185;
                        L2 = 0.0185;
                        L3 = 0.02;
                        L4 = 0.02;
        }
            else if (re1 == 20000000 && eEb1 == 0.001)
            {
            L1 = 0.02;
                        L2 = 0.02;
                        L3 = 0.0264;
                        L4 = 0.0264;
        }
            else if (re1 == 20000000 && eEb1 == 0.002)
            {
            L1 = 0.0264;
                        L2 = 0.0264;
                        L3 = 0.0293;
                        L4 = 0.0293;
        }
            else if (re1 == 20000000 && eEb1 == 0.004)
            {
            L1 = 0.0293;
                        L2 = 0.0293;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 20000000 && eEb1 == 0.006)
            {
            L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 == 20000000 && eEb1 == 0.008)
            {
            L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
        }
            else if (re1 == 20000000 && eEb1 == 0.01)
            {
            L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 20000000 && eEb1 == 0.015)
            {
            L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 20000000 && eEb1 == 0.02)
            {
            L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 20000000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 20000000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 20000000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 30000000 && eEb1 == 0.00001)
            {
            // First 30000000 row. L1 (0.0086) is the L2 of the first 20000000 row, and each edge
            // changes by only 0.0001 across the re span.
            L1 = 0.0086;
                        L2 = 0.0085;
                        L3 = 0.0103;
                        L4 = 0.0102;
        }
            else if (re1 == 30000000 && eEb1 == 0.00005)
            {
            L1 = 0.0103;
                        L2 = 0.0102;
                        L3 = 0.0121;
                        L4 = 0.012;
        }
            else if (re1 == 30000000 && eEb1 == 0.0001)
            {
            L1 = 0.0121;
                        L2 = 0.012;
                        L3 = 0.0148;
                        L4 = 0.0147;
        }
            else if (re1 == 30000000 && eEb1 == 0.0002)
            {
            L1 = 0.0148;
                        L2 = 0.0147;
                        L3 = 0.0168;
                        L4 = 0.0168;
        }
            else if (re1 == 30000000 && eEb1 == 0.0004)
            {
            L1 = 0.0168;
                        L2 = 0.0168;
                        L3 = 0.0185;
                        L4 = 0.0185;
        }
            else if (re1 == 30000000 && eEb1 == 0.0006)
            {
            L1 = 0.0185;
                        L2 = 0.0185;
                        L3 = 0.02;
                        L4 = 0.02;
        }
            else if (re1 == 30000000 && eEb1 == 0.001)
            {
            L1 = 0.02;
                        L2 = 0.02;
                        L3 = 0.0264;
                        L4 = 0.0264;
        }
            else if (re1 == 30000000 && eEb1 == 0.002)
            {
            L1 = 0.0264;
                        L2 = 0.0264;
                        L3 = 0.0293;
                        L4 = 0.0293;
        }
            else if (re1 == 30000000 && eEb1 == 0.004)
            {
            L1 = 0.0293;
                        L2 = 0.0293;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 30000000 && eEb1 == 0.006)
            {
            L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 == 30000000 && eEb1 == 0.008)
            {
            L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
        }
            else if (re1 == 30000000 && eEb1 == 0.01)
            {
            L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 30000000 && eEb1 == 0.015)
            {
            L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 30000000 && eEb1 == 0.02)
            {
            L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 30000000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 30000000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 30000000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 40000000 && eEb1 == 0.00001)
            {
            // First 40000000 row, starting at 0.0085, the L2 of the first 30000000 row.
            L1 = 0.0085;
                        L2 = 0.0084;
                        L3 = 0.0102;
                        L4 = 0.0101;
        }
            else if (re1 == 40000000 && eEb1 == 0.00005)
            {
            L1 = 0.0102;
                        L2 = 0.0101;
                        L3 = 0.012;
                        L4 = 0.0119;
        }
            else if (re1 == 40000000 && eEb1 == 0.0001)
            {
            L1 = 0.012;
                        L2 = 0.0119;
                        L3 = 0.0147;
                        L4 = 0.0147;
        }
            else if (re1 == 40000000 && eEb1 == 0.0002)
            {
            L1 = 0.0147;
                        L2 = 0.0147;
                        L3 = 0.0168;
                        L4 = 0.0168;
        }
            else if (re1 == 40000000 && eEb1 == 0.0004)
            {
            L1 = 0.0168;
                        L2 = 0.0168;
                        L3 = 0.0185;
                        L4 = 0.0185;
        }
            else if (re1 == 40000000 && eEb1 == 0.0006)
            {
            L1 = 0.0185;
                        L2 = 0.0185;
                        L3 = 0.02;
                        L4 = 0.02;
        }
            else if (re1 == 40000000 && eEb1 == 0.001)
            {
            L1 = 0.02;
                        L2 = 0.02;
                        L3 = 0.0264;
                        L4 = 0.0264;
        }
            else if (re1 == 40000000 && eEb1 == 0.002)
            {
            L1 = 0.0264;
                        L2 = 0.0264;
                        L3 = 0.0293;
                        L4 = 0.0293;
        }
            else if (re1 == 40000000 && eEb1 == 0.004)
            {
            L1 = 0.0293;
                        L2 = 0.0293;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 40000000 && eEb1 == 0.006)
            {
            L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 == 40000000 && eEb1 == 0.008)
            {
            L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
        }
            else if (re1 == 40000000 && eEb1 == 0.01)
            {
            L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 40000000 && eEb1 == 0.015)
            {
            L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 40000000 && eEb1 == 0.02)
            {
            L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 40000000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 40000000 && eEb1 == 0.04)
            {
            L1 = 0.0665;
                                L2 = 0.0665;
                                L3 = 0.0727;
                                L4 = 0.0727;
        }
            else if (re1 == 40000000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 50000000 && eEb1 == 0.00001)
            {
            // First 50000000 row. L1 (0.0084) is the L2 of the first 40000000 row, and L2 (0.0082)
            // is the L1 of the first 100000000 row.
            L1 = 0.0084;
                        L2 = 0.0082;
                        L3 = 0.0101;
                        L4 = 0.01;
        }
            else if (re1 == 50000000 && eEb1 == 0.00005)
            {
            L1 =0.0101;
                L2 = 0.01;
                L3 = 0.0119;
                L4 = 0.0118;
        }
            else if (re1 == 50000000 && eEb1 == 0.0001)
            {
            L1 = 0.0119;
                        L2 = 0.0118;
                        L3 = 0.0147;
                        L4 = 0.0147;
        }
            else if (re1 == 50000000 && eEb1 == 0.0002)
            {
            L1 = 0.0147;
                        L2 = 0.0147;
                        L3 = 0.0168;
                        L4 = 0.0168;
        }
            else if (re1 == 50000000 && eEb1 == 0.0004)
            {
            L1 = 0.0168;
                        L2 = 0.0168;
                        L3 = 0.0185;
                        L4 = 0.0185;
        }
            else if (re1 == 50000000 && eEb1 == 0.0006)
            {
            L1 = 0.0185;
                        L2 = 0.0185;
                        L3 = 0.02;
                        L4 = 0.02;
        }
            else if (re1 == 50000000 && eEb1 == 0.001)
            {
            L1 = 0.02;
                        L2 = 0.02;
                        L3 = 0.0264;
                        L4 = 0.0264;
        }
            else if (re1 == 50000000 && eEb1 == 0.002)
            {
            L1 = 0.0264;
                        L2 = 0.0264;
                        L3 = 0.0293;
                        L4 = 0.0293;
        }
            else if (re1 == 50000000 && eEb1 == 0.004)
            {
            L1 = 0.0293;
                        L2 = 0.0293;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 50000000 && eEb1 == 0.006)
            {
            L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 == 50000000 && eEb1 == 0.008)
            {
            L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
        }
            else if (re1 == 50000000 && eEb1 == 0.01)
            {
            L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 50000000 && eEb1 == 0.015)
            {
            L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 50000000 && eEb1 == 0.02)
            {
            L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 50000000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 50000000 && eEb1 == 0.04)
            {
                        L1 = 0.0665;
                        L2 = 0.0665;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 50000000 && eEb1 == 0.05)
            {
            L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else if (re1 == 100000000 && eEb1 == 0.00001)
            {
            // Every 100000000 row has L1 equal to L2 and L3 equal to L4, so the re weight has no
            // effect in this group. re2 must still differ from re1, because the division happens
            // before the zero difference can cancel it.
            L1 = 0.0082;
                        L2 = 0.0082;
                        L3 = 0.01;
                        L4 = 0.01;
        }
            else if (re1 == 100000000 && eEb1 == 0.00005)
            {
            L1 = 0.01;
                        L2 = 0.01;
                        L3 = 0.0118;
                        L4 = 0.0118;
        }
            else if (re1 == 100000000 && eEb1 == 0.0001)
            {
            L1 = 0.0118;
                        L2 = 0.0118;
                        L3 = 0.0147;
                        L4 = 0.0147;
        }
            else if (re1 == 100000000 && eEb1 == 0.0002)
            {
            L1 = 0.0147;
                        L2 = 0.0147;
                        L3 = 0.0168;
                        L4 = 0.0168;
        }
            else if (re1 == 100000000 && eEb1 == 0.0004)
            {
            L1 = 0.0168;
                        L2 = 0.0168;
                        L3 = 0.0185;
                        L4 = 0.0185;
        }
            else if (re1 == 100000000 && eEb1 == 0.0006)
            {
            L1 = 0.0185;
                        L2 = 0.0185;
                        L3 = 0.02;
                        L4 = 0.02;
        }
            else if (re1 == 100000000 && eEb1 == 0.001)
            {
            // Worked case: eEb1 = 0.001, eEb2 = 0.002 and eEb = 0.0015 give a weight of 0.5, so
            // lamda = 0.02 + 0.5 × (0.0264 − 0.02) = 0.0232 for any re.
            L1 = 0.02;
                        L2 = 0.02;
                        L3 = 0.0264;
                        L4 = 0.0264;
        }
            else if (re1 == 100000000 && eEb1 == 0.002)
            {
            L1 = 0.0264;
                        L2 = 0.0264;
                        L3 = 0.0293;
                        L4 = 0.0293;
        }
            else if (re1 == 100000000 && eEb1 == 0.004)
            {
            L1 = 0.0293;
                        L2 = 0.0293;
                        L3 = 0.033;
                        L4 = 0.033;
        }
            else if (re1 == 100000000 && eEb1 == 0.006)
            {
                        L1 = 0.033;
                        L2 = 0.033;
                        L3 = 0.0358;
                        L4 = 0.0358;
        }
            else if (re1 == 100000000 && eEb1 == 0.008)
            {
            L1 = 0.0358;
                        L2 = 0.0358;
                        L3 = 0.0386;
                        L4 = 0.0386;
        }
            else if (re1 == 100000000 && eEb1 == 0.01)
            {
                        // With eEb = 0.0125 and eEb2 = 0.015, lamda = 0.0386 + 0.5 × (0.0446 −
                        // 0.0386) = 0.0416 for any re.
                        L1 = 0.0386;
                        L2 = 0.0386;
                        L3 = 0.0446;
                        L4 = 0.0446;
        }
            else if (re1 == 100000000 && eEb1 == 0.015)
            {
            L1 = 0.0446;
                        L2 = 0.0446;
                        L3 = 0.0496;
                        L4 = 0.0496;
        }
            else if (re1 == 100000000 && eEb1 == 0.02)
            {
            L1 = 0.0496;
                        L2 = 0.0496;
                        L3 = 0.0591;
                        L4 = 0.0591;
        }
            else if (re1 == 100000000 && eEb1 == 0.03)
            {
            L1 = 0.0591;
                        L2 = 0.0591;
                        L3 = 0.0665;
                        L4 = 0.0665;
        }
            else if (re1 == 100000000 && eEb1 == 0.04)
            {
                        // Last explicit test. The pair (100000000, 0.05) has no block of its own
                        // and reaches the else below, which gives it the 0.0727 that the final row
                        // of every group from 20000 upward also holds.
                        L1 = 0.0665;
                        L2 = 0.0665;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }
            else
            {
                        // Any pair that no test matches lands here. That includes off-grid keys,
                        // keys below 360 or above 100000000 for re1, keys outside 0.00001 to 0.05
                        // for eEb1, and (100000000, 0.05). Each such call gets 0.0727 in all four
                        // corners, so lamda is 0.0727 when both spans are non-zero. The fields
                        // then look the same as for grid rows that store 0.0727.
                        L1 = 0.0727;
                        L2 = 0.0727;
                        L3 = 0.0727;
                        L4 = 0.0727;
        }





            // With t = (re − re1) / (re2 − re1) and s = (eEb − eEb1) / (eEb2 − eEb1), this
            // computes lower = L1 + t × (L2 − L1), upper = L3 + t × (L4 − L3), and lamda = lower +
            // s × (upper − lower). The lower-edge expression appears twice and t is written out
            // three times, so all copies must stay identical. Neither weight is clamped, so points
            // outside the cell extrapolate linearly.
            lamda = (eEb - eEb1) / (eEb2 - eEb1) * ((L3 + (re - re1) / (re2 - re1) * (L4 - L3)) - (L1 + (re - re1) / (re2 - re1) * (L2 - L1))) + (L1 + (re - re1) / (re2 - re1) * (L2 - L1));

        }
    }

}
