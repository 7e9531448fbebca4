/*
 * Computes four ratios from two table lookups, all inside one constructor. It first places kayip
 * and debim3h between fixed breakpoints and picks, from a table of 360 blocks, the four grid
 * values around that point. It interpolates those four values bilinearly into dort. Then dort and
 * the caller's dortv are each divided by akenari and by bkenari. Each of the four quotients is
 * placed in a descending threshold table and mapped linearly to a ratio between 0.001 and 1000.
 * Every intermediate value and result stays in public fields, and two field pairs are reused
 * across passes, so the order of the steps matters.
 */
namespace DuctCalculation20201219
{
    /// <summary>
    /// The class has no behaviour besides its constructor: a caller builds one instance per set of
    /// inputs and reads the outcome from the public fields. Every field starts at 0 when the
    /// instance is built, and a branch chain that matches nothing leaves its fields at that 0. No
    /// argument is checked and nothing is thrown. All arithmetic is in double, so an input outside
    /// the tables can show up as NaN or an infinite value in a result field rather than as an
    /// exception.
    /// </summary>
    public class Class9diameter
    {
        /// <summary>
        /// Lower breakpoint of the bracket holding kayip. The dort table is keyed on it, and the
        /// kayip weight is (kayip - kayip1) / (kayip2 - kayip1). The table tests it with == against
        /// the same literals it was assigned from. Both sets of literals must stay identical when
        /// edited, or no table block matches.
        /// </summary>
        public double kayip1;
        /// <summary>
        /// Upper breakpoint of the kayip bracket, and it is excluded: a kayip equal to it lands in
        /// the next bracket up. It only appears in the denominator of the kayip weight, because the
        /// table values at kayip2 already come in as dort2 and dort4. When kayip lies outside
        /// [0.01, 200), kayip1 and kayip2 both stay 0 and that denominator is zero.
        /// </summary>
        public double kayip2;
        /// <summary>
        /// Lower, inclusive breakpoint of the debim3h bracket. Together with kayip1 it selects one
        /// block of the dort table, since the blocks pair each of the 18 kayip lower breakpoints
        /// with each of the 20 debim3h lower breakpoints.
        /// </summary>
        public double debim3h1;
        /// <summary>
        /// Upper, exclusive breakpoint of the debim3h bracket, used only to scale the debim3h
        /// weight. For debim3h 5 the bracket is [1, 10), so the weight is (5 - 1) / (10 - 1) =
        /// 0.444.
        /// </summary>
        public double debim3h2;
        /// <summary>
        /// Result of the bilinear interpolation over the table grid. It is never clamped or
        /// rounded, and it is the numerator of both oranda and orandb. dortv plays the same role
        /// for the second pair of lookups, but nothing interpolates it.
        /// </summary>
        public double dort;
        /// <summary>
        /// Grid value at the corner (kayip1, debim3h1), where the interpolation starts. When kayip
        /// equals kayip1 and debim3h equals debim3h1, dort is exactly this value; kayip 1 with
        /// debim3h 1 gives 2.201.
        /// </summary>
        public double dort1;
        /// <summary>
        /// Grid value at (kayip2, debim3h1). The same number is dort1 of the block one kayip
        /// bracket higher in the same column: 5.125 is dort2 of the (0.01, 1) block and dort1 of
        /// the (0.02, 1) block.
        /// </summary>
        public double dort2;
        /// <summary>
        /// Grid value at (kayip1, debim3h2). It reappears as dort1 of the block one debim3h bracket
        /// higher in the same row: 12.425 closes the (0.01, 1) block and opens the (0.01, 10)
        /// block.
        /// </summary>
        public double dort3;
        /// <summary>
        /// Grid value at the far corner (kayip2, debim3h2). One grid value is written into up to
        /// four blocks, so changing it means changing every copy. If only some copies change,
        /// neighbouring brackets give different dort values where they meet.
        /// </summary>
        public double dort4;
        /// <summary>
        /// Upper threshold of the bracket that oranda fell into. At oranda equal to this threshold
        /// the mapped ratio is exactly b1. It is also the start of the offset (oranda1 - oranda),
        /// which is zero or positive inside the bracket.
        /// </summary>
        public double oranda1;
        /// <summary>
        /// Lower threshold of that bracket, and it is excluded. An oranda equal to it falls into
        /// the next lower bracket, where it is the upper threshold, so the mapped ratio has no jump
        /// at the seam.
        /// </summary>
        public double oranda2;
        /// <summary>
        /// Ratio that belongs to the upper threshold. The oranda pass writes it and the orandav
        /// pass writes it again, so after construction it holds what the later pass left, if that
        /// pass matched. oranba has to be computed before the orandav pass starts.
        /// </summary>
        public double b1;
        /// <summary>
        /// Ratio for the lower threshold; b1 - b2 is the span the interpolation spreads across the
        /// bracket. In the bracket (0.95182, 1.05062] both are 1, so the span is zero and the
        /// mapped ratio is flat at 1.
        /// </summary>
        public double b2;
        /// <summary>
        /// dort divided by akenari, the key for the first ratio table. Only values in (0.01102,
        /// 11.02145] match a bracket. An akenari of 0 gives an infinite or NaN key, which matches
        /// none.
        /// </summary>
        public double oranda;
        /// <summary>
        /// Ratio read from the table for oranda, interpolated linearly between b1 and b2. If oranda
        /// matched no bracket, the thresholds and b values are still 0, the interpolation divides
        /// zero by zero, and this field becomes NaN.
        /// </summary>
        public double oranba;
        /// <summary>
        /// Upper threshold of the bracket that orandb matched. It does for orandb what oranda1 does
        /// for oranda, and its table has the same threshold values.
        /// </summary>
        public double orandb1;
        /// <summary>
        /// Lower, excluded threshold of that bracket. The oranab interpolation divides by orandb1 -
        /// orandb2.
        /// </summary>
        public double orandb2;
        /// <summary>
        /// Ratio for the upper threshold of the orandb bracket. Like b1 it is shared: the orandbv
        /// pass writes it again, so oranab is taken from it before that pass runs.
        /// </summary>
        public double a1;
        /// <summary>
        /// Ratio for the lower threshold of the orandb bracket, paired with a1 the way b2 is paired
        /// with b1.
        /// </summary>
        public double a2;
        /// <summary>
        /// dort divided by bkenari. It goes through the same threshold table as oranda but fills a1
        /// and a2 instead of b1 and b2.
        /// </summary>
        public double orandb;
        /// <summary>
        /// Ratio read for orandb. With dort 8.1214 and bkenari 10, orandb is 0.81214, which lies in
        /// (0.71812, 0.84775]; the interpolation gives about 0.6209.
        /// </summary>
        public double oranab;
        /// <summary>
        /// Upper threshold for the orandav bracket. It is kept apart from oranda1, so the first
        /// pass's thresholds survive, but the ratio values b1 and b2 do not.
        /// </summary>
        public double orandav1;
        /// <summary>
        /// Lower threshold for the orandav bracket. If orandav matches no bracket, both thresholds
        /// stay 0 while b1 and b2 still hold the oranda pass's values. oranbav is then computed
        /// from those values with a zero denominator and comes out infinite or NaN.
        /// </summary>
        public double orandav2;
        /// <summary>
        /// dortv divided by akenari. dortv enters the table exactly as the caller passed it, with
        /// none of the bracketing or interpolation that produced dort.
        /// </summary>
        public double orandav;
        /// <summary>
        /// Ratio read for orandav, between the b1 and b2 that the orandav pass chose. With dortv 3
        /// and akenari 4 it is about 0.541.
        /// </summary>
        public double oranbav;
        /// <summary>
        /// Upper threshold for the orandbv bracket, kept apart from orandb1 so the second pass's
        /// thresholds stay as they were.
        /// </summary>
        public double orandbv1;
        /// <summary>
        /// Lower threshold for the orandbv bracket. As with orandav, if nothing matches, a1 and a2
        /// still hold the orandb pass's values and the denominator is zero.
        /// </summary>
        public double orandbv2;
        /// <summary>
        /// dortv divided by bkenari, the key for the last lookup.
        /// </summary>
        public double orandbv;
        /// <summary>
        /// Ratio read for orandbv, the last value the constructor computes. With dortv 3 and
        /// bkenari 10 it is about 0.1325.
        /// </summary>
        public double oranabv;

        /// <summary>
        /// Runs every step in a fixed order: bracket kayip, bracket debim3h, pick the four corner
        /// values, interpolate dort, then do the four lookups for dort/akenari, dort/bkenari,
        /// dortv/akenari and dortv/bkenari. dort is a number only when kayip lies in [0.01, 200)
        /// and debim3h in [1, 5000000). Each quotient must lie in (0.01102, 11.02145] for its ratio
        /// to come from the table.
        /// </summary>
        public Class9diameter(double kayip,double debim3h,double akenari,double bkenari,double dortv) 
        {

            // Places kayip in one of 18 brackets [kayip1, kayip2) that touch without gaps and
            // never overlap. At most one of these separate ifs runs even without else, so their
            // order does not matter. The & operator evaluates both comparisons, which gives the
            // same result as && here. Example: kayip 0.015 gives 0.01 and 0.02, while kayip 0.02
            // moves up to [0.02, 0.05).
            if (0.01 <= kayip & kayip < 0.02)
            {
                this.kayip1 = 0.01;
                this.kayip2 = 0.02;
            }
            if (0.02 <= kayip & kayip < 0.05)
            {
                this.kayip1 = 0.02;
                this.kayip2 = 0.05;
            }
            if (0.05 <= kayip & kayip < 0.1)
            {
                this.kayip1 = 0.05;
                this.kayip2 = 0.1;
            }
            // A kayip of 0.1 itself belongs here, not to the bracket below, so its weight is (0.1
            // - 0.1) / (0.2 - 0.1) = 0. Only the grid values at kayip 0.1 then contribute.
            if (0.1 <= kayip & kayip < 0.2)
            {
                this.kayip1 = 0.1;
                this.kayip2 = 0.2;
            }
            if (0.2 <= kayip & kayip < 0.5)
            {
                this.kayip1 = 0.2;
                this.kayip2 = 0.5;
            }
            if (0.5 <= kayip & kayip < 1)
            {
                this.kayip1 = 0.5;
                this.kayip2 = 1;
            }
            // An input on a breakpoint, such as 1, lands in the bracket where it is the lower end.
            // Its kayip weight is 0, so only the kayip1 side of the table contributes and the
            // values at kayip2 are multiplied by zero.
            if (1 <= kayip & kayip < 2)
            {
                this.kayip1 = 1;
                this.kayip2 = 2;
            }
            if (2 <= kayip & kayip < 4)
            {
                this.kayip1 = 2;
                this.kayip2 = 4;
            }
            if (4 <= kayip & kayip < 6)
            {
                this.kayip1 = 4;
                this.kayip2 = 6;
            }
            // The brackets differ in width, 6 to 10 here and 10 to 15 next, and the weight is
            // linear in kayip within each one. The same step in kayip therefore moves dort by a
            // different fraction of a bracket depending on where it falls.
            if (6 <= kayip & kayip < 10)
            {
                this.kayip1 = 6;
                this.kayip2 = 10;
            }
            if (10 <= kayip & kayip < 15)
            {
                this.kayip1 = 10;
                this.kayip2 = 15;
            }
            if (15 <= kayip & kayip < 25)
            {
                this.kayip1 = 15;
                this.kayip2 = 25;
            }
            if (25 <= kayip & kayip < 40)
            {
                this.kayip1 = 25;
                this.kayip2 = 40;
            }
            if (40 <= kayip & kayip < 50)
            {
                this.kayip1 = 40;
                this.kayip2 = 50;
            }
            // The step from 50 to 75 is 25 wide, so kayip 62.5 gives a weight of exactly 0.5 and
            // sits halfway between the grid values at 50 and 75.
            if (50 <= kayip & kayip < 75)
            {
                this.kayip1 = 50;
                this.kayip2 = 75;
            }
            if (75 <= kayip & kayip < 100)
            {
                this.kayip1 = 75;
                this.kayip2 = 100;
            }
            if (100 <= kayip & kayip < 150)
            {
                this.kayip1 = 100;
                this.kayip2 = 150;
            }
            // Last kayip bracket; 200 itself is not included. A kayip of 200 or more, or below
            // 0.01, matches nothing and leaves both breakpoints at 0. No table block has kayip1
            // equal to 0, so dort1 to dort4 stay 0 as well. The division by kayip2 - kayip1 then
            // makes dort NaN.
            if (150 <= kayip & kayip < 200)
            {
                this.kayip1 = 150;
                this.kayip2 = 200;
            }

            // Brackets debim3h the same way, over 20 brackets from 1 up to but not including
            // 5000000. These ifs are also disjoint, so no else is needed. debim3h 150 gives 100
            // and 200, and debim3h 100 itself also starts that bracket with a weight of 0.
            if (1 <= debim3h & debim3h < 10)
            {
                this.debim3h1 = 1;
                this.debim3h2 = 10;
            }
            if (10 <= debim3h & debim3h < 100)
            {
                this.debim3h1 = 10;
                this.debim3h2 = 100;
            }
            if (100 <= debim3h & debim3h < 200)
            {
                this.debim3h1 = 100;
                this.debim3h2 = 200;
            }
            if (200 <= debim3h & debim3h < 500)
            {
                this.debim3h1 = 200;
                this.debim3h2 = 500;
            }
            // The bracket boundaries continue through 500 and 1000, and the dort table has a
            // column for each lower boundary. A debim3h of 750 gives a weight of (750 - 500) / 500
            // = 0.5.
            if (500 <= debim3h & debim3h < 1000)
            {
                this.debim3h1 = 500;
                this.debim3h2 = 1000;
            }
            if (1000 <= debim3h & debim3h < 2000)
            {
                this.debim3h1 = 1000;
                this.debim3h2 = 2000;
            }
            if (2000 <= debim3h & debim3h < 5000)
            {
                this.debim3h1 = 2000;
                this.debim3h2 = 5000;
            }
            if (5000 <= debim3h & debim3h < 10000)
            {
                this.debim3h1 = 5000;
                this.debim3h2 = 10000;
            }
            if (10000 <= debim3h & debim3h < 20000)
            {
                this.debim3h1 = 10000;
                this.debim3h2 = 20000;
            }
            if (20000 <= debim3h & debim3h < 50000)
            {
                this.debim3h1 = 20000;
                this.debim3h2 = 50000;
            }
            // The steps do not grow by a fixed factor: 50000 to 80000 and 80000 to 100000 are
            // narrower than their neighbours. The table has a matching column at 80000.
            if (50000 <= debim3h & debim3h < 80000)
            {
                this.debim3h1 = 50000;
                this.debim3h2 = 80000;
            }
            if (80000 <= debim3h & debim3h < 100000)
            {
                this.debim3h1 = 80000;
                this.debim3h2 = 100000;
            }
            if (100000 <= debim3h & debim3h < 150000)
            {
                this.debim3h1 = 100000;
                this.debim3h2 = 150000;
            }
            if (150000 <= debim3h & debim3h < 200000)
            {
                this.debim3h1 = 150000;
                this.debim3h2 = 200000;
            }
            if (200000 <= debim3h & debim3h < 300000)
            {
                this.debim3h1 = 200000;
                this.debim3h2 = 300000;
            }
            // Bracket from 300000 to 500000. debim3h 400000 gives a weight of 0.5, so dort sits
            // halfway between the interpolated values at the two edges.
            if (300000 <= debim3h & debim3h < 500000)
            {
                this.debim3h1 = 300000;
                this.debim3h2 = 500000;
            }
            if (500000 <= debim3h & debim3h < 750000)
            {
                this.debim3h1 = 500000;
                this.debim3h2 = 750000;
            }
            if (750000 <= debim3h & debim3h < 1000000)
            {
                this.debim3h1 = 750000;
                this.debim3h2 = 1000000;
            }
            if (1000000 <= debim3h & debim3h < 2000000)
            {
                this.debim3h1 = 1000000;
                this.debim3h2 = 2000000;
            }
            // Last and widest bracket. A debim3h of 5000000 or more, or below 1, matches nothing
            // and leaves debim3h1 at 0. No table block has that column, so dort becomes NaN even
            // when kayip is in range.
            if (2000000 <= debim3h & debim3h < 5000000)
            {
                this.debim3h1 = 2000000;
                this.debim3h2 = 5000000;
            }

            // Finds the four grid values around (kayip, debim3h) by the lower corner of its
            // bracket. The 360 blocks cover every pairing of the 18 kayip brackets with the 20
            // debim3h brackets, so an in-range input matches exactly one. The == tests on doubles
            // work because kayip1 and debim3h1 were set from the very same literals. If a
            // breakpoint changes in one place but not the other, dort1 to dort4 stay 0.
            if (kayip1 == 0.01 & debim3h1 == 1)
            {
                this.dort1 = 5.924;
                this.dort2 = 5.125;
                this.dort3 = 12.425;
                this.dort4 = 10.31;
            }
            // One debim3h bracket up in the same row, the corners shift along: this block's dort1
            // and dort2 are the previous block's dort3 and dort4, 12.425 and 10.31.
            if (kayip1 == 0.01 & debim3h1 == 10)
            {
                this.dort1 = 12.425;
                this.dort2 = 10.31;
                this.dort3 = 30.515;
                this.dort4 = 26.315;
            }
            if (kayip1 == 0.01 & debim3h1 == 100)
            {
                this.dort1 = 30.515;
                this.dort2 = 26.315;
                this.dort3 = 39.107;
                this.dort4 = 33.927;
            }
            if (kayip1 == 0.01 & debim3h1 == 200)
            {
                this.dort1 = 39.107;
                this.dort2 = 33.927;
                this.dort3 = 54.615;
                this.dort4 = 47.502;
            }
            if (kayip1 == 0.01 & debim3h1 == 500)
            {
                this.dort1 = 54.615;
                this.dort2 = 47.502;
                this.dort3 = 70.855;
                this.dort4 = 61.655;
            }
            if (kayip1 == 0.01 & debim3h1 == 1000)
            {
                this.dort1 = 70.855;
                this.dort2 = 61.655;
                this.dort3 = 91.769;
                this.dort4 = 80.005;
            }
            if (kayip1 == 0.01 & debim3h1 == 2000)
            {
                this.dort1 = 91.769;
                this.dort2 = 80.005;
                this.dort3 = 129.733;
                this.dort4 = 112.735;
            }
            if (kayip1 == 0.01 & debim3h1 == 5000)
            {
                this.dort1 = 129.733;
                this.dort2 = 112.735;
                this.dort3 = 169.013;
                this.dort4 = 147.055;
            }
            if (kayip1 == 0.01 & debim3h1 == 10000)
            {
                this.dort1 = 169.013;
                this.dort2 = 147.055;
                this.dort3 = 219.695;
                this.dort4 = 191.211;
            }
            // Along the 0.01 row the values rise with debim3h. For kayip 0.01 and debim3h 35000
            // the kayip weight is 0 and the debim3h weight is 0.5, so dort = 219.695 + 0.5 *
            // (310.657 - 219.695) = 265.176.
            if (kayip1 == 0.01 & debim3h1 == 20000)
            {
                this.dort1 = 219.695;
                this.dort2 = 191.211;
                this.dort3 = 310.657;
                this.dort4 = 270.073;
            }
            if (kayip1 == 0.01 & debim3h1 == 50000)
            {
                this.dort1 = 310.657;
                this.dort2 = 270.073;
                this.dort3 = 370.717;
                this.dort4 = 322.672;
            }
            // The 80000 column matches the extra debim3h breakpoint between 50000 and 100000. Its
            // dort1 here, 370.717, is the dort3 of the 50000 block.
            if (kayip1 == 0.01 & debim3h1 == 80000)
            {
                this.dort1 = 370.717;
                this.dort2 = 322.672;
                this.dort3 = 403.542;
                this.dort4 = 351;
            }
            if (kayip1 == 0.01 & debim3h1 == 100000)
            {
                this.dort1 = 403.542;
                this.dort2 = 351;
                this.dort3 = 470;
                this.dort4 = 408.555;
            }
            if (kayip1 == 0.01 & debim3h1 == 150000)
            {
                this.dort1 = 470;
                this.dort2 = 408.555;
                this.dort3 = 523;
                this.dort4 = 454.333;
            }
            if (kayip1 == 0.01 & debim3h1 == 200000)
            {
                this.dort1 = 523;
                this.dort2 = 454.333;
                this.dort3 = 600;
                this.dort4 = 525;
            }
            if (kayip1 == 0.01 & debim3h1 == 300000)
            {
                this.dort1 = 600;
                this.dort2 = 525;
                this.dort3 = 737.65;
                this.dort4 = 640.62;
            }
            if (kayip1 == 0.01 & debim3h1 == 500000)
            {
                this.dort1 = 737.65;
                this.dort2 = 640.62;
                this.dort3 = 856.25;
                this.dort4 = 744.55;
            }
            if (kayip1 == 0.01 & debim3h1 == 750000)
            {
                this.dort1 = 856.25;
                this.dort2 = 744.55;
                this.dort3 = 954.54;
                this.dort4 = 829.23;
            }
            if (kayip1 == 0.01 & debim3h1 == 1000000)
            {
                this.dort1 = 954.54;
                this.dort2 = 829.23;
                this.dort3 = 1230;
                this.dort4 = 1080;
            }
            // Last column of the 0.01 row. Its dort3 and dort4, 1778 and 1540, are the grid values
            // at debim3h 5000000, the top node, which only appear as far corners in this column.
            if (kayip1 == 0.01 & debim3h1 == 2000000)
            {
                this.dort1 = 1230;
                this.dort2 = 1080;
                this.dort3 = 1778;
                this.dort4 = 1540;
            }
            // Start of the next row: dort1 and dort3 here equal dort2 and dort4 of the (0.01, 1)
            // block, so neighbouring kayip brackets meet without a jump. The grid value 10.31 at
            // (0.02, 10) sits in four blocks: as dort4 of (0.01, 1), dort2 of (0.01, 10), dort3 of
            // (0.02, 1) and dort1 of (0.02, 10).
            if (kayip1 == 0.02 & debim3h1 == 1)
            {
                this.dort1 = 5.125;
                this.dort2 = 4.231;
                this.dort3 = 10.31;
                this.dort4 = 8.215;
            }
            if (kayip1 == 0.02 & debim3h1 == 10)
            {
                this.dort1 = 10.31;
                this.dort2 = 8.215;
                this.dort3 = 26.315;
                this.dort4 = 21.665;
            }
            if (kayip1 == 0.02 & debim3h1 == 100)
            {
                this.dort1 = 26.315;
                this.dort2 = 21.665;
                this.dort3 = 33.927;
                this.dort4 = 28.085;
            }
            if (kayip1 == 0.02 & debim3h1 == 200)
            {
                this.dort1 = 33.927;
                this.dort2 = 28.085;
                this.dort3 = 47.502;
                this.dort4 = 39.462;
            }
            if (kayip1 == 0.02 & debim3h1 == 500)
            {
                this.dort1 = 47.502;
                this.dort2 = 39.462;
                this.dort3 = 61.655;
                this.dort4 = 51.237;
            }
            if (kayip1 == 0.02 & debim3h1 == 1000)
            {
                this.dort1 = 61.655;
                this.dort2 = 51.237;
                this.dort3 = 80.005;
                this.dort4 = 66.545;
            }
            if (kayip1 == 0.02 & debim3h1 == 2000)
            {
                this.dort1 = 80.005;
                this.dort2 = 66.545;
                this.dort3 = 112.735;
                this.dort4 = 93.793;
            }
            if (kayip1 == 0.02 & debim3h1 == 5000)
            {
                this.dort1 = 112.735;
                this.dort2 = 93.793;
                this.dort3 = 147.055;
                this.dort4 = 122.054;
            }
            if (kayip1 == 0.02 & debim3h1 == 10000)
            {
                this.dort1 = 147.055;
                this.dort2 = 122.054;
                this.dort3 = 191.211;
                this.dort4 = 159.363;
            }
            if (kayip1 == 0.02 & debim3h1 == 20000)
            {
                this.dort1 = 191.211;
                this.dort2 = 159.363;
                this.dort3 = 270.073;
                this.dort4 = 224.487;
            }
            if (kayip1 == 0.02 & debim3h1 == 50000)
            {
                this.dort1 = 270.073;
                this.dort2 = 224.487;
                this.dort3 = 322.672;
                this.dort4 = 268.491;
            }
            if (kayip1 == 0.02 & debim3h1 == 80000)
            {
                this.dort1 = 322.672;
                this.dort2 = 268.491;
                this.dort3 = 351;
                this.dort4 = 292.079;
            }
            if (kayip1 == 0.02 & debim3h1 == 100000)
            {
                this.dort1 = 351;
                this.dort2 = 292.079;
                this.dort3 = 408.555;
                this.dort4 = 339.355;
            }
            if (kayip1 == 0.02 & debim3h1 == 150000)
            {
                this.dort1 = 408.555;
                this.dort2 = 339.355;
                this.dort3 = 454.333;
                this.dort4 = 378.395;
            }
            if (kayip1 == 0.02 & debim3h1 == 200000)
            {
                this.dort1 = 454.333;
                this.dort2 = 378.395;
                this.dort3 = 525;
                this.dort4 = 440;
            }
            if (kayip1 == 0.02 & debim3h1 == 300000)
            {
                this.dort1 = 525;
                this.dort2 = 440;
                this.dort3 = 640.62;
                this.dort4 = 532.15;
            }
            if (kayip1 == 0.02 & debim3h1 == 500000)
            {
                this.dort1 = 640.62;
                this.dort2 = 532.15;
                this.dort3 = 744.55;
                this.dort4 = 619.23;
            }
            if (kayip1 == 0.02 & debim3h1 == 750000)
            {
                this.dort1 = 744.55;
                this.dort2 = 619.23;
                this.dort3 = 829.23;
                this.dort4 = 689.7;
            }
            if (kayip1 == 0.02 & debim3h1 == 1000000)
            {
                this.dort1 = 829.23;
                this.dort2 = 689.7;
                this.dort3 = 1080;
                this.dort4 = 900;
            }
            if (kayip1 == 0.02 & debim3h1 == 2000000)
            {
                this.dort1 = 1080;
                this.dort2 = 900;
                this.dort3 = 1540;
                this.dort4 = 1282;
            }
            // In the debim3h 1 column the grid values fall as kayip rises: 5.924, 5.125, 4.231 and
            // onward down to 0.672 at kayip 200. So in this column dort2 is below dort1 and a
            // growing kayip weight pulls dort down.
            if (kayip1 == 0.05 & debim3h1 == 1)
            {
                this.dort1 = 4.231;
                this.dort2 = 3.653;
                this.dort3 = 8.215;
                this.dort4 = 7.214;
            }
            if (kayip1 == 0.05 & debim3h1 == 10)
            {
                this.dort1 = 8.215;
                this.dort2 = 7.214;
                this.dort3 = 21.665;
                this.dort4 = 18.836;
            }
            if (kayip1 == 0.05 & debim3h1 == 100)
            {
                this.dort1 = 21.665;
                this.dort2 = 18.836;
                this.dort3 = 28.085;
                this.dort4 = 24.323;
            }
            if (kayip1 == 0.05 & debim3h1 == 200)
            {
                this.dort1 = 28.085;
                this.dort2 = 24.323;
                this.dort3 = 39.462;
                this.dort4 = 34.313;
            }
            if (kayip1 == 0.05 & debim3h1 == 500)
            {
                this.dort1 = 39.462;
                this.dort2 = 34.313;
                this.dort3 = 51.237;
                this.dort4 = 44.506;
            }
            if (kayip1 == 0.05 & debim3h1 == 1000)
            {
                this.dort1 = 51.237;
                this.dort2 = 44.506;
                this.dort3 = 66.545;
                this.dort4 = 57.699;
            }
            if (kayip1 == 0.05 & debim3h1 == 2000)
            {
                this.dort1 = 66.545;
                this.dort2 = 57.699;
                this.dort3 = 93.793;
                this.dort4 = 81.621;
            }
            if (kayip1 == 0.05 & debim3h1 == 5000)
            {
                this.dort1 = 93.793;
                this.dort2 = 81.621;
                this.dort3 = 122.054;
                this.dort4 = 106.155;
            }
            if (kayip1 == 0.05 & debim3h1 == 10000)
            {
                this.dort1 = 122.054;
                this.dort2 = 106.155;
                this.dort3 = 159.363;
                this.dort4 = 138.795;
            }
            if (kayip1 == 0.05 & debim3h1 == 20000)
            {
                this.dort1 = 159.363;
                this.dort2 = 138.795;
                this.dort3 = 224.487;
                this.dort4 = 195.525;
            }
            if (kayip1 == 0.05 & debim3h1 == 50000)
            {
                this.dort1 = 224.487;
                this.dort2 = 195.525;
                this.dort3 = 268.491;
                this.dort4 = 233.554;
            }
            if (kayip1 == 0.05 & debim3h1 == 80000)
            {
                this.dort1 = 268.491;
                this.dort2 = 233.554;
                this.dort3 = 292.079;
                this.dort4 = 253.882;
            }
            if (kayip1 == 0.05 & debim3h1 == 100000)
            {
                this.dort1 = 292.079;
                this.dort2 = 253.882;
                this.dort3 = 339.355;
                this.dort4 = 295.5;
            }
            if (kayip1 == 0.05 & debim3h1 == 150000)
            {
                this.dort1 = 339.355;
                this.dort2 = 295.5;
                this.dort3 = 378.395;
                this.dort4 = 329.785;
            }
            if (kayip1 == 0.05 & debim3h1 == 200000)
            {
                this.dort1 = 378.395;
                this.dort2 = 329.785;
                this.dort3 = 440;
                this.dort4 = 380;
            }
            if (kayip1 == 0.05 & debim3h1 == 300000)
            {
                this.dort1 = 440;
                this.dort2 = 380;
                this.dort3 = 532.15;
                this.dort4 = 463.55;
            }
            if (kayip1 == 0.05 & debim3h1 == 500000)
            {
                this.dort1 = 532.15;
                this.dort2 = 463.55;
                this.dort3 = 619.23;
                this.dort4 = 539.15;
            }
            if (kayip1 == 0.05 & debim3h1 == 750000)
            {
                this.dort1 = 619.23;
                this.dort2 = 539.15;
                this.dort3 = 689.7;
                this.dort4 = 600;
            }
            if (kayip1 == 0.05 & debim3h1 == 1000000)
            {
                this.dort1 = 689.7;
                this.dort2 = 600;
                this.dort3 = 900;
                this.dort4 = 784.52;
            }
            if (kayip1 == 0.05 & debim3h1 == 2000000)
            {
                this.dort1 = 900;
                this.dort2 = 784.52;
                this.dort3 = 1282;
                this.dort4 = 1115;
            }
            // Example: kayip 0.15 and debim3h 5 give weights 0.5 and 4/9. The lower edge is 3.653
            // + 0.5 * (3.145 - 3.653) = 3.399 and the upper edge is 7.214 + 0.5 * (6.572 - 7.214)
            // = 6.893. So dort = 3.399 + 4/9 * 3.494 ≈ 4.952.
            if (kayip1 == 0.1 & debim3h1 == 1)
            {
                this.dort1 = 3.653;
                this.dort2 = 3.145;
                this.dort3 = 7.214;
                this.dort4 = 6.572;
            }
            if (kayip1 == 0.1 & debim3h1 == 10)
            {
                this.dort1 = 7.214;
                this.dort2 = 6.572;
                this.dort3 = 18.836;
                this.dort4 = 16.365;
            }
            if (kayip1 == 0.1 & debim3h1 == 100)
            {
                this.dort1 = 18.836;
                this.dort2 = 16.365;
                this.dort3 = 24.323;
                this.dort4 = 21.113;
            }
            if (kayip1 == 0.1 & debim3h1 == 200)
            {
                this.dort1 = 24.323;
                this.dort2 = 21.113;
                this.dort3 = 34.313;
                this.dort4 = 29.829;
            }
            if (kayip1 == 0.1 & debim3h1 == 500)
            {
                this.dort1 = 34.313;
                this.dort2 = 29.829;
                this.dort3 = 44.506;
                this.dort4 = 38.733;
            }
            if (kayip1 == 0.1 & debim3h1 == 1000)
            {
                this.dort1 = 44.506;
                this.dort2 = 38.733;
                this.dort3 = 57.699;
                this.dort4 = 50.166;
            }
            if (kayip1 == 0.1 & debim3h1 == 2000)
            {
                this.dort1 = 57.699;
                this.dort2 = 50.166;
                this.dort3 = 81.621;
                this.dort4 = 71.015;
            }
            if (kayip1 == 0.1 & debim3h1 == 5000)
            {
                this.dort1 = 81.621;
                this.dort2 = 71.015;
                this.dort3 = 106.155;
                this.dort4 = 92.455;
            }
            if (kayip1 == 0.1 & debim3h1 == 10000)
            {
                this.dort1 = 106.155;
                this.dort2 = 92.455;
                this.dort3 = 138.795;
                this.dort4 = 120.735;
            }
            if (kayip1 == 0.1 & debim3h1 == 20000)
            {
                this.dort1 = 138.795;
                this.dort2 = 120.735;
                this.dort3 = 195.525;
                this.dort4 = 170.344;
            }
            if (kayip1 == 0.1 & debim3h1 == 50000)
            {
                this.dort1 = 195.525;
                this.dort2 = 170.344;
                this.dort3 = 233.554;
                this.dort4 = 203.186;
            }
            if (kayip1 == 0.1 & debim3h1 == 80000)
            {
                this.dort1 = 233.554;
                this.dort2 = 203.186;
                this.dort3 = 253.882;
                this.dort4 = 220.836;
            }
            if (kayip1 == 0.1 & debim3h1 == 100000)
            {
                this.dort1 = 253.882;
                this.dort2 = 220.836;
                this.dort3 = 295.5;
                this.dort4 = 257.555;
            }
            if (kayip1 == 0.1 & debim3h1 == 150000)
            {
                this.dort1 = 295.5;
                this.dort2 = 257.555;
                this.dort3 = 329.785;
                this.dort4 = 287.325;
            }
            if (kayip1 == 0.1 & debim3h1 == 200000)
            {
                this.dort1 = 329.785;
                this.dort2 = 287.325;
                this.dort3 = 380;
                this.dort4 = 333.5;
            }
            if (kayip1 == 0.1 & debim3h1 == 300000)
            {
                this.dort1 = 380;
                this.dort2 = 333.5;
                this.dort3 = 463.55;
                this.dort4 = 403.65;
            }
            if (kayip1 == 0.1 & debim3h1 == 500000)
            {
                this.dort1 = 463.55;
                this.dort2 = 403.65;
                this.dort3 = 539.15;
                this.dort4 = 470;
            }
            if (kayip1 == 0.1 & debim3h1 == 750000)
            {
                this.dort1 = 539.15;
                this.dort2 = 470;
                this.dort3 = 600;
                this.dort4 = 524.15;
            }
            if (kayip1 == 0.1 & debim3h1 == 1000000)
            {
                this.dort1 = 600;
                this.dort2 = 524.15;
                this.dort3 = 784.52;
                this.dort4 = 683.52;
            }
            if (kayip1 == 0.1 & debim3h1 == 2000000)
            {
                this.dort1 = 784.52;
                this.dort2 = 683.52;
                this.dort3 = 1115;
                this.dort4 = 971;
            }
            if (kayip1 == 0.2 & debim3h1 == 1)
            {
                this.dort1 = 3.145;
                this.dort2 = 2.573;
                this.dort3 = 6.572;
                this.dort4 = 5.782;
            }
            if (kayip1 == 0.2 & debim3h1 == 10)
            {
                this.dort1 = 6.572;
                this.dort2 = 5.782;
                this.dort3 = 16.365;
                this.dort4 = 13.563;
            }
            // kayip 0.2 and debim3h 100 both sit on nodes. Both weights are 0 and dort is this
            // block's dort1, 16.365; the other three corners contribute nothing.
            if (kayip1 == 0.2 & debim3h1 == 100)
            {
                this.dort1 = 16.365;
                this.dort2 = 13.563;
                this.dort3 = 21.113;
                this.dort4 = 17.551;
            }
            if (kayip1 == 0.2 & debim3h1 == 200)
            {
                this.dort1 = 21.113;
                this.dort2 = 17.551;
                this.dort3 = 29.829;
                this.dort4 = 24.814;
            }
            if (kayip1 == 0.2 & debim3h1 == 500)
            {
                this.dort1 = 29.829;
                this.dort2 = 24.814;
                this.dort3 = 38.733;
                this.dort4 = 32.236;
            }
            if (kayip1 == 0.2 & debim3h1 == 1000)
            {
                this.dort1 = 38.733;
                this.dort2 = 32.236;
                this.dort3 = 50.166;
                this.dort4 = 41.72;
            }
            if (kayip1 == 0.2 & debim3h1 == 2000)
            {
                this.dort1 = 50.166;
                this.dort2 = 41.72;
                this.dort3 = 71.015;
                this.dort4 = 58.995;
            }
            if (kayip1 == 0.2 & debim3h1 == 5000)
            {
                this.dort1 = 71.015;
                this.dort2 = 58.995;
                this.dort3 = 92.455;
                this.dort4 = 76.953;
            }
            if (kayip1 == 0.2 & debim3h1 == 10000)
            {
                this.dort1 = 92.455;
                this.dort2 = 76.953;
                this.dort3 = 120.735;
                this.dort4 = 100.265;
            }
            if (kayip1 == 0.2 & debim3h1 == 20000)
            {
                this.dort1 = 120.735;
                this.dort2 = 100.265;
                this.dort3 = 170.344;
                this.dort4 = 141.955;
            }
            if (kayip1 == 0.2 & debim3h1 == 50000)
            {
                this.dort1 = 170.344;
                this.dort2 = 141.955;
                this.dort3 = 203.186;
                this.dort4 = 169.315;
            }
            if (kayip1 == 0.2 & debim3h1 == 80000)
            {
                this.dort1 = 203.186;
                this.dort2 = 169.315;
                this.dort3 = 220.836;
                this.dort4 = 184.268;
            }
            if (kayip1 == 0.2 & debim3h1 == 100000)
            {
                this.dort1 = 220.836;
                this.dort2 = 184.268;
                this.dort3 = 257.555;
                this.dort4 = 214.725;
            }
            if (kayip1 == 0.2 & debim3h1 == 150000)
            {
                this.dort1 = 257.555;
                this.dort2 = 214.725;
                this.dort3 = 287.325;
                this.dort4 = 239.135;
            }
            if (kayip1 == 0.2 & debim3h1 == 200000)
            {
                this.dort1 = 287.325;
                this.dort2 = 239.135;
                this.dort3 = 333.5;
                this.dort4 = 278.7;
            }
            if (kayip1 == 0.2 & debim3h1 == 300000)
            {
                this.dort1 = 333.5;
                this.dort2 = 278.7;
                this.dort3 = 403.65;
                this.dort4 = 337.25;
            }
            if (kayip1 == 0.2 & debim3h1 == 500000)
            {
                this.dort1 = 403.65;
                this.dort2 = 337.25;
                this.dort3 = 470;
                this.dort4 = 392.5;
            }
            if (kayip1 == 0.2 & debim3h1 == 750000)
            {
                this.dort1 = 470;
                this.dort2 = 392.5;
                this.dort3 = 524.15;
                this.dort4 = 437.63;
            }
            if (kayip1 == 0.2 & debim3h1 == 1000000)
            {
                this.dort1 = 524.15;
                this.dort2 = 437.63;
                this.dort3 = 683.52;
                this.dort4 = 568.74;
            }
            if (kayip1 == 0.2 & debim3h1 == 2000000)
            {
                this.dort1 = 683.52;
                this.dort2 = 568.74;
                this.dort3 = 971;
                this.dort4 = 809.3;
            }
            if (kayip1 == 0.5 & debim3h1 == 1)
            {
                this.dort1 = 2.573;
                this.dort2 = 2.201;
                this.dort3 = 5.782;
                this.dort4 = 5.026;
            }
            if (kayip1 == 0.5 & debim3h1 == 10)
            {
                this.dort1 = 5.782;
                this.dort2 = 5.026;
                this.dort3 = 13.563;
                this.dort4 = 11.745;
            }
            if (kayip1 == 0.5 & debim3h1 == 100)
            {
                this.dort1 = 13.563;
                this.dort2 = 11.745;
                this.dort3 = 17.551;
                this.dort4 = 15.253;
            }
            if (kayip1 == 0.5 & debim3h1 == 200)
            {
                this.dort1 = 17.551;
                this.dort2 = 15.253;
                this.dort3 = 24.814;
                this.dort4 = 21.59;
            }
            if (kayip1 == 0.5 & debim3h1 == 500)
            {
                this.dort1 = 24.814;
                this.dort2 = 21.59;
                this.dort3 = 32.236;
                this.dort4 = 28.063;
            }
            // Example: kayip 0.75 and debim3h 1500 give both weights 0.5. The lower edge is 32.236
            // - 2.0865 = 30.1495, the upper edge 41.72 - 2.6835 = 39.0365, and dort is 30.1495 +
            // 0.5 * 8.887 = 34.593.
            if (kayip1 == 0.5 & debim3h1 == 1000)
            {
                this.dort1 = 32.236;
                this.dort2 = 28.063;
                this.dort3 = 41.72;
                this.dort4 = 36.353;
            }
            if (kayip1 == 0.5 & debim3h1 == 2000)
            {
                this.dort1 = 41.72;
                this.dort2 = 36.353;
                this.dort3 = 58.995;
                this.dort4 = 51.336;
            }
            if (kayip1 == 0.5 & debim3h1 == 5000)
            {
                this.dort1 = 58.995;
                this.dort2 = 51.336;
                this.dort3 = 76.953;
                this.dort4 = 66.994;
            }
            if (kayip1 == 0.5 & debim3h1 == 10000)
            {
                this.dort1 = 76.953;
                this.dort2 = 66.994;
                this.dort3 = 100.265;
                this.dort4 = 87.288;
            }
            if (kayip1 == 0.5 & debim3h1 == 20000)
            {
                this.dort1 = 100.265;
                this.dort2 = 87.288;
                this.dort3 = 141.955;
                this.dort4 = 123.581;
            }
            if (kayip1 == 0.5 & debim3h1 == 50000)
            {
                this.dort1 = 141.955;
                this.dort2 = 123.581;
                this.dort3 = 169.315;
                this.dort4 = 147.765;
            }
            if (kayip1 == 0.5 & debim3h1 == 80000)
            {
                this.dort1 = 169.315;
                this.dort2 = 147.765;
                this.dort3 = 184.268;
                this.dort4 = 160.747;
            }
            if (kayip1 == 0.5 & debim3h1 == 100000)
            {
                this.dort1 = 184.268;
                this.dort2 = 160.747;
                this.dort3 = 214.725;
                this.dort4 = 187.057;
            }
            if (kayip1 == 0.5 & debim3h1 == 150000)
            {
                this.dort1 = 214.725;
                this.dort2 = 187.057;
                this.dort3 = 239.135;
                this.dort4 = 208.412;
            }
            if (kayip1 == 0.5 & debim3h1 == 200000)
            {
                this.dort1 = 239.135;
                this.dort2 = 208.412;
                this.dort3 = 278.7;
                this.dort4 = 242.935;
            }
            if (kayip1 == 0.5 & debim3h1 == 300000)
            {
                this.dort1 = 278.7;
                this.dort2 = 242.935;
                this.dort3 = 337.25;
                this.dort4 = 294.35;
            }
            if (kayip1 == 0.5 & debim3h1 == 500000)
            {
                this.dort1 = 337.25;
                this.dort2 = 294.35;
                this.dort3 = 392.5;
                this.dort4 = 342.65;
            }
            if (kayip1 == 0.5 & debim3h1 == 750000)
            {
                this.dort1 = 392.5;
                this.dort2 = 342.65;
                this.dort3 = 437.63;
                this.dort4 = 382.1;
            }
            if (kayip1 == 0.5 & debim3h1 == 1000000)
            {
                this.dort1 = 437.63;
                this.dort2 = 382.1;
                this.dort3 = 568.74;
                this.dort4 = 496.35;
            }
            if (kayip1 == 0.5 & debim3h1 == 2000000)
            {
                this.dort1 = 568.74;
                this.dort2 = 496.35;
                this.dort3 = 809.3;
                this.dort4 = 705.05;
            }
            // kayip 1 and debim3h 1 are exact nodes, so both weights are 0 and dort is 2.201, this
            // block's dort1. The rest of the row follows the same corner chaining as the rows
            // above.
            if (kayip1 == 1 & debim3h1 == 1)
            {
                this.dort1 = 2.201;
                this.dort2 = 1.878;
                this.dort3 = 5.026;
                this.dort4 = 4.346;
            }
            if (kayip1 == 1 & debim3h1 == 10)
            {
                this.dort1 = 5.026;
                this.dort2 = 4.346;
                this.dort3 = 11.745;
                this.dort4 = 10.206;
            }
            if (kayip1 == 1 & debim3h1 == 100)
            {
                this.dort1 = 11.745;
                this.dort2 = 10.206;
                this.dort3 = 15.253;
                this.dort4 = 13.27;
            }
            if (kayip1 == 1 & debim3h1 == 200)
            {
                this.dort1 = 15.253;
                this.dort2 = 13.27;
                this.dort3 = 21.59;
                this.dort4 = 18.807;
            }
            if (kayip1 == 1 & debim3h1 == 500)
            {
                this.dort1 = 21.59;
                this.dort2 = 18.807;
                this.dort3 = 28.063;
                this.dort4 = 24.433;
            }
            if (kayip1 == 1 & debim3h1 == 1000)
            {
                this.dort1 = 28.063;
                this.dort2 = 24.433;
                this.dort3 = 36.353;
                this.dort4 = 31.682;
            }
            if (kayip1 == 1 & debim3h1 == 2000)
            {
                this.dort1 = 36.353;
                this.dort2 = 31.682;
                this.dort3 = 51.336;
                this.dort4 = 44.707;
            }
            if (kayip1 == 1 & debim3h1 == 5000)
            {
                this.dort1 = 51.336;
                this.dort2 = 44.707;
                this.dort3 = 66.994;
                this.dort4 = 58.333;
            }
            if (kayip1 == 1 & debim3h1 == 10000)
            {
                this.dort1 = 66.994;
                this.dort2 = 58.333;
                this.dort3 = 87.288;
                this.dort4 = 76.191;
            }
            if (kayip1 == 1 & debim3h1 == 20000)
            {
                this.dort1 = 87.288;
                this.dort2 = 76.191;
                this.dort3 = 123.581;
                this.dort4 = 107.715;
            }
            if (kayip1 == 1 & debim3h1 == 50000)
            {
                this.dort1 = 123.581;
                this.dort2 = 107.715;
                this.dort3 = 147.765;
                this.dort4 = 128.815;
            }
            if (kayip1 == 1 & debim3h1 == 80000)
            {
                this.dort1 = 147.765;
                this.dort2 = 128.815;
                this.dort3 = 160.747;
                this.dort4 = 140.168;
            }
            if (kayip1 == 1 & debim3h1 == 100000)
            {
                this.dort1 = 160.747;
                this.dort2 = 140.168;
                this.dort3 = 187.057;
                this.dort4 = 163.175;
            }
            if (kayip1 == 1 & debim3h1 == 150000)
            {
                this.dort1 = 187.057;
                this.dort2 = 163.175;
                this.dort3 = 208.412;
                this.dort4 = 181.5;
            }
            if (kayip1 == 1 & debim3h1 == 200000)
            {
                this.dort1 = 208.412;
                this.dort2 = 181.5;
                this.dort3 = 242.935;
                this.dort4 = 211.77;
            }
            if (kayip1 == 1 & debim3h1 == 300000)
            {
                this.dort1 = 242.935;
                this.dort2 = 211.77;
                this.dort3 = 294.35;
                this.dort4 = 256.56;
            }
            if (kayip1 == 1 & debim3h1 == 500000)
            {
                this.dort1 = 294.35;
                this.dort2 = 256.56;
                this.dort3 = 342.65;
                this.dort4 = 299.25;
            }
            if (kayip1 == 1 & debim3h1 == 750000)
            {
                this.dort1 = 342.65;
                this.dort2 = 299.25;
                this.dort3 = 382.1;
                this.dort4 = 333.55;
            }
            if (kayip1 == 1 & debim3h1 == 1000000)
            {
                this.dort1 = 382.1;
                this.dort2 = 333.55;
                this.dort3 = 496.35;
                this.dort4 = 432.65;
            }
            if (kayip1 == 1 & debim3h1 == 2000000)
            {
                this.dort1 = 496.35;
                this.dort2 = 432.65;
                this.dort3 = 705.05;
                this.dort4 = 614.2;
            }
            if (kayip1 == 2 & debim3h1 == 1)
            {
                this.dort1 = 1.878;
                this.dort2 = 1.59;
                this.dort3 = 4.346;
                this.dort4 = 3.77;
            }
            if (kayip1 == 2 & debim3h1 == 10)
            {
                this.dort1 = 4.346;
                this.dort2 = 3.77;
                this.dort3 = 10.206;
                this.dort4 = 8.876;
            }
            if (kayip1 == 2 & debim3h1 == 100)
            {
                this.dort1 = 10.206;
                this.dort2 = 8.876;
                this.dort3 = 13.27;
                this.dort4 = 11.545;
            }
            if (kayip1 == 2 & debim3h1 == 200)
            {
                this.dort1 = 13.27;
                this.dort2 = 11.545;
                this.dort3 = 18.807;
                this.dort4 = 16.387;
            }
            if (kayip1 == 2 & debim3h1 == 500)
            {
                this.dort1 = 18.807;
                this.dort2 = 16.387;
                this.dort3 = 24.433;
                this.dort4 = 21.272;
            }
            // Example: kayip 3 and debim3h 1500 give weights 0.5 and 0.5. The lower edge is 24.433
            // + 0.5 * (21.272 - 24.433) = 22.8525 and the upper edge is 31.682 + 0.5 * (27.625 -
            // 31.682) = 29.6535. So dort = 22.8525 + 0.5 * 6.801 = 26.253.
            if (kayip1 == 2 & debim3h1 == 1000)
            {
                this.dort1 = 24.433;
                this.dort2 = 21.272;
                this.dort3 = 31.682;
                this.dort4 = 27.625;
            }
            if (kayip1 == 2 & debim3h1 == 2000)
            {
                this.dort1 = 31.682;
                this.dort2 = 27.625;
                this.dort3 = 44.707;
                this.dort4 = 38.952;
            }
            if (kayip1 == 2 & debim3h1 == 5000)
            {
                this.dort1 = 44.707;
                this.dort2 = 38.952;
                this.dort3 = 58.333;
                this.dort4 = 50.832;
            }
            if (kayip1 == 2 & debim3h1 == 10000)
            {
                this.dort1 = 58.333;
                this.dort2 = 50.832;
                this.dort3 = 76.191;
                this.dort4 = 66.401;
            }
            if (kayip1 == 2 & debim3h1 == 20000)
            {
                this.dort1 = 76.191;
                this.dort2 = 66.401;
                this.dort3 = 107.715;
                this.dort4 = 94.04;
            }
            if (kayip1 == 2 & debim3h1 == 50000)
            {
                this.dort1 = 107.715;
                this.dort2 = 94.04;
                this.dort3 = 128.815;
                this.dort4 = 112.335;
            }
            if (kayip1 == 2 & debim3h1 == 80000)
            {
                this.dort1 = 128.815;
                this.dort2 = 112.335;
                this.dort3 = 140.168;
                this.dort4 = 122.161;
            }
            if (kayip1 == 2 & debim3h1 == 100000)
            {
                this.dort1 = 140.168;
                this.dort2 = 122.161;
                this.dort3 = 163.175;
                this.dort4 = 142.464;
            }
            if (kayip1 == 2 & debim3h1 == 150000)
            {
                this.dort1 = 163.175;
                this.dort2 = 142.464;
                this.dort3 = 181.5;
                this.dort4 = 158.805;
            }
            if (kayip1 == 2 & debim3h1 == 200000)
            {
                this.dort1 = 181.5;
                this.dort2 = 158.805;
                this.dort3 = 211.77;
                this.dort4 = 184.84;
            }
            if (kayip1 == 2 & debim3h1 == 300000)
            {
                this.dort1 = 211.77;
                this.dort2 = 184.84;
                this.dort3 = 256.56;
                this.dort4 = 224.01;
            }
            if (kayip1 == 2 & debim3h1 == 500000)
            {
                this.dort1 = 256.56;
                this.dort2 = 224.01;
                this.dort3 = 299.25;
                this.dort4 = 261.25;
            }
            if (kayip1 == 2 & debim3h1 == 750000)
            {
                this.dort1 = 299.25;
                this.dort2 = 261.25;
                this.dort3 = 333.55;
                this.dort4 = 291.22;
            }
            if (kayip1 == 2 & debim3h1 == 1000000)
            {
                this.dort1 = 333.55;
                this.dort2 = 291.22;
                this.dort3 = 432.65;
                this.dort4 = 377.84;
            }
            if (kayip1 == 2 & debim3h1 == 2000000)
            {
                this.dort1 = 432.65;
                this.dort2 = 377.84;
                this.dort3 = 614.2;
                this.dort4 = 535.4;
            }
            // Example: kayip 5 and debim3h 5 give weights 0.5 and 4/9. The lower edge is 1.59 -
            // 0.078 = 1.512, the upper edge 3.77 - 0.149 = 3.621, and dort = 1.512 + 4/9 * 2.109 ≈
            // 2.449.
            if (kayip1 == 4 & debim3h1 == 1)
            {
                this.dort1 = 1.59;
                this.dort2 = 1.434;
                this.dort3 = 3.77;
                this.dort4 = 3.472;
            }
            if (kayip1 == 4 & debim3h1 == 10)
            {
                this.dort1 = 3.77;
                this.dort2 = 3.472;
                this.dort3 = 8.876;
                this.dort4 = 8.178;
            }
            if (kayip1 == 4 & debim3h1 == 100)
            {
                this.dort1 = 8.876;
                this.dort2 = 8.178;
                this.dort3 = 11.545;
                this.dort4 = 10.652;
            }
            if (kayip1 == 4 & debim3h1 == 200)
            {
                this.dort1 = 11.545;
                this.dort2 = 10.652;
                this.dort3 = 16.387;
                this.dort4 = 15.12;
            }
            if (kayip1 == 4 & debim3h1 == 500)
            {
                this.dort1 = 16.387;
                this.dort2 = 15.12;
                this.dort3 = 21.272;
                this.dort4 = 19.632;
            }
            if (kayip1 == 4 & debim3h1 == 1000)
            {
                this.dort1 = 21.272;
                this.dort2 = 19.632;
                this.dort3 = 27.625;
                this.dort4 = 25.505;
            }
            if (kayip1 == 4 & debim3h1 == 2000)
            {
                this.dort1 = 27.625;
                this.dort2 = 25.505;
                this.dort3 = 38.952;
                this.dort4 = 35.965;
            }
            if (kayip1 == 4 & debim3h1 == 5000)
            {
                this.dort1 = 38.952;
                this.dort2 = 35.965;
                this.dort3 = 50.832;
                this.dort4 = 46.911;
            }
            if (kayip1 == 4 & debim3h1 == 10000)
            {
                this.dort1 = 50.832;
                this.dort2 = 46.911;
                this.dort3 = 66.401;
                this.dort4 = 61.265;
            }
            if (kayip1 == 4 & debim3h1 == 20000)
            {
                this.dort1 = 66.401;
                this.dort2 = 61.265;
                this.dort3 = 94.04;
                this.dort4 = 86.881;
            }
            if (kayip1 == 4 & debim3h1 == 50000)
            {
                this.dort1 = 94.04;
                this.dort2 = 86.881;
                this.dort3 = 112.335;
                this.dort4 = 103.712;
            }
            if (kayip1 == 4 & debim3h1 == 80000)
            {
                this.dort1 = 112.335;
                this.dort2 = 103.712;
                this.dort3 = 122.161;
                this.dort4 = 112.755;
            }
            if (kayip1 == 4 & debim3h1 == 100000)
            {
                this.dort1 = 122.161;
                this.dort2 = 112.755;
                this.dort3 = 142.464;
                this.dort4 = 131.547;
            }
            if (kayip1 == 4 & debim3h1 == 150000)
            {
                this.dort1 = 142.464;
                this.dort2 = 131.547;
                this.dort3 = 158.805;
                this.dort4 = 146.705;
            }
            if (kayip1 == 4 & debim3h1 == 200000)
            {
                this.dort1 = 158.805;
                this.dort2 = 146.705;
                this.dort3 = 184.84;
                this.dort4 = 170.735;
            }
            if (kayip1 == 4 & debim3h1 == 300000)
            {
                this.dort1 = 184.84;
                this.dort2 = 170.735;
                this.dort3 = 224.01;
                this.dort4 = 206.95;
            }
            if (kayip1 == 4 & debim3h1 == 500000)
            {
                this.dort1 = 224.01;
                this.dort2 = 206.95;
                this.dort3 = 261.25;
                this.dort4 = 241.25;
            }
            if (kayip1 == 4 & debim3h1 == 750000)
            {
                this.dort1 = 261.25;
                this.dort2 = 241.25;
                this.dort3 = 291.22;
                this.dort4 = 268.75;
            }
            if (kayip1 == 4 & debim3h1 == 1000000)
            {
                this.dort1 = 291.22;
                this.dort2 = 268.75;
                this.dort3 = 377.84;
                this.dort4 = 349.05;
            }
            if (kayip1 == 4 & debim3h1 == 2000000)
            {
                this.dort1 = 377.84;
                this.dort2 = 349.05;
                this.dort3 = 535.4;
                this.dort4 = 494.3;
            }
            // Example: kayip 8 with debim3h 1 gives a kayip weight of 0.5 and a debim3h weight of
            // 0. dort is 1.434 + 0.5 * (1.242 - 1.434) = 1.338, and dort3 and dort4 drop out.
            if (kayip1 == 6 & debim3h1 == 1)
            {
                this.dort1 = 1.434;
                this.dort2 = 1.242;
                this.dort3 = 3.472;
                this.dort4 = 3.129;
            }
            if (kayip1 == 6 & debim3h1 == 10)
            {
                this.dort1 = 3.472;
                this.dort2 = 3.129;
                this.dort3 = 8.178;
                this.dort4 = 7.381;
            }
            if (kayip1 == 6 & debim3h1 == 100)
            {
                this.dort1 = 8.178;
                this.dort2 = 7.381;
                this.dort3 = 10.652;
                this.dort4 = 9.625;
            }
            if (kayip1 == 6 & debim3h1 == 200)
            {
                this.dort1 = 10.652;
                this.dort2 = 9.625;
                this.dort3 = 15.12;
                this.dort4 = 13.655;
            }
            if (kayip1 == 6 & debim3h1 == 500)
            {
                this.dort1 = 15.12;
                this.dort2 = 13.655;
                this.dort3 = 19.632;
                this.dort4 = 17.747;
            }
            if (kayip1 == 6 & debim3h1 == 1000)
            {
                this.dort1 = 19.632;
                this.dort2 = 17.747;
                this.dort3 = 25.505;
                this.dort4 = 23.033;
            }
            if (kayip1 == 6 & debim3h1 == 2000)
            {
                this.dort1 = 25.505;
                this.dort2 = 23.033;
                this.dort3 = 35.965;
                this.dort4 = 32.545;
            }
            if (kayip1 == 6 & debim3h1 == 5000)
            {
                this.dort1 = 35.965;
                this.dort2 = 32.545;
                this.dort3 = 46.911;
                this.dort4 = 42.426;
            }
            if (kayip1 == 6 & debim3h1 == 10000)
            {
                this.dort1 = 46.911;
                this.dort2 = 42.426;
                this.dort3 = 61.265;
                this.dort4 = 55.366;
            }
            if (kayip1 == 6 & debim3h1 == 20000)
            {
                this.dort1 = 61.265;
                this.dort2 = 55.366;
                this.dort3 = 86.881;
                this.dort4 = 78.656;
            }
            if (kayip1 == 6 & debim3h1 == 50000)
            {
                this.dort1 = 86.881;
                this.dort2 = 78.656;
                this.dort3 = 103.712;
                this.dort4 = 93.805;
            }
            if (kayip1 == 6 & debim3h1 == 80000)
            {
                this.dort1 = 103.712;
                this.dort2 = 93.805;
                this.dort3 = 112.755;
                this.dort4 = 102.055;
            }
            if (kayip1 == 6 & debim3h1 == 100000)
            {
                this.dort1 = 112.755;
                this.dort2 = 102.055;
                this.dort3 = 131.547;
                this.dort4 = 118.994;
            }
            if (kayip1 == 6 & debim3h1 == 150000)
            {
                this.dort1 = 131.547;
                this.dort2 = 118.994;
                this.dort3 = 146.705;
                this.dort4 = 132.669;
            }
            if (kayip1 == 6 & debim3h1 == 200000)
            {
                this.dort1 = 146.705;
                this.dort2 = 132.669;
                this.dort3 = 170.735;
                this.dort4 = 154.65;
            }
            if (kayip1 == 6 & debim3h1 == 300000)
            {
                this.dort1 = 170.735;
                this.dort2 = 154.65;
                this.dort3 = 206.95;
                this.dort4 = 187.35;
            }
            if (kayip1 == 6 & debim3h1 == 500000)
            {
                this.dort1 = 206.95;
                this.dort2 = 187.35;
                this.dort3 = 241.25;
                this.dort4 = 218.22;
            }
            if (kayip1 == 6 & debim3h1 == 750000)
            {
                this.dort1 = 241.25;
                this.dort2 = 218.22;
                this.dort3 = 268.75;
                this.dort4 = 243;
            }
            if (kayip1 == 6 & debim3h1 == 1000000)
            {
                this.dort1 = 268.75;
                this.dort2 = 243;
                this.dort3 = 349.05;
                this.dort4 = 315.93;
            }
            if (kayip1 == 6 & debim3h1 == 2000000)
            {
                this.dort1 = 349.05;
                this.dort2 = 315.93;
                this.dort3 = 494.3;
                this.dort4 = 447.16;
            }
            if (kayip1 == 10 & debim3h1 == 1)
            {
                this.dort1 = 1.242;
                this.dort2 = 1.103;
                this.dort3 = 3.129;
                this.dort4 = 2.882;
            }
            if (kayip1 == 10 & debim3h1 == 10)
            {
                this.dort1 = 3.129;
                this.dort2 = 2.882;
                this.dort3 = 7.381;
                this.dort4 = 6.808;
            }
            if (kayip1 == 10 & debim3h1 == 100)
            {
                this.dort1 = 7.381;
                this.dort2 = 6.808;
                this.dort3 = 9.625;
                this.dort4 = 8.885;
            }
            if (kayip1 == 10 & debim3h1 == 200)
            {
                this.dort1 = 9.625;
                this.dort2 = 8.885;
                this.dort3 = 13.655;
                this.dort4 = 12.595;
            }
            if (kayip1 == 10 & debim3h1 == 500)
            {
                this.dort1 = 13.655;
                this.dort2 = 12.595;
                this.dort3 = 17.747;
                this.dort4 = 16.384;
            }
            if (kayip1 == 10 & debim3h1 == 1000)
            {
                this.dort1 = 17.747;
                this.dort2 = 16.384;
                this.dort3 = 23.033;
                this.dort4 = 21.261;
            }
            if (kayip1 == 10 & debim3h1 == 2000)
            {
                this.dort1 = 23.033;
                this.dort2 = 21.261;
                this.dort3 = 32.545;
                this.dort4 = 30.063;
            }
            if (kayip1 == 10 & debim3h1 == 5000)
            {
                this.dort1 = 32.545;
                this.dort2 = 30.063;
                this.dort3 = 42.426;
                this.dort4 = 39.185;
            }
            // Example: kayip 12.5 and debim3h 15000 give both weights 0.5. The lower edge is
            // 42.426 - 1.6205 = 40.8055, the upper edge 55.366 - 2.1345 = 53.2315, and dort =
            // 40.8055 + 0.5 * 12.426 = 47.0185.
            if (kayip1 == 10 & debim3h1 == 10000)
            {
                this.dort1 = 42.426;
                this.dort2 = 39.185;
                this.dort3 = 55.366;
                this.dort4 = 51.097;
            }
            if (kayip1 == 10 & debim3h1 == 20000)
            {
                this.dort1 = 55.366;
                this.dort2 = 51.097;
                this.dort3 = 78.656;
                this.dort4 = 72.652;
            }
            if (kayip1 == 10 & debim3h1 == 50000)
            {
                this.dort1 = 78.656;
                this.dort2 = 72.652;
                this.dort3 = 93.805;
                this.dort4 = 86.694;
            }
            if (kayip1 == 10 & debim3h1 == 80000)
            {
                this.dort1 = 93.805;
                this.dort2 = 86.694;
                this.dort3 = 102.055;
                this.dort4 = 94.327;
            }
            if (kayip1 == 10 & debim3h1 == 100000)
            {
                this.dort1 = 102.055;
                this.dort2 = 94.327;
                this.dort3 = 118.994;
                this.dort4 = 109.925;
            }
            if (kayip1 == 10 & debim3h1 == 150000)
            {
                this.dort1 = 118.994;
                this.dort2 = 109.925;
                this.dort3 = 132.669;
                this.dort4 = 122.552;
            }
            if (kayip1 == 10 & debim3h1 == 200000)
            {
                this.dort1 = 132.669;
                this.dort2 = 122.552;
                this.dort3 = 154.65;
                this.dort4 = 142.8;
            }
            if (kayip1 == 10 & debim3h1 == 300000)
            {
                this.dort1 = 154.65;
                this.dort2 = 142.8;
                this.dort3 = 187.35;
                this.dort4 = 173.2;
            }
            if (kayip1 == 10 & debim3h1 == 500000)
            {
                this.dort1 = 187.35;
                this.dort2 = 173.2;
                this.dort3 = 218.22;
                this.dort4 = 201.57;
            }
            if (kayip1 == 10 & debim3h1 == 750000)
            {
                this.dort1 = 218.22;
                this.dort2 = 201.57;
                this.dort3 = 243;
                this.dort4 = 224.38;
            }
            if (kayip1 == 10 & debim3h1 == 1000000)
            {
                this.dort1 = 243;
                this.dort2 = 224.38;
                this.dort3 = 315.93;
                this.dort4 = 291.85;
            }
            if (kayip1 == 10 & debim3h1 == 2000000)
            {
                this.dort1 = 315.93;
                this.dort2 = 291.85;
                this.dort3 = 447.16;
                this.dort4 = 412.96;
            }
            if (kayip1 == 15 & debim3h1 == 1)
            {
                this.dort1 = 1.103;
                this.dort2 = 0.978;
                this.dort3 = 2.882;
                this.dort4 = 2.597;
            }
            // debim3h 10 starts this column, so its weight is 0. kayip 20 gives (20 - 15) / 10 =
            // 0.5 and dort = 2.882 + 0.5 * (2.597 - 2.882) = 2.7395.
            if (kayip1 == 15 & debim3h1 == 10)
            {
                this.dort1 = 2.882;
                this.dort2 = 2.597;
                this.dort3 = 6.808;
                this.dort4 = 6.15;
            }
            if (kayip1 == 15 & debim3h1 == 100)
            {
                this.dort1 = 6.808;
                this.dort2 = 6.15;
                this.dort3 = 8.885;
                this.dort4 = 8.039;
            }
            if (kayip1 == 15 & debim3h1 == 200)
            {
                this.dort1 = 8.885;
                this.dort2 = 8.039;
                this.dort3 = 12.595;
                this.dort4 = 11.378;
            }
            if (kayip1 == 15 & debim3h1 == 500)
            {
                this.dort1 = 12.595;
                this.dort2 = 11.378;
                this.dort3 = 16.384;
                this.dort4 = 14.816;
            }
            if (kayip1 == 15 & debim3h1 == 1000)
            {
                this.dort1 = 16.384;
                this.dort2 = 14.816;
                this.dort3 = 21.261;
                this.dort4 = 19.229;
            }
            if (kayip1 == 15 & debim3h1 == 2000)
            {
                this.dort1 = 21.261;
                this.dort2 = 19.229;
                this.dort3 = 30.063;
                this.dort4 = 27.208;
            }
            if (kayip1 == 15 & debim3h1 == 5000)
            {
                this.dort1 = 30.063;
                this.dort2 = 27.208;
                this.dort3 = 39.185;
                this.dort4 = 35.454;
            }
            if (kayip1 == 15 & debim3h1 == 10000)
            {
                this.dort1 = 39.185;
                this.dort2 = 35.454;
                this.dort3 = 51.097;
                this.dort4 = 46.194;
            }
            if (kayip1 == 15 & debim3h1 == 20000)
            {
                this.dort1 = 51.097;
                this.dort2 = 46.194;
                this.dort3 = 72.652;
                this.dort4 = 65.65;
            }
            if (kayip1 == 15 & debim3h1 == 50000)
            {
                this.dort1 = 72.652;
                this.dort2 = 65.65;
                this.dort3 = 86.694;
                this.dort4 = 78.55;
            }
            if (kayip1 == 15 & debim3h1 == 80000)
            {
                this.dort1 = 86.694;
                this.dort2 = 78.55;
                this.dort3 = 94.327;
                this.dort4 = 85.435;
            }
            if (kayip1 == 15 & debim3h1 == 100000)
            {
                this.dort1 = 94.327;
                this.dort2 = 85.435;
                this.dort3 = 109.925;
                this.dort4 = 99.529;
            }
            if (kayip1 == 15 & debim3h1 == 150000)
            {
                this.dort1 = 109.925;
                this.dort2 = 99.529;
                this.dort3 = 122.552;
                this.dort4 = 110.918;
            }
            if (kayip1 == 15 & debim3h1 == 200000)
            {
                this.dort1 = 122.552;
                this.dort2 = 110.918;
                this.dort3 = 142.8;
                this.dort4 = 129.3;
            }
            if (kayip1 == 15 & debim3h1 == 300000)
            {
                this.dort1 = 142.8;
                this.dort2 = 129.3;
                this.dort3 = 173.2;
                this.dort4 = 156.895;
            }
            if (kayip1 == 15 & debim3h1 == 500000)
            {
                this.dort1 = 173.2;
                this.dort2 = 156.895;
                this.dort3 = 201.57;
                this.dort4 = 182.43;
            }
            if (kayip1 == 15 & debim3h1 == 750000)
            {
                this.dort1 = 201.57;
                this.dort2 = 182.43;
                this.dort3 = 224.38;
                this.dort4 = 203.25;
            }
            if (kayip1 == 15 & debim3h1 == 1000000)
            {
                this.dort1 = 224.38;
                this.dort2 = 203.25;
                this.dort3 = 291.85;
                this.dort4 = 264.05;
            }
            if (kayip1 == 15 & debim3h1 == 2000000)
            {
                this.dort1 = 291.85;
                this.dort2 = 264.05;
                this.dort3 = 412.96;
                this.dort4 = 373.7;
            }
            if (kayip1 == 25 & debim3h1 == 1)
            {
                this.dort1 = 0.978;
                this.dort2 = 0.87;
                this.dort3 = 2.597;
                this.dort4 = 2.36;
            }
            if (kayip1 == 25 & debim3h1 == 10)
            {
                this.dort1 = 2.597;
                this.dort2 = 2.36;
                this.dort3 = 6.15;
                this.dort4 = 5.601;
            }
            if (kayip1 == 25 & debim3h1 == 100)
            {
                this.dort1 = 6.15;
                this.dort2 = 5.601;
                this.dort3 = 8.039;
                this.dort4 = 7.331;
            }
            if (kayip1 == 25 & debim3h1 == 200)
            {
                this.dort1 = 8.039;
                this.dort2 = 7.331;
                this.dort3 = 11.378;
                this.dort4 = 10.38;
            }
            if (kayip1 == 25 & debim3h1 == 500)
            {
                this.dort1 = 11.378;
                this.dort2 = 10.38;
                this.dort3 = 14.816;
                this.dort4 = 13.501;
            }
            if (kayip1 == 25 & debim3h1 == 1000)
            {
                this.dort1 = 14.816;
                this.dort2 = 13.501;
                this.dort3 = 19.229;
                this.dort4 = 17.535;
            }
            if (kayip1 == 25 & debim3h1 == 2000)
            {
                this.dort1 = 19.229;
                this.dort2 = 17.535;
                this.dort3 = 27.208;
                this.dort4 = 24.824;
            }
            if (kayip1 == 25 & debim3h1 == 5000)
            {
                this.dort1 = 27.208;
                this.dort2 = 24.824;
                this.dort3 = 35.454;
                this.dort4 = 32.338;
            }
            if (kayip1 == 25 & debim3h1 == 10000)
            {
                this.dort1 = 35.454;
                this.dort2 = 32.338;
                this.dort3 = 46.194;
                this.dort4 = 42.138;
            }
            if (kayip1 == 25 & debim3h1 == 20000)
            {
                this.dort1 = 46.194;
                this.dort2 = 42.138;
                this.dort3 = 65.65;
                this.dort4 = 59.827;
            }
            if (kayip1 == 25 & debim3h1 == 50000)
            {
                this.dort1 = 65.65;
                this.dort2 = 59.827;
                this.dort3 = 78.55;
                this.dort4 = 71.675;
            }
            if (kayip1 == 25 & debim3h1 == 80000)
            {
                this.dort1 = 78.55;
                this.dort2 = 71.675;
                this.dort3 = 85.435;
                this.dort4 = 78.02;
            }
            if (kayip1 == 25 & debim3h1 == 100000)
            {
                this.dort1 = 85.435;
                this.dort2 = 78.02;
                this.dort3 = 99.529;
                this.dort4 = 90.865;
            }
            if (kayip1 == 25 & debim3h1 == 150000)
            {
                this.dort1 = 99.529;
                this.dort2 = 90.865;
                this.dort3 = 110.918;
                this.dort4 = 101.235;
            }
            if (kayip1 == 25 & debim3h1 == 200000)
            {
                this.dort1 = 110.918;
                this.dort2 = 101.235;
                this.dort3 = 129.3;
                this.dort4 = 118.015;
            }
            if (kayip1 == 25 & debim3h1 == 300000)
            {
                this.dort1 = 129.3;
                this.dort2 = 118.015;
                this.dort3 = 156.895;
                this.dort4 = 143.19;
            }
            if (kayip1 == 25 & debim3h1 == 500000)
            {
                this.dort1 = 156.895;
                this.dort2 = 143.19;
                this.dort3 = 182.43;
                this.dort4 = 166.55;
            }
            if (kayip1 == 25 & debim3h1 == 750000)
            {
                this.dort1 = 182.43;
                this.dort2 = 166.55;
                this.dort3 = 203.25;
                this.dort4 = 185.62;
            }
            if (kayip1 == 25 & debim3h1 == 1000000)
            {
                this.dort1 = 203.25;
                this.dort2 = 185.62;
                this.dort3 = 264.05;
                this.dort4 = 240.89;
            }
            if (kayip1 == 25 & debim3h1 == 2000000)
            {
                this.dort1 = 264.05;
                this.dort2 = 240.89;
                this.dort3 = 373.7;
                this.dort4 = 341.05;
            }
            // The 40 to 50 bracket is narrow and the values change little across it, 0.87 to 0.821
            // at debim3h 1. Here dort is far more sensitive to debim3h than to kayip.
            if (kayip1 == 40 & debim3h1 == 1)
            {
                this.dort1 = 0.87;
                this.dort2 = 0.821;
                this.dort3 = 2.36;
                this.dort4 = 2.256;
            }
            if (kayip1 == 40 & debim3h1 == 10)
            {
                this.dort1 = 2.36;
                this.dort2 = 2.256;
                this.dort3 = 5.601;
                this.dort4 = 5.358;
            }
            if (kayip1 == 40 & debim3h1 == 100)
            {
                this.dort1 = 5.601;
                this.dort2 = 5.358;
                this.dort3 = 7.331;
                this.dort4 = 7.012;
            }
            if (kayip1 == 40 & debim3h1 == 200)
            {
                this.dort1 = 7.331;
                this.dort2 = 7.012;
                this.dort3 = 10.38;
                this.dort4 = 9.938;
            }
            if (kayip1 == 40 & debim3h1 == 500)
            {
                this.dort1 = 10.38;
                this.dort2 = 9.938;
                this.dort3 = 13.501;
                this.dort4 = 12.92;
            }
            if (kayip1 == 40 & debim3h1 == 1000)
            {
                this.dort1 = 13.501;
                this.dort2 = 12.92;
                this.dort3 = 17.535;
                this.dort4 = 16.785;
            }
            if (kayip1 == 40 & debim3h1 == 2000)
            {
                this.dort1 = 17.535;
                this.dort2 = 16.785;
                this.dort3 = 24.824;
                this.dort4 = 23.746;
            }
            if (kayip1 == 40 & debim3h1 == 5000)
            {
                this.dort1 = 24.824;
                this.dort2 = 23.746;
                this.dort3 = 32.338;
                this.dort4 = 30.958;
            }
            if (kayip1 == 40 & debim3h1 == 10000)
            {
                this.dort1 = 32.338;
                this.dort2 = 30.958;
                this.dort3 = 42.138;
                this.dort4 = 40.345;
            }
            if (kayip1 == 40 & debim3h1 == 20000)
            {
                this.dort1 = 42.138;
                this.dort2 = 40.345;
                this.dort3 = 59.827;
                this.dort4 = 57.247;
            }
            if (kayip1 == 40 & debim3h1 == 50000)
            {
                this.dort1 = 59.827;
                this.dort2 = 57.247;
                this.dort3 = 71.675;
                this.dort4 = 68.593;
            }
            if (kayip1 == 40 & debim3h1 == 80000)
            {
                this.dort1 = 71.675;
                this.dort2 = 68.593;
                this.dort3 = 78.02;
                this.dort4 = 74.725;
            }
            if (kayip1 == 40 & debim3h1 == 100000)
            {
                this.dort1 = 78.02;
                this.dort2 = 74.725;
                this.dort3 = 90.865;
                this.dort4 = 87.031;
            }
            if (kayip1 == 40 & debim3h1 == 150000)
            {
                this.dort1 = 90.865;
                this.dort2 = 87.031;
                this.dort3 = 101.235;
                this.dort4 = 96.95;
            }
            if (kayip1 == 40 & debim3h1 == 200000)
            {
                this.dort1 = 101.235;
                this.dort2 = 96.95;
                this.dort3 = 118.015;
                this.dort4 = 113.015;
            }
            if (kayip1 == 40 & debim3h1 == 300000)
            {
                this.dort1 = 118.015;
                this.dort2 = 113.015;
                this.dort3 = 143.19;
                this.dort4 = 137.05;
            }
            if (kayip1 == 40 & debim3h1 == 500000)
            {
                this.dort1 = 143.19;
                this.dort2 = 137.05;
                this.dort3 = 166.55;
                this.dort4 = 159.58;
            }
            if (kayip1 == 40 & debim3h1 == 750000)
            {
                this.dort1 = 166.55;
                this.dort2 = 159.58;
                this.dort3 = 185.62;
                this.dort4 = 177.82;
            }
            if (kayip1 == 40 & debim3h1 == 1000000)
            {
                this.dort1 = 185.62;
                this.dort2 = 177.82;
                this.dort3 = 240.89;
                this.dort4 = 230.62;
            }
            if (kayip1 == 40 & debim3h1 == 2000000)
            {
                this.dort1 = 240.89;
                this.dort2 = 230.62;
                this.dort3 = 341.05;
                this.dort4 = 326.64;
            }
            // Example: kayip 62.5 and debim3h 5.5 give both weights 0.5. The lower edge is 0.821 -
            // 0.035 = 0.786, the upper edge 2.256 - 0.086 = 2.17, and dort = 0.786 + 0.5 * 1.384 =
            // 1.478.
            if (kayip1 == 50 & debim3h1 == 1)
            {
                this.dort1 = 0.821;
                this.dort2 = 0.751;
                this.dort3 = 2.256;
                this.dort4 = 2.084;
            }
            if (kayip1 == 50 & debim3h1 == 10)
            {
                this.dort1 = 2.256;
                this.dort2 = 2.084;
                this.dort3 = 5.358;
                this.dort4 = 4.943;
            }
            if (kayip1 == 50 & debim3h1 == 100)
            {
                this.dort1 = 5.358;
                this.dort2 = 4.943;
                this.dort3 = 7.012;
                this.dort4 = 6.469;
            }
            if (kayip1 == 50 & debim3h1 == 200)
            {
                this.dort1 = 7.012;
                this.dort2 = 6.469;
                this.dort3 = 9.938;
                this.dort4 = 9.184;
            }
            if (kayip1 == 50 & debim3h1 == 500)
            {
                this.dort1 = 9.938;
                this.dort2 = 9.184;
                this.dort3 = 12.92;
                this.dort4 = 11.93;
            }
            if (kayip1 == 50 & debim3h1 == 1000)
            {
                this.dort1 = 12.92;
                this.dort2 = 11.93;
                this.dort3 = 16.785;
                this.dort4 = 15.506;
            }
            if (kayip1 == 50 & debim3h1 == 2000)
            {
                this.dort1 = 16.785;
                this.dort2 = 15.506;
                this.dort3 = 23.746;
                this.dort4 = 21.911;
            }
            if (kayip1 == 50 & debim3h1 == 5000)
            {
                this.dort1 = 23.746;
                this.dort2 = 21.911;
                this.dort3 = 30.958;
                this.dort4 = 28.601;
            }
            if (kayip1 == 50 & debim3h1 == 10000)
            {
                this.dort1 = 30.958;
                this.dort2 = 28.601;
                this.dort3 = 40.345;
                this.dort4 = 37.283;
            }
            if (kayip1 == 50 & debim3h1 == 20000)
            {
                this.dort1 = 40.345;
                this.dort2 = 37.283;
                this.dort3 = 57.247;
                this.dort4 = 52.882;
            }
            if (kayip1 == 50 & debim3h1 == 50000)
            {
                this.dort1 = 57.247;
                this.dort2 = 52.882;
                this.dort3 = 68.593;
                this.dort4 = 63.335;
            }
            if (kayip1 == 50 & debim3h1 == 80000)
            {
                this.dort1 = 68.593;
                this.dort2 = 63.335;
                this.dort3 = 74.725;
                this.dort4 = 69;
            }
            if (kayip1 == 50 & debim3h1 == 100000)
            {
                this.dort1 = 74.725;
                this.dort2 = 69;
                this.dort3 = 87.031;
                this.dort4 = 80.494;
            }
            if (kayip1 == 50 & debim3h1 == 150000)
            {
                this.dort1 = 87.031;
                this.dort2 = 80.494;
                this.dort3 = 96.95;
                this.dort4 = 89.642;
            }
            if (kayip1 == 50 & debim3h1 == 200000)
            {
                this.dort1 = 96.95;
                this.dort2 = 89.642;
                this.dort3 = 113.015;
                this.dort4 = 104.495;
            }
            if (kayip1 == 50 & debim3h1 == 300000)
            {
                this.dort1 = 113.015;
                this.dort2 = 104.495;
                this.dort3 = 137.05;
                this.dort4 = 126.655;
            }
            if (kayip1 == 50 & debim3h1 == 500000)
            {
                this.dort1 = 137.05;
                this.dort2 = 126.655;
                this.dort3 = 159.58;
                this.dort4 = 147.625;
            }
            if (kayip1 == 50 & debim3h1 == 750000)
            {
                this.dort1 = 159.58;
                this.dort2 = 147.625;
                this.dort3 = 177.82;
                this.dort4 = 164.485;
            }
            if (kayip1 == 50 & debim3h1 == 1000000)
            {
                this.dort1 = 177.82;
                this.dort2 = 164.485;
                this.dort3 = 230.62;
                this.dort4 = 213.25;
            }
            if (kayip1 == 50 & debim3h1 == 2000000)
            {
                this.dort1 = 230.62;
                this.dort2 = 213.25;
                this.dort3 = 326.64;
                this.dort4 = 301.98;
            }
            if (kayip1 == 75 & debim3h1 == 1)
            {
                this.dort1 = 0.751;
                this.dort2 = 0.727;
                this.dort3 = 2.084;
                this.dort4 = 1.971;
            }
            if (kayip1 == 75 & debim3h1 == 10)
            {
                this.dort1 = 2.084;
                this.dort2 = 1.971;
                this.dort3 = 4.943;
                this.dort4 = 4.668;
            }
            if (kayip1 == 75 & debim3h1 == 100)
            {
                this.dort1 = 4.943;
                this.dort2 = 4.668;
                this.dort3 = 6.469;
                this.dort4 = 6.109;
            }
            if (kayip1 == 75 & debim3h1 == 200)
            {
                this.dort1 = 6.469;
                this.dort2 = 6.109;
                this.dort3 = 9.184;
                this.dort4 = 8.686;
            }
            if (kayip1 == 75 & debim3h1 == 500)
            {
                this.dort1 = 9.184;
                this.dort2 = 8.686;
                this.dort3 = 11.93;
                this.dort4 = 11.276;
            }
            if (kayip1 == 75 & debim3h1 == 1000)
            {
                this.dort1 = 11.93;
                this.dort2 = 11.276;
                this.dort3 = 15.506;
                this.dort4 = 14.661;
            }
            if (kayip1 == 75 & debim3h1 == 2000)
            {
                this.dort1 = 15.506;
                this.dort2 = 14.661;
                this.dort3 = 21.911;
                this.dort4 = 20.703;
            }
            if (kayip1 == 75 & debim3h1 == 5000)
            {
                this.dort1 = 21.911;
                this.dort2 = 20.703;
                this.dort3 = 28.601;
                this.dort4 = 27.041;
            }
            if (kayip1 == 75 & debim3h1 == 10000)
            {
                this.dort1 = 28.601;
                this.dort2 = 27.041;
                this.dort3 = 37.283;
                this.dort4 = 35.244;
            }
            if (kayip1 == 75 & debim3h1 == 20000)
            {
                this.dort1 = 37.283;
                this.dort2 = 35.244;
                this.dort3 = 52.882;
                this.dort4 = 49.995;
            }
            if (kayip1 == 75 & debim3h1 == 50000)
            {
                this.dort1 = 52.882;
                this.dort2 = 49.995;
                this.dort3 = 63.335;
                this.dort4 = 59.859;
            }
            if (kayip1 == 75 & debim3h1 == 80000)
            {
                this.dort1 = 63.335;
                this.dort2 = 59.859;
                this.dort3 = 69;
                this.dort4 = 65.215;
            }
            if (kayip1 == 75 & debim3h1 == 100000)
            {
                this.dort1 = 69;
                this.dort2 = 65.215;
                this.dort3 = 80.494;
                this.dort4 = 76.166;
            }
            if (kayip1 == 75 & debim3h1 == 150000)
            {
                this.dort1 = 80.494;
                this.dort2 = 76.166;
                this.dort3 = 89.642;
                this.dort4 = 84.835;
            }
            if (kayip1 == 75 & debim3h1 == 200000)
            {
                this.dort1 = 89.642;
                this.dort2 = 84.835;
                this.dort3 = 104.495;
                this.dort4 = 98.855;
            }
            if (kayip1 == 75 & debim3h1 == 300000)
            {
                this.dort1 = 104.495;
                this.dort2 = 98.855;
                this.dort3 = 126.655;
                this.dort4 = 119.75;
            }
            if (kayip1 == 75 & debim3h1 == 500000)
            {
                this.dort1 = 126.655;
                this.dort2 = 119.75;
                this.dort3 = 147.625;
                this.dort4 = 139.62;
            }
            if (kayip1 == 75 & debim3h1 == 750000)
            {
                this.dort1 = 147.625;
                this.dort2 = 139.62;
                this.dort3 = 164.485;
                this.dort4 = 155.65;
            }
            if (kayip1 == 75 & debim3h1 == 1000000)
            {
                this.dort1 = 164.485;
                this.dort2 = 155.65;
                this.dort3 = 213.25;
                this.dort4 = 201.75;
            }
            if (kayip1 == 75 & debim3h1 == 2000000)
            {
                this.dort1 = 213.25;
                this.dort2 = 201.75;
                this.dort3 = 301.98;
                this.dort4 = 285.55;
            }
            // Example: kayip 125 with debim3h 1 gives a kayip weight of 0.5 and a debim3h weight
            // of 0, so dort = 0.727 + 0.5 * (0.695 - 0.727) = 0.711.
            if (kayip1 == 100 & debim3h1 == 1)
            {
                this.dort1 = 0.727;
                this.dort2 = 0.695;
                this.dort3 = 1.971;
                this.dort4 = 1.821;
            }
            if (kayip1 == 100 & debim3h1 == 10)
            {
                this.dort1 = 1.971;
                this.dort2 = 1.821;
                this.dort3 = 4.668;
                this.dort4 = 4.308;
            }
            if (kayip1 == 100 & debim3h1 == 100)
            {
                this.dort1 = 4.668;
                this.dort2 = 4.308;
                this.dort3 = 6.109;
                this.dort4 = 5.636;
            }
            if (kayip1 == 100 & debim3h1 == 200)
            {
                this.dort1 = 6.109;
                this.dort2 = 5.636;
                this.dort3 = 8.686;
                this.dort4 = 8.031;
            }
            if (kayip1 == 100 & debim3h1 == 500)
            {
                this.dort1 = 8.686;
                this.dort2 = 8.031;
                this.dort3 = 11.276;
                this.dort4 = 10.425;
            }
            if (kayip1 == 100 & debim3h1 == 1000)
            {
                this.dort1 = 11.276;
                this.dort2 = 10.425;
                this.dort3 = 14.661;
                this.dort4 = 13.547;
            }
            if (kayip1 == 100 & debim3h1 == 2000)
            {
                this.dort1 = 14.661;
                this.dort2 = 13.547;
                this.dort3 = 20.703;
                this.dort4 = 19.113;
            }
            if (kayip1 == 100 & debim3h1 == 5000)
            {
                this.dort1 = 20.703;
                this.dort2 = 19.113;
                this.dort3 = 27.041;
                this.dort4 = 24.989;
            }
            if (kayip1 == 100 & debim3h1 == 10000)
            {
                this.dort1 = 27.041;
                this.dort2 = 24.989;
                this.dort3 = 35.244;
                this.dort4 = 32.563;
            }
            if (kayip1 == 100 & debim3h1 == 20000)
            {
                this.dort1 = 35.244;
                this.dort2 = 32.563;
                this.dort3 = 49.995;
                this.dort4 = 46.199;
            }
            if (kayip1 == 100 & debim3h1 == 50000)
            {
                this.dort1 = 49.995;
                this.dort2 = 46.199;
                this.dort3 = 59.859;
                this.dort4 = 55.295;
            }
            if (kayip1 == 100 & debim3h1 == 80000)
            {
                this.dort1 = 59.859;
                this.dort2 = 55.295;
                this.dort3 = 65.215;
                this.dort4 = 60.228;
            }
            if (kayip1 == 100 & debim3h1 == 100000)
            {
                this.dort1 = 65.215;
                this.dort2 = 60.228;
                this.dort3 = 76.166;
                this.dort4 = 70.342;
            }
            if (kayip1 == 100 & debim3h1 == 150000)
            {
                this.dort1 = 76.166;
                this.dort2 = 70.342;
                this.dort3 = 84.835;
                this.dort4 = 78.511;
            }
            if (kayip1 == 100 & debim3h1 == 200000)
            {
                this.dort1 = 84.835;
                this.dort2 = 78.511;
                this.dort3 = 98.855;
                this.dort4 = 91.446;
            }
            if (kayip1 == 100 & debim3h1 == 300000)
            {
                this.dort1 = 98.855;
                this.dort2 = 91.446;
                this.dort3 = 119.75;
                this.dort4 = 110.743;
            }
            if (kayip1 == 100 & debim3h1 == 500000)
            {
                this.dort1 = 119.75;
                this.dort2 = 110.743;
                this.dort3 = 139.62;
                this.dort4 = 129.12;
            }
            if (kayip1 == 100 & debim3h1 == 750000)
            {
                this.dort1 = 139.62;
                this.dort2 = 129.12;
                this.dort3 = 155.65;
                this.dort4 = 143.97;
            }
            if (kayip1 == 100 & debim3h1 == 1000000)
            {
                this.dort1 = 155.65;
                this.dort2 = 143.97;
                this.dort3 = 201.75;
                this.dort4 = 186.62;
            }
            if (kayip1 == 100 & debim3h1 == 2000000)
            {
                this.dort1 = 201.75;
                this.dort2 = 186.62;
                this.dort3 = 285.55;
                this.dort4 = 263.94;
            }
            // Last row, for kayip in [150, 200). Its dort2 and dort4 are the grid values at kayip
            // 200, which appear only here. kayip 175 with debim3h 1 gives 0.695 + 0.5 * (0.672 -
            // 0.695) = 0.6835.
            if (kayip1 == 150 & debim3h1 == 1)
            {
                this.dort1 = 0.695;
                this.dort2 = 0.672;
                this.dort3 = 1.821;
                this.dort4 = 1.721;
            }
            if (kayip1 == 150 & debim3h1 == 10)
            {
                this.dort1 = 1.821;
                this.dort2 = 1.721;
                this.dort3 = 4.308;
                this.dort4 = 4.071;
            }
            if (kayip1 == 150 & debim3h1 == 100)
            {
                this.dort1 = 4.308;
                this.dort2 = 4.071;
                this.dort3 = 5.636;
                this.dort4 = 5.324;
            }
            if (kayip1 == 150 & debim3h1 == 200)
            {
                this.dort1 = 5.636;
                this.dort2 = 5.324;
                this.dort3 = 8.031;
                this.dort4 = 7.598;
            }
            if (kayip1 == 150 & debim3h1 == 500)
            {
                this.dort1 = 8.031;
                this.dort2 = 7.598;
                this.dort3 = 10.425;
                this.dort4 = 9.862;
            }
            if (kayip1 == 150 & debim3h1 == 1000)
            {
                this.dort1 = 10.425;
                this.dort2 = 9.862;
                this.dort3 = 13.547;
                this.dort4 = 12.81;
            }
            if (kayip1 == 150 & debim3h1 == 2000)
            {
                this.dort1 = 13.547;
                this.dort2 = 12.81;
                this.dort3 = 19.113;
                this.dort4 = 18.063;
            }
            if (kayip1 == 150 & debim3h1 == 5000)
            {
                this.dort1 = 19.113;
                this.dort2 = 18.063;
                this.dort3 = 24.989;
                this.dort4 = 23.603;
            }
            if (kayip1 == 150 & debim3h1 == 10000)
            {
                this.dort1 = 24.989;
                this.dort2 = 23.603;
                this.dort3 = 32.563;
                this.dort4 = 30.789;
            }
            if (kayip1 == 150 & debim3h1 == 20000)
            {
                this.dort1 = 32.563;
                this.dort2 = 30.789;
                this.dort3 = 46.199;
                this.dort4 = 43.687;
            }
            if (kayip1 == 150 & debim3h1 == 50000)
            {
                this.dort1 = 46.199;
                this.dort2 = 43.687;
                this.dort3 = 55.295;
                this.dort4 = 52.273;
            }
            if (kayip1 == 150 & debim3h1 == 80000)
            {
                this.dort1 = 55.295;
                this.dort2 = 52.273;
                this.dort3 = 60.228;
                this.dort4 = 56.927;
            }
            if (kayip1 == 150 & debim3h1 == 100000)
            {
                this.dort1 = 60.228;
                this.dort2 = 56.927;
                this.dort3 = 70.342;
                this.dort4 = 66.486;
            }
            if (kayip1 == 150 & debim3h1 == 150000)
            {
                this.dort1 = 70.342;
                this.dort2 = 66.486;
                this.dort3 = 78.511;
                this.dort4 = 74.305;
            }
            if (kayip1 == 150 & debim3h1 == 200000)
            {
                this.dort1 = 78.511;
                this.dort2 = 74.305;
                this.dort3 = 91.446;
                this.dort4 = 86.543;
            }
            if (kayip1 == 150 & debim3h1 == 300000)
            {
                this.dort1 = 91.446;
                this.dort2 = 86.543;
                this.dort3 = 110.743;
                this.dort4 = 104.805;
            }
            if (kayip1 == 150 & debim3h1 == 500000)
            {
                this.dort1 = 110.743;
                this.dort2 = 104.805;
                this.dort3 = 129.12;
                this.dort4 = 122.155;
            }
            if (kayip1 == 150 & debim3h1 == 750000)
            {
                this.dort1 = 129.12;
                this.dort2 = 122.155;
                this.dort3 = 143.97;
                this.dort4 = 136.165;
            }
            if (kayip1 == 150 & debim3h1 == 1000000)
            {
                this.dort1 = 143.97;
                this.dort2 = 136.165;
                this.dort3 = 186.62;
                this.dort4 = 176.61;
            }
            // Last block, for the top corner of the grid. kayip 150 and debim3h 3500000 give a
            // kayip weight of 0 and a debim3h weight of (3500000 - 2000000) / 3000000 = 0.5, so
            // dort = 186.62 + 0.5 * (263.94 - 186.62) = 225.28.
            if (kayip1 == 150 & debim3h1 == 2000000)
            {
                this.dort1 = 186.62;
                this.dort2 = 176.61;
                this.dort3 = 263.94;
                this.dort4 = 249.62;
            }

            // Bilinear interpolation, linear in both raw inputs. With t = (kayip - kayip1)/(kayip2
            // - kayip1) and s = (debim3h - debim3h1)/(debim3h2 - debim3h1), it forms lower = dort1
            // + t(dort2 - dort1), upper = dort3 + t(dort4 - dort3) and returns lower + s(upper -
            // lower). Example: kayip 0.015 and debim3h 5 give t 0.5 and s 4/9. Then lower is
            // 5.5245, upper is 11.3675, and dort is 8.1214.
            dort = ((debim3h - debim3h1) / (debim3h2 - debim3h1)) * (dort3 + (kayip - kayip1) / (kayip2 - kayip1) * (dort4 - dort3) - ((dort1 + (kayip - kayip1) / (kayip2 - kayip1) * (dort2 - dort1)))) + (dort1 + (kayip - kayip1) / (kayip2 - kayip1) * (dort2 - dort1));

            // With dort 8.1214 and akenari 4, oranda is 2.03035. The quotient is used exactly as
            // computed; nothing rounds it to a table threshold.
            oranda = dort / akenari;

            // Finds the bracket (oranda2, oranda1] holding oranda in a table of 62 descending
            // thresholds, each paired with a ratio from 1000 down to 0.001. These brackets include
            // their top and exclude their bottom, the opposite of the input brackets. So oranda
            // 1.43625 takes the bracket topped by 1.43625 and maps to exactly 2. oranda 2.03035
            // matches (1.99428, 2.11298], giving b1 6 and b2 5.
            if (11.02145 >= oranda && oranda > 10.60751)
            {
                this.oranda1 = 11.02145;
                this.oranda2 = 10.60751;
                this.b1 = 1000;
                this.b2 = 900;
            }
            if (10.60751 >= oranda && oranda > 10.16492)
            {
                this.oranda1 = 10.60751;
                this.oranda2 = 10.16492;
                this.b1 = 900;
                this.b2 = 800;
            }
            if (10.16492 >= oranda && oranda > 9.68769)
            {
                this.oranda1 = 10.16492;
                this.oranda2 = 9.68769;
                this.b1 = 800;
                this.b2 = 700;
            }
            if (9.68769 >= oranda && oranda > 9.16748)
            {
                this.oranda1 = 9.68769;
                this.oranda2 = 9.16748;
                this.b1 = 700;
                this.b2 = 600;
            }
            // Example in a wide bracket: oranda 9.0 gives 600 - (9.16748 - 9.0) * 100 / (9.16748 -
            // 8.59208) = 600 - 16.748 / 0.5754 ≈ 570.9.
            if (9.16748 >= oranda && oranda > 8.59208)
            {
                this.oranda1 = 9.16748;
                this.oranda2 = 8.59208;
                this.b1 = 600;
                this.b2 = 500;
            }
            if (8.59208 >= oranda && oranda > 7.94243)
            {
                this.oranda1 = 8.59208;
                this.oranda2 = 7.94243;
                this.b1 = 500;
                this.b2 = 400;
            }
            if (7.94243 >= oranda && oranda > 7.18567)
            {
                this.oranda1 = 7.94243;
                this.oranda2 = 7.18567;
                this.b1 = 400;
                this.b2 = 300;
            }
            // The ratio steps change size here. They are 100 apart from 1000 down to 300 and 50
            // apart from 300 down to 150. Below that they are 25 apart, then 10.
            if (7.18567 >= oranda && oranda > 6.74896)
            {
                this.oranda1 = 7.18567;
                this.oranda2 = 6.74896;
                this.b1 = 300;
                this.b2 = 250;
            }
            if (6.74896 >= oranda && oranda > 6.25567)
            {
                this.oranda1 = 6.74896;
                this.oranda2 = 6.25567;
                this.b1 = 250;
                this.b2 = 200;
            }
            if (6.25567 >= oranda && oranda > 5.68065)
            {
                this.oranda1 = 6.25567;
                this.oranda2 = 5.68065;
                this.b1 = 200;
                this.b2 = 150;
            }
            if (5.68065 >= oranda && oranda > 5.34851)
            {
                this.oranda1 = 5.68065;
                this.oranda2 = 5.34851;
                this.b1 = 150;
                this.b2 = 125;
            }
            if (5.34851 >= oranda && oranda > 4.97297)
            {
                this.oranda1 = 5.34851;
                this.oranda2 = 4.97297;
                this.b1 = 125;
                this.b2 = 100;
            }
            // Below 100 the ratio steps shrink to 10, while a threshold gap is still about 0.17.
            // At the top a gap of about 0.41 covers a step of 100. So a given change in oranda
            // moves the ratio much less here than in the upper brackets.
            if (4.97297 >= oranda && oranda > 4.80668)
            {
                this.oranda1 = 4.97297;
                this.oranda2 = 4.80668;
                this.b1 = 100;
                this.b2 = 90;
            }
            if (4.80668 >= oranda && oranda > 4.62863)
            {
                this.oranda1 = 4.80668;
                this.oranda2 = 4.62863;
                this.b1 = 90;
                this.b2 = 80;
            }
            if (4.62863 >= oranda && oranda > 4.4363)
            {
                this.oranda1 = 4.62863;
                this.oranda2 = 4.4363;
                this.b1 = 80;
                this.b2 = 70;
            }
            if (4.4363 >= oranda && oranda > 4.22615)
            {
                this.oranda1 = 4.4363;
                this.oranda2 = 4.22615;
                this.b1 = 70;
                this.b2 = 60;
            }
            if (4.22615 >= oranda && oranda > 3.9929)
            {
                this.oranda1 = 4.22615;
                this.oranda2 = 3.9929;
                this.b1 = 60;
                this.b2 = 50;
            }
            if (3.9929 >= oranda && oranda > 3.72819)
            {
                this.oranda1 = 3.9929;
                this.oranda2 = 3.72819;
                this.b1 = 50;
                this.b2 = 40;
            }
            if (3.72819 >= oranda && oranda > 3.41715)
            {
                this.oranda1 = 3.72819;
                this.oranda2 = 3.41715;
                this.b1 = 40;
                this.b2 = 30;
            }
            if (3.41715 >= oranda && oranda > 3.02842)
            {
                this.oranda1 = 3.41715;
                this.oranda2 = 3.02842;
                this.b1 = 30;
                this.b2 = 20;
            }
            if (3.02842 >= oranda && oranda > 2.78205)
            {
                this.oranda1 = 3.02842;
                this.oranda2 = 2.78205;
                this.b1 = 20;
                this.b2 = 15;
            }
            // Example: oranda 2.6 gives 15 - (2.78205 - 2.6) * 5 / 0.31419 = 15 - 2.897 ≈ 12.10.
            // Within a bracket the ratio is a straight line between the two table points.
            if (2.78205 >= oranda && oranda > 2.46786)
            {
                this.oranda1 = 2.78205;
                this.oranda2 = 2.46786;
                this.b1 = 15;
                this.b2 = 10;
            }
            if (2.46786 >= oranda && oranda > 2.30816)
            {
                this.oranda1 = 2.46786;
                this.oranda2 = 2.30816;
                this.b1 = 10;
                this.b2 = 8;
            }
            if (2.30816 >= oranda && oranda > 2.11298)
            {
                this.oranda1 = 2.30816;
                this.oranda2 = 2.11298;
                this.b1 = 8;
                this.b2 = 6;
            }
            if (2.11298 >= oranda && oranda > 1.99428)
            {
                this.oranda1 = 2.11298;
                this.oranda2 = 1.99428;
                this.b1 = 6;
                this.b2 = 5;
            }
            if (1.99428 >= oranda && oranda > 1.85318)
            {
                this.oranda1 = 1.99428;
                this.oranda2 = 1.85318;
                this.b1 = 5;
                this.b2 = 4;
            }
            if (1.85318 >= oranda && oranda > 1.67666)
            {
                this.oranda1 = 1.85318;
                this.oranda2 = 1.67666;
                this.b1 = 4;
                this.b2 = 3;
            }
            // Example: oranda 1.5 gives 3 - (1.67666 - 1.5) * 1 / 0.24041 ≈ 2.265.
            if (1.67666 >= oranda && oranda > 1.43625)
            {
                this.oranda1 = 1.67666;
                this.oranda2 = 1.43625;
                this.b1 = 3;
                this.b2 = 2;
            }
            if (1.43625 >= oranda && oranda > 1.27163)
            {
                this.oranda1 = 1.43625;
                this.oranda2 = 1.27163;
                this.b1 = 2;
                this.b2 = 1.5;
            }
            if (1.27163 >= oranda && oranda > 1.05062)
            {
                this.oranda1 = 1.27163;
                this.oranda2 = 1.05062;
                this.b1 = 1.5;
                this.b2 = 1;
            }
            // Both ends of this bracket map to 1, so every oranda in (0.95182, 1.05062] gives
            // oranba exactly 1. With b1 - b2 = 0 the interpolation term is zero.
            if (1.05062 >= oranda && oranda > 0.95182)
            {
                this.oranda1 = 1.05062;
                this.oranda2 = 0.95182;
                this.b1 = 1;
                this.b2 = 1;
            }
            // Below the flat bracket the ratios are the reciprocals of those above. Each threshold
            // is the threshold of the reciprocal ratio divided by that reciprocal: 1.27163 for 1.5
            // pairs with 0.84775 for 0.66667, and 1.43625 for 2 with 0.71812 for 0.5. An entry on
            // one side has a mirrored entry on the other.
            if (0.95182 >= oranda && oranda > 0.84775)
            {
                this.oranda1 = 0.95182;
                this.oranda2 = 0.84775;
                this.b1 = 1;
                this.b2 = 0.66667;
            }
            if (0.84775 >= oranda && oranda > 0.71812)
            {
                this.oranda1 = 0.84775;
                this.oranda2 = 0.71812;
                this.b1 = 0.66667;
                this.b2 = 0.5;
            }
            if (0.71812 >= oranda && oranda > 0.55889)
            {
                this.oranda1 = 0.71812;
                this.oranda2 = 0.55889;
                this.b1 = 0.5;
                this.b2 = 0.33333;
            }
            if (0.55889 >= oranda && oranda > 0.46329)
            {
                this.oranda1 = 0.55889;
                this.oranda2 = 0.46329;
                this.b1 = 0.33333;
                this.b2 = 0.25;
            }
            if (0.46329 >= oranda && oranda > 0.39886)
            {
                this.oranda1 = 0.46329;
                this.oranda2 = 0.39886;
                this.b1 = 0.25;
                this.b2 = 0.2;
            }
            if (0.39886 >= oranda && oranda > 0.35216)
            {
                this.oranda1 = 0.39886;
                this.oranda2 = 0.35216;
                this.b1 = 0.2;
                this.b2 = 0.16667;
            }
            if (0.35216 >= oranda && oranda > 0.28852)
            {
                this.oranda1 = 0.35216;
                this.oranda2 = 0.28852;
                this.b1 = 0.16667;
                this.b2 = 0.125;
            }
            if (0.28852 >= oranda && oranda > 0.24679)
            {
                this.oranda1 = 0.28852;
                this.oranda2 = 0.24679;
                this.b1 = 0.125;
                this.b2 = 0.1;
            }
            if (0.24679 >= oranda && oranda > 0.18547)
            {
                this.oranda1 = 0.24679;
                this.oranda2 = 0.18547;
                this.b1 = 0.1;
                this.b2 = 0.06667;
            }
            if (0.18547 >= oranda && oranda > 0.15142)
            {
                this.oranda1 = 0.18547;
                this.oranda2 = 0.15142;
                this.b1 = 0.06667;
                this.b2 = 0.05;
            }
            // The ratios written as five-place decimals, such as 0.03333, are used exactly as
            // written. At the threshold 0.1139 the mapped ratio is 0.03333 rather than one
            // thirtieth.
            if (0.15142 >= oranda && oranda > 0.1139)
            {
                this.oranda1 = 0.15142;
                this.oranda2 = 0.1139;
                this.b1 = 0.05;
                this.b2 = 0.03333;
            }
            if (0.1139 >= oranda && oranda > 0.0932)
            {
                this.oranda1 = 0.1139;
                this.oranda2 = 0.0932;
                this.b1 = 0.03333;
                this.b2 = 0.025;
            }
            if (0.0932 >= oranda && oranda > 0.07986)
            {
                this.oranda1 = 0.0932;
                this.oranda2 = 0.07986;
                this.b1 = 0.025;
                this.b2 = 0.02;
            }
            if (0.07986 >= oranda && oranda > 0.07044)
            {
                this.oranda1 = 0.07986;
                this.oranda2 = 0.07044;
                this.b1 = 0.02;
                this.b2 = 0.01667;
            }
            if (0.07044 >= oranda && oranda > 0.06338)
            {
                this.oranda1 = 0.07044;
                this.oranda2 = 0.06338;
                this.b1 = 0.01667;
                this.b2 = 0.01429;
            }
            if (0.06338 >= oranda && oranda > 0.05786)
            {
                this.oranda1 = 0.06338;
                this.oranda2 = 0.05786;
                this.b1 = 0.01429;
                this.b2 = 0.0125;
            }
            if (0.05786 >= oranda && oranda > 0.05341)
            {
                this.oranda1 = 0.05786;
                this.oranda2 = 0.05341;
                this.b1 = 0.0125;
                this.b2 = 0.01111;
            }
            if (0.05341 >= oranda && oranda > 0.04973)
            {
                this.oranda1 = 0.05341;
                this.oranda2 = 0.04973;
                this.b1 = 0.01111;
                this.b2 = 0.01;
            }
            if (0.04973 >= oranda && oranda > 0.04279)
            {
                this.oranda1 = 0.04973;
                this.oranda2 = 0.04279;
                this.b1 = 0.01;
                this.b2 = 0.008;
            }
            if (0.04279 >= oranda && oranda > 0.03787)
            {
                this.oranda1 = 0.04279;
                this.oranda2 = 0.03787;
                this.b1 = 0.008;
                this.b2 = 0.00667;
            }
            if (0.03787 >= oranda && oranda > 0.03128)
            {
                this.oranda1 = 0.03787;
                this.oranda2 = 0.03128;
                this.b1 = 0.00667;
                this.b2 = 0.005;
            }
            if (0.03128 >= oranda && oranda > 0.027)
            {
                this.oranda1 = 0.03128;
                this.oranda2 = 0.027;
                this.b1 = 0.005;
                this.b2 = 0.004;
            }
            if (0.027 >= oranda && oranda > 0.02395)
            {
                this.oranda1 = 0.027;
                this.oranda2 = 0.02395;
                this.b1 = 0.004;
                this.b2 = 0.00333;
            }
            if (0.02395 >= oranda && oranda > 0.01986)
            {
                this.oranda1 = 0.02395;
                this.oranda2 = 0.01986;
                this.b1 = 0.00333;
                this.b2 = 0.0025;
            }
            if (0.01986 >= oranda && oranda > 0.01718)
            {
                this.oranda1 = 0.01986;
                this.oranda2 = 0.01718;
                this.b1 = 0.0025;
                this.b2 = 0.002;
            }
            if (0.01718 >= oranda && oranda > 0.01528)
            {
                this.oranda1 = 0.01718;
                this.oranda2 = 0.01528;
                this.b1 = 0.002;
                this.b2 = 0.00167;
            }
            if (0.01528 >= oranda && oranda > 0.01384)
            {
                this.oranda1 = 0.01528;
                this.oranda2 = 0.01384;
                this.b1 = 0.00167;
                this.b2 = 0.00143;
            }
            if (0.01384 >= oranda && oranda > 0.01271)
            {
                this.oranda1 = 0.01384;
                this.oranda2 = 0.01271;
                this.b1 = 0.00143;
                this.b2 = 0.00125;
            }
            if (0.01271 >= oranda && oranda > 0.01179)
            {
                this.oranda1 = 0.01271;
                this.oranda2 = 0.01179;
                this.b1 = 0.00125;
                this.b2 = 0.00111;
            }
            // Last bracket; 0.01102 itself is excluded. The next step maps oranda to b1 - (oranda1
            // - oranda)(b1 - b2)/(oranda1 - oranda2). That is b1 at the top threshold and moves
            // toward b2 at the bottom. For oranda 2.03035: 6 - 0.08263 / 0.1187 ≈ 5.304. Outside
            // (0.01102, 11.02145] every field of this chain is still 0 and the result is NaN.
            if (0.01179 >= oranda && oranda > 0.01102)
            {
                this.oranda1 = 0.01179;
                this.oranda2 = 0.01102;
                this.b1 = 0.00111;
                this.b2 = 0.001;
            }

            //<diameter比が求まる>
            oranba = ((b1) - ((oranda1 - oranda) * (b1 - b2) / (oranda1 - oranda2)));

            // Second lookup, with the same dort divided by bkenari. It writes only orandb,
            // orandb1, orandb2, a1 and a2 and reads nothing from the oranda pass, so the two
            // passes do not depend on each other.
            orandb = dort / bkenari;

            // The same thresholds and ratios as the oranda chain, in a separate copy. The four
            // copies of this table have to be edited together to keep the four results on one
            // scale. orandb 0.81214 matches (0.71812, 0.84775], with a1 0.66667 and a2 0.5.
            if (11.02145 >= orandb && orandb > 10.60751)
            {
                this.orandb1 = 11.02145;
                this.orandb2 = 10.60751;
                this.a1 = 1000;
                this.a2 = 900;
            }
            if (10.60751 >= orandb && orandb > 10.16492)
            {
                this.orandb1 = 10.60751;
                this.orandb2 = 10.16492;
                this.a1 = 900;
                this.a2 = 800;
            }
            if (10.16492 >= orandb && orandb > 9.68769)
            {
                this.orandb1 = 10.16492;
                this.orandb2 = 9.68769;
                this.a1 = 800;
                this.a2 = 700;
            }
            if (9.68769 >= orandb && orandb > 9.16748)
            {
                this.orandb1 = 9.68769;
                this.orandb2 = 9.16748;
                this.a1 = 700;
                this.a2 = 600;
            }
            if (9.16748 >= orandb && orandb > 8.59208)
            {
                this.orandb1 = 9.16748;
                this.orandb2 = 8.59208;
                this.a1 = 600;
                this.a2 = 500;
            }
            if (8.59208 >= orandb && orandb > 7.94243)
            {
                this.orandb1 = 8.59208;
                this.orandb2 = 7.94243;
                this.a1 = 500;
                this.a2 = 400;
            }
            if (7.94243 >= orandb && orandb > 7.18567)
            {
                this.orandb1 = 7.94243;
                this.orandb2 = 7.18567;
                this.a1 = 400;
                this.a2 = 300;
            }
            if (7.18567 >= orandb && orandb > 6.74896)
            {
                this.orandb1 = 7.18567;
                this.orandb2 = 6.74896;
                this.a1 = 300;
                this.a2 = 250;
            }
            if (6.74896 >= orandb && orandb > 6.25567)
            {
                this.orandb1 = 6.74896;
                this.orandb2 = 6.25567;
                this.a1 = 250;
                this.a2 = 200;
            }
            if (6.25567 >= orandb && orandb > 5.68065)
            {
                this.orandb1 = 6.25567;
                this.orandb2 = 5.68065;
                this.a1 = 200;
                this.a2 = 150;
            }
            if (5.68065 >= orandb && orandb > 5.34851)
            {
                this.orandb1 = 5.68065;
                this.orandb2 = 5.34851;
                this.a1 = 150;
                this.a2 = 125;
            }
            if (5.34851 >= orandb && orandb > 4.97297)
            {
                this.orandb1 = 5.34851;
                this.orandb2 = 4.97297;
                this.a1 = 125;
                this.a2 = 100;
            }
            if (4.97297 >= orandb && orandb > 4.80668)
            {
                this.orandb1 = 4.97297;
                this.orandb2 = 4.80668;
                this.a1 = 100;
                this.a2 = 90;
            }
            if (4.80668 >= orandb && orandb > 4.62863)
            {
                this.orandb1 = 4.80668;
                this.orandb2 = 4.62863;
                this.a1 = 90;
                this.a2 = 80;
            }
            if (4.62863 >= orandb && orandb > 4.4363)
            {
                this.orandb1 = 4.62863;
                this.orandb2 = 4.4363;
                this.a1 = 80;
                this.a2 = 70;
            }
            if (4.4363 >= orandb && orandb > 4.22615)
            {
                this.orandb1 = 4.4363;
                this.orandb2 = 4.22615;
                this.a1 = 70;
                this.a2 = 60;
            }
            if (4.22615 >= orandb && orandb > 3.9929)
            {
                this.orandb1 = 4.22615;
                this.orandb2 = 3.9929;
                this.a1 = 60;
                this.a2 = 50;
            }
            if (3.9929 >= orandb && orandb > 3.72819)
            {
                this.orandb1 = 3.9929;
                this.orandb2 = 3.72819;
                this.a1 = 50;
                this.a2 = 40;
            }
            if (3.72819 >= orandb && orandb > 3.41715)
            {
                this.orandb1 = 3.72819;
                this.orandb2 = 3.41715;
                this.a1 = 40;
                this.a2 = 30;
            }
            // orandb exactly 3.02842 does not match this bracket, because its lower threshold is
            // excluded. It falls into the bracket topped by 3.02842 and maps to exactly 20.
            if (3.41715 >= orandb && orandb > 3.02842)
            {
                this.orandb1 = 3.41715;
                this.orandb2 = 3.02842;
                this.a1 = 30;
                this.a2 = 20;
            }
            if (3.02842 >= orandb && orandb > 2.78205)
            {
                this.orandb1 = 3.02842;
                this.orandb2 = 2.78205;
                this.a1 = 20;
                this.a2 = 15;
            }
            if (2.78205 >= orandb && orandb > 2.46786)
            {
                this.orandb1 = 2.78205;
                this.orandb2 = 2.46786;
                this.a1 = 15;
                this.a2 = 10;
            }
            if (2.46786 >= orandb && orandb > 2.30816)
            {
                this.orandb1 = 2.46786;
                this.orandb2 = 2.30816;
                this.a1 = 10;
                this.a2 = 8;
            }
            if (2.30816 >= orandb && orandb > 2.11298)
            {
                this.orandb1 = 2.30816;
                this.orandb2 = 2.11298;
                this.a1 = 8;
                this.a2 = 6;
            }
            if (2.11298 >= orandb && orandb > 1.99428)
            {
                this.orandb1 = 2.11298;
                this.orandb2 = 1.99428;
                this.a1 = 6;
                this.a2 = 5;
            }
            if (1.99428 >= orandb && orandb > 1.85318)
            {
                this.orandb1 = 1.99428;
                this.orandb2 = 1.85318;
                this.a1 = 5;
                this.a2 = 4;
            }
            if (1.85318 >= orandb && orandb > 1.67666)
            {
                this.orandb1 = 1.85318;
                this.orandb2 = 1.67666;
                this.a1 = 4;
                this.a2 = 3;
            }
            if (1.67666 >= orandb && orandb > 1.43625)
            {
                this.orandb1 = 1.67666;
                this.orandb2 = 1.43625;
                this.a1 = 3;
                this.a2 = 2;
            }
            if (1.43625 >= orandb && orandb > 1.27163)
            {
                this.orandb1 = 1.43625;
                this.orandb2 = 1.27163;
                this.a1 = 2;
                this.a2 = 1.5;
            }
            if (1.27163 >= orandb && orandb > 1.05062)
            {
                this.orandb1 = 1.27163;
                this.orandb2 = 1.05062;
                this.a1 = 1.5;
                this.a2 = 1;
            }
            // Flat bracket for orandb: a1 and a2 are both 1, so oranab is 1 for any orandb in
            // (0.95182, 1.05062].
            if (1.05062 >= orandb && orandb > 0.95182)
            {
                this.orandb1 = 1.05062;
                this.orandb2 = 0.95182;
                this.a1 = 1;
                this.a2 = 1;
            }
            if (0.95182 >= orandb && orandb > 0.84775)
            {
                this.orandb1 = 0.95182;
                this.orandb2 = 0.84775;
                this.a1 = 1;
                this.a2 = 0.66667;
            }
            if (0.84775 >= orandb && orandb > 0.71812)
            {
                this.orandb1 = 0.84775;
                this.orandb2 = 0.71812;
                this.a1 = 0.66667;
                this.a2 = 0.5;
            }
            if (0.71812 >= orandb && orandb > 0.55889)
            {
                this.orandb1 = 0.71812;
                this.orandb2 = 0.55889;
                this.a1 = 0.5;
                this.a2 = 0.33333;
            }
            if (0.55889 >= orandb && orandb > 0.46329)
            {
                this.orandb1 = 0.55889;
                this.orandb2 = 0.46329;
                this.a1 = 0.33333;
                this.a2 = 0.25;
            }
            if (0.46329 >= orandb && orandb > 0.39886)
            {
                this.orandb1 = 0.46329;
                this.orandb2 = 0.39886;
                this.a1 = 0.25;
                this.a2 = 0.2;
            }
            if (0.39886 >= orandb && orandb > 0.35216)
            {
                this.orandb1 = 0.39886;
                this.orandb2 = 0.35216;
                this.a1 = 0.2;
                this.a2 = 0.16667;
            }
            if (0.35216 >= orandb && orandb > 0.28852)
            {
                this.orandb1 = 0.35216;
                this.orandb2 = 0.28852;
                this.a1 = 0.16667;
                this.a2 = 0.125;
            }
            if (0.28852 >= orandb && orandb > 0.24679)
            {
                this.orandb1 = 0.28852;
                this.orandb2 = 0.24679;
                this.a1 = 0.125;
                this.a2 = 0.1;
            }
            if (0.24679 >= orandb && orandb > 0.18547)
            {
                this.orandb1 = 0.24679;
                this.orandb2 = 0.18547;
                this.a1 = 0.1;
                this.a2 = 0.06667;
            }
            if (0.18547 >= orandb && orandb > 0.15142)
            {
                this.orandb1 = 0.18547;
                this.orandb2 = 0.15142;
                this.a1 = 0.06667;
                this.a2 = 0.05;
            }
            if (0.15142 >= orandb && orandb > 0.1139)
            {
                this.orandb1 = 0.15142;
                this.orandb2 = 0.1139;
                this.a1 = 0.05;
                this.a2 = 0.03333;
            }
            if (0.1139 >= orandb && orandb > 0.0932)
            {
                this.orandb1 = 0.1139;
                this.orandb2 = 0.0932;
                this.a1 = 0.03333;
                this.a2 = 0.025;
            }
            if (0.0932 >= orandb && orandb > 0.07986)
            {
                this.orandb1 = 0.0932;
                this.orandb2 = 0.07986;
                this.a1 = 0.025;
                this.a2 = 0.02;
            }
            if (0.07986 >= orandb && orandb > 0.07044)
            {
                this.orandb1 = 0.07986;
                this.orandb2 = 0.07044;
                this.a1 = 0.02;
                this.a2 = 0.01667;
            }
            if (0.07044 >= orandb && orandb > 0.06338)
            {
                this.orandb1 = 0.07044;
                this.orandb2 = 0.06338;
                this.a1 = 0.01667;
                this.a2 = 0.01429;
            }
            if (0.06338 >= orandb && orandb > 0.05786)
            {
                this.orandb1 = 0.06338;
                this.orandb2 = 0.05786;
                this.a1 = 0.01429;
                this.a2 = 0.0125;
            }
            if (0.05786 >= orandb && orandb > 0.05341)
            {
                this.orandb1 = 0.05786;
                this.orandb2 = 0.05341;
                this.a1 = 0.0125;
                this.a2 = 0.01111;
            }
            if (0.05341 >= orandb && orandb > 0.04973)
            {
                this.orandb1 = 0.05341;
                this.orandb2 = 0.04973;
                this.a1 = 0.01111;
                this.a2 = 0.01;
            }
            if (0.04973 >= orandb && orandb > 0.04279)
            {
                this.orandb1 = 0.04973;
                this.orandb2 = 0.04279;
                this.a1 = 0.01;
                this.a2 = 0.008;
            }
            if (0.04279 >= orandb && orandb > 0.03787)
            {
                this.orandb1 = 0.04279;
                this.orandb2 = 0.03787;
                this.a1 = 0.008;
                this.a2 = 0.00667;
            }
            if (0.03787 >= orandb && orandb > 0.03128)
            {
                this.orandb1 = 0.03787;
                this.orandb2 = 0.03128;
                this.a1 = 0.00667;
                this.a2 = 0.005;
            }
            if (0.03128 >= orandb && orandb > 0.027)
            {
                this.orandb1 = 0.03128;
                this.orandb2 = 0.027;
                this.a1 = 0.005;
                this.a2 = 0.004;
            }
            if (0.027 >= orandb && orandb > 0.02395)
            {
                this.orandb1 = 0.027;
                this.orandb2 = 0.02395;
                this.a1 = 0.004;
                this.a2 = 0.00333;
            }
            if (0.02395 >= orandb && orandb > 0.01986)
            {
                this.orandb1 = 0.02395;
                this.orandb2 = 0.01986;
                this.a1 = 0.00333;
                this.a2 = 0.0025;
            }
            if (0.01986 >= orandb && orandb > 0.01718)
            {
                this.orandb1 = 0.01986;
                this.orandb2 = 0.01718;
                this.a1 = 0.0025;
                this.a2 = 0.002;
            }
            if (0.01718 >= orandb && orandb > 0.01528)
            {
                this.orandb1 = 0.01718;
                this.orandb2 = 0.01528;
                this.a1 = 0.002;
                this.a2 = 0.00167;
            }
            if (0.01528 >= orandb && orandb > 0.01384)
            {
                this.orandb1 = 0.01528;
                this.orandb2 = 0.01384;
                this.a1 = 0.00167;
                this.a2 = 0.00143;
            }
            if (0.01384 >= orandb && orandb > 0.01271)
            {
                this.orandb1 = 0.01384;
                this.orandb2 = 0.01271;
                this.a1 = 0.00143;
                this.a2 = 0.00125;
            }
            if (0.01271 >= orandb && orandb > 0.01179)
            {
                this.orandb1 = 0.01271;
                this.orandb2 = 0.01179;
                this.a1 = 0.00125;
                this.a2 = 0.00111;
            }
            // Last bracket for orandb. The next step gives a1 - (orandb1 - orandb)(a1 -
            // a2)/(orandb1 - orandb2). For orandb 0.81214 that is 0.66667 - 0.03561 * 0.16667 /
            // 0.12963 ≈ 0.6209. If nothing matched, it is NaN.
            if (0.01179 >= orandb && orandb > 0.01102)
            {
                this.orandb1 = 0.01179;
                this.orandb2 = 0.01102;
                this.a1 = 0.00111;
                this.a2 = 0.001;
            }

            //<diameter比が求まる>
            oranab = a1 - ((orandb1 - orandb) * (a1 - a2) / (orandb1 - orandb2));

            // Third lookup, using dortv directly. It writes b1 and b2 again, so from here on they
            // belong to this pass. oranba was computed before this block; moved below it, oranba
            // would read this pass's b1 and b2.
            orandav = (dortv) / akenari;

            // Same table again, with its own thresholds in orandav1 and orandav2. orandav 0.75
            // matches (0.71812, 0.84775], which sets b1 to 0.66667 and b2 to 0.5 and replaces the
            // 6 and 5 from the oranda example.
            if (11.02145 >= orandav && orandav > 10.60751)
            {
                this.orandav1 = 11.02145;
                this.orandav2 = 10.60751;
                this.b1 = 1000;
                this.b2 = 900;
            }
            if (10.60751 >= orandav && orandav > 10.16492)
            {
                this.orandav1 = 10.60751;
                this.orandav2 = 10.16492;
                this.b1 = 900;
                this.b2 = 800;
            }
            if (10.16492 >= orandav && orandav > 9.68769)
            {
                this.orandav1 = 10.16492;
                this.orandav2 = 9.68769;
                this.b1 = 800;
                this.b2 = 700;
            }
            if (9.68769 >= orandav && orandav > 9.16748)
            {
                this.orandav1 = 9.68769;
                this.orandav2 = 9.16748;
                this.b1 = 700;
                this.b2 = 600;
            }
            if (9.16748 >= orandav && orandav > 8.59208)
            {
                this.orandav1 = 9.16748;
                this.orandav2 = 8.59208;
                this.b1 = 600;
                this.b2 = 500;
            }
            if (8.59208 >= orandav && orandav > 7.94243)
            {
                this.orandav1 = 8.59208;
                this.orandav2 = 7.94243;
                this.b1 = 500;
                this.b2 = 400;
            }
            if (7.94243 >= orandav && orandav > 7.18567)
            {
                this.orandav1 = 7.94243;
                this.orandav2 = 7.18567;
                this.b1 = 400;
                this.b2 = 300;
            }
            if (7.18567 >= orandav && orandav > 6.74896)
            {
                this.orandav1 = 7.18567;
                this.orandav2 = 6.74896;
                this.b1 = 300;
                this.b2 = 250;
            }
            if (6.74896 >= orandav && orandav > 6.25567)
            {
                this.orandav1 = 6.74896;
                this.orandav2 = 6.25567;
                this.b1 = 250;
                this.b2 = 200;
            }
            // Example: orandav 6.0 gives 200 - (6.25567 - 6.0) * 50 / 0.57502 ≈ 177.77.
            if (6.25567 >= orandav && orandav > 5.68065)
            {
                this.orandav1 = 6.25567;
                this.orandav2 = 5.68065;
                this.b1 = 200;
                this.b2 = 150;
            }
            if (5.68065 >= orandav && orandav > 5.34851)
            {
                this.orandav1 = 5.68065;
                this.orandav2 = 5.34851;
                this.b1 = 150;
                this.b2 = 125;
            }
            if (5.34851 >= orandav && orandav > 4.97297)
            {
                this.orandav1 = 5.34851;
                this.orandav2 = 4.97297;
                this.b1 = 125;
                this.b2 = 100;
            }
            if (4.97297 >= orandav && orandav > 4.80668)
            {
                this.orandav1 = 4.97297;
                this.orandav2 = 4.80668;
                this.b1 = 100;
                this.b2 = 90;
            }
            if (4.80668 >= orandav && orandav > 4.62863)
            {
                this.orandav1 = 4.80668;
                this.orandav2 = 4.62863;
                this.b1 = 90;
                this.b2 = 80;
            }
            if (4.62863 >= orandav && orandav > 4.4363)
            {
                this.orandav1 = 4.62863;
                this.orandav2 = 4.4363;
                this.b1 = 80;
                this.b2 = 70;
            }
            if (4.4363 >= orandav && orandav > 4.22615)
            {
                this.orandav1 = 4.4363;
                this.orandav2 = 4.22615;
                this.b1 = 70;
                this.b2 = 60;
            }
            if (4.22615 >= orandav && orandav > 3.9929)
            {
                this.orandav1 = 4.22615;
                this.orandav2 = 3.9929;
                this.b1 = 60;
                this.b2 = 50;
            }
            if (3.9929 >= orandav && orandav > 3.72819)
            {
                this.orandav1 = 3.9929;
                this.orandav2 = 3.72819;
                this.b1 = 50;
                this.b2 = 40;
            }
            if (3.72819 >= orandav && orandav > 3.41715)
            {
                this.orandav1 = 3.72819;
                this.orandav2 = 3.41715;
                this.b1 = 40;
                this.b2 = 30;
            }
            if (3.41715 >= orandav && orandav > 3.02842)
            {
                this.orandav1 = 3.41715;
                this.orandav2 = 3.02842;
                this.b1 = 30;
                this.b2 = 20;
            }
            if (3.02842 >= orandav && orandav > 2.78205)
            {
                this.orandav1 = 3.02842;
                this.orandav2 = 2.78205;
                this.b1 = 20;
                this.b2 = 15;
            }
            if (2.78205 >= orandav && orandav > 2.46786)
            {
                this.orandav1 = 2.78205;
                this.orandav2 = 2.46786;
                this.b1 = 15;
                this.b2 = 10;
            }
            if (2.46786 >= orandav && orandav > 2.30816)
            {
                this.orandav1 = 2.46786;
                this.orandav2 = 2.30816;
                this.b1 = 10;
                this.b2 = 8;
            }
            if (2.30816 >= orandav && orandav > 2.11298)
            {
                this.orandav1 = 2.30816;
                this.orandav2 = 2.11298;
                this.b1 = 8;
                this.b2 = 6;
            }
            if (2.11298 >= orandav && orandav > 1.99428)
            {
                this.orandav1 = 2.11298;
                this.orandav2 = 1.99428;
                this.b1 = 6;
                this.b2 = 5;
            }
            if (1.99428 >= orandav && orandav > 1.85318)
            {
                this.orandav1 = 1.99428;
                this.orandav2 = 1.85318;
                this.b1 = 5;
                this.b2 = 4;
            }
            if (1.85318 >= orandav && orandav > 1.67666)
            {
                this.orandav1 = 1.85318;
                this.orandav2 = 1.67666;
                this.b1 = 4;
                this.b2 = 3;
            }
            if (1.67666 >= orandav && orandav > 1.43625)
            {
                this.orandav1 = 1.67666;
                this.orandav2 = 1.43625;
                this.b1 = 3;
                this.b2 = 2;
            }
            if (1.43625 >= orandav && orandav > 1.27163)
            {
                this.orandav1 = 1.43625;
                this.orandav2 = 1.27163;
                this.b1 = 2;
                this.b2 = 1.5;
            }
            if (1.27163 >= orandav && orandav > 1.05062)
            {
                this.orandav1 = 1.27163;
                this.orandav2 = 1.05062;
                this.b1 = 1.5;
                this.b2 = 1;
            }
            // Flat bracket for orandav: b1 and b2 are both 1, so oranbav is exactly 1 across
            // (0.95182, 1.05062].
            if (1.05062 >= orandav && orandav > 0.95182)
            {
                this.orandav1 = 1.05062;
                this.orandav2 = 0.95182;
                this.b1 = 1;
                this.b2 = 1;
            }
            if (0.95182 >= orandav && orandav > 0.84775)
            {
                this.orandav1 = 0.95182;
                this.orandav2 = 0.84775;
                this.b1 = 1;
                this.b2 = 0.66667;
            }
            if (0.84775 >= orandav && orandav > 0.71812)
            {
                this.orandav1 = 0.84775;
                this.orandav2 = 0.71812;
                this.b1 = 0.66667;
                this.b2 = 0.5;
            }
            if (0.71812 >= orandav && orandav > 0.55889)
            {
                this.orandav1 = 0.71812;
                this.orandav2 = 0.55889;
                this.b1 = 0.5;
                this.b2 = 0.33333;
            }
            if (0.55889 >= orandav && orandav > 0.46329)
            {
                this.orandav1 = 0.55889;
                this.orandav2 = 0.46329;
                this.b1 = 0.33333;
                this.b2 = 0.25;
            }
            if (0.46329 >= orandav && orandav > 0.39886)
            {
                this.orandav1 = 0.46329;
                this.orandav2 = 0.39886;
                this.b1 = 0.25;
                this.b2 = 0.2;
            }
            if (0.39886 >= orandav && orandav > 0.35216)
            {
                this.orandav1 = 0.39886;
                this.orandav2 = 0.35216;
                this.b1 = 0.2;
                this.b2 = 0.16667;
            }
            if (0.35216 >= orandav && orandav > 0.28852)
            {
                this.orandav1 = 0.35216;
                this.orandav2 = 0.28852;
                this.b1 = 0.16667;
                this.b2 = 0.125;
            }
            if (0.28852 >= orandav && orandav > 0.24679)
            {
                this.orandav1 = 0.28852;
                this.orandav2 = 0.24679;
                this.b1 = 0.125;
                this.b2 = 0.1;
            }
            if (0.24679 >= orandav && orandav > 0.18547)
            {
                this.orandav1 = 0.24679;
                this.orandav2 = 0.18547;
                this.b1 = 0.1;
                this.b2 = 0.06667;
            }
            if (0.18547 >= orandav && orandav > 0.15142)
            {
                this.orandav1 = 0.18547;
                this.orandav2 = 0.15142;
                this.b1 = 0.06667;
                this.b2 = 0.05;
            }
            if (0.15142 >= orandav && orandav > 0.1139)
            {
                this.orandav1 = 0.15142;
                this.orandav2 = 0.1139;
                this.b1 = 0.05;
                this.b2 = 0.03333;
            }
            if (0.1139 >= orandav && orandav > 0.0932)
            {
                this.orandav1 = 0.1139;
                this.orandav2 = 0.0932;
                this.b1 = 0.03333;
                this.b2 = 0.025;
            }
            if (0.0932 >= orandav && orandav > 0.07986)
            {
                this.orandav1 = 0.0932;
                this.orandav2 = 0.07986;
                this.b1 = 0.025;
                this.b2 = 0.02;
            }
            if (0.07986 >= orandav && orandav > 0.07044)
            {
                this.orandav1 = 0.07986;
                this.orandav2 = 0.07044;
                this.b1 = 0.02;
                this.b2 = 0.01667;
            }
            if (0.07044 >= orandav && orandav > 0.06338)
            {
                this.orandav1 = 0.07044;
                this.orandav2 = 0.06338;
                this.b1 = 0.01667;
                this.b2 = 0.01429;
            }
            if (0.06338 >= orandav && orandav > 0.05786)
            {
                this.orandav1 = 0.06338;
                this.orandav2 = 0.05786;
                this.b1 = 0.01429;
                this.b2 = 0.0125;
            }
            if (0.05786 >= orandav && orandav > 0.05341)
            {
                this.orandav1 = 0.05786;
                this.orandav2 = 0.05341;
                this.b1 = 0.0125;
                this.b2 = 0.01111;
            }
            if (0.05341 >= orandav && orandav > 0.04973)
            {
                this.orandav1 = 0.05341;
                this.orandav2 = 0.04973;
                this.b1 = 0.01111;
                this.b2 = 0.01;
            }
            if (0.04973 >= orandav && orandav > 0.04279)
            {
                this.orandav1 = 0.04973;
                this.orandav2 = 0.04279;
                this.b1 = 0.01;
                this.b2 = 0.008;
            }
            if (0.04279 >= orandav && orandav > 0.03787)
            {
                this.orandav1 = 0.04279;
                this.orandav2 = 0.03787;
                this.b1 = 0.008;
                this.b2 = 0.00667;
            }
            if (0.03787 >= orandav && orandav > 0.03128)
            {
                this.orandav1 = 0.03787;
                this.orandav2 = 0.03128;
                this.b1 = 0.00667;
                this.b2 = 0.005;
            }
            if (0.03128 >= orandav && orandav > 0.027)
            {
                this.orandav1 = 0.03128;
                this.orandav2 = 0.027;
                this.b1 = 0.005;
                this.b2 = 0.004;
            }
            if (0.027 >= orandav && orandav > 0.02395)
            {
                this.orandav1 = 0.027;
                this.orandav2 = 0.02395;
                this.b1 = 0.004;
                this.b2 = 0.00333;
            }
            if (0.02395 >= orandav && orandav > 0.01986)
            {
                this.orandav1 = 0.02395;
                this.orandav2 = 0.01986;
                this.b1 = 0.00333;
                this.b2 = 0.0025;
            }
            if (0.01986 >= orandav && orandav > 0.01718)
            {
                this.orandav1 = 0.01986;
                this.orandav2 = 0.01718;
                this.b1 = 0.0025;
                this.b2 = 0.002;
            }
            if (0.01718 >= orandav && orandav > 0.01528)
            {
                this.orandav1 = 0.01718;
                this.orandav2 = 0.01528;
                this.b1 = 0.002;
                this.b2 = 0.00167;
            }
            if (0.01528 >= orandav && orandav > 0.01384)
            {
                this.orandav1 = 0.01528;
                this.orandav2 = 0.01384;
                this.b1 = 0.00167;
                this.b2 = 0.00143;
            }
            if (0.01384 >= orandav && orandav > 0.01271)
            {
                this.orandav1 = 0.01384;
                this.orandav2 = 0.01271;
                this.b1 = 0.00143;
                this.b2 = 0.00125;
            }
            if (0.01271 >= orandav && orandav > 0.01179)
            {
                this.orandav1 = 0.01271;
                this.orandav2 = 0.01179;
                this.b1 = 0.00125;
                this.b2 = 0.00111;
            }
            // Last bracket for orandav. The next step gives b1 - (orandav1 - orandav)(b1 -
            // b2)/(orandav1 - orandav2); for orandav 0.75 that is 0.66667 - 0.09775 * 0.16667 /
            // 0.12963 ≈ 0.541. If nothing matched, orandav1 and orandav2 are 0 but b1 and b2 keep
            // the oranda pass's values. The result is then infinite, or NaN when those two values
            // are equal.
            if (0.01179 >= orandav && orandav > 0.01102)
            {
                this.orandav1 = 0.01179;
                this.orandav2 = 0.01102;
                this.b1 = 0.00111;
                this.b2 = 0.001;
            }

            //<diameter比が求まる>
            oranbav = ((b1) - ((orandav1 - orandav) * (b1 - b2) / (orandav1 - orandav2)));

            // Fourth lookup, dortv divided by bkenari. It writes a1 and a2 again; oranab has
            // already been taken from the orandb pass's values.
            orandbv = (dortv) / bkenari;

            // Same table once more. orandbv 0.3 matches (0.28852, 0.35216], which sets a1 to
            // 0.16667 and a2 to 0.125. After construction a1 and a2 hold these values, not the
            // orandb pass's.
            if (11.02145 >= orandbv && orandbv > 10.60751)
            {
                this.orandbv1 = 11.02145;
                this.orandbv2 = 10.60751;
                this.a1 = 1000;
                this.a2 = 900;
            }
            if (10.60751 >= orandbv && orandbv > 10.16492)
            {
                this.orandbv1 = 10.60751;
                this.orandbv2 = 10.16492;
                this.a1 = 900;
                this.a2 = 800;
            }
            if (10.16492 >= orandbv && orandbv > 9.68769)
            {
                this.orandbv1 = 10.16492;
                this.orandbv2 = 9.68769;
                this.a1 = 800;
                this.a2 = 700;
            }
            if (9.68769 >= orandbv && orandbv > 9.16748)
            {
                this.orandbv1 = 9.68769;
                this.orandbv2 = 9.16748;
                this.a1 = 700;
                this.a2 = 600;
            }
            if (9.16748 >= orandbv && orandbv > 8.59208)
            {
                this.orandbv1 = 9.16748;
                this.orandbv2 = 8.59208;
                this.a1 = 600;
                this.a2 = 500;
            }
            if (8.59208 >= orandbv && orandbv > 7.94243)
            {
                this.orandbv1 = 8.59208;
                this.orandbv2 = 7.94243;
                this.a1 = 500;
                this.a2 = 400;
            }
            if (7.94243 >= orandbv && orandbv > 7.18567)
            {
                this.orandbv1 = 7.94243;
                this.orandbv2 = 7.18567;
                this.a1 = 400;
                this.a2 = 300;
            }
            if (7.18567 >= orandbv && orandbv > 6.74896)
            {
                this.orandbv1 = 7.18567;
                this.orandbv2 = 6.74896;
                this.a1 = 300;
                this.a2 = 250;
            }
            if (6.74896 >= orandbv && orandbv > 6.25567)
            {
                this.orandbv1 = 6.74896;
                this.orandbv2 = 6.25567;
                this.a1 = 250;
                this.a2 = 200;
            }
            if (6.25567 >= orandbv && orandbv > 5.68065)
            {
                this.orandbv1 = 6.25567;
                this.orandbv2 = 5.68065;
                this.a1 = 200;
                this.a2 = 150;
            }
            if (5.68065 >= orandbv && orandbv > 5.34851)
            {
                this.orandbv1 = 5.68065;
                this.orandbv2 = 5.34851;
                this.a1 = 150;
                this.a2 = 125;
            }
            if (5.34851 >= orandbv && orandbv > 4.97297)
            {
                this.orandbv1 = 5.34851;
                this.orandbv2 = 4.97297;
                this.a1 = 125;
                this.a2 = 100;
            }
            if (4.97297 >= orandbv && orandbv > 4.80668)
            {
                this.orandbv1 = 4.97297;
                this.orandbv2 = 4.80668;
                this.a1 = 100;
                this.a2 = 90;
            }
            if (4.80668 >= orandbv && orandbv > 4.62863)
            {
                this.orandbv1 = 4.80668;
                this.orandbv2 = 4.62863;
                this.a1 = 90;
                this.a2 = 80;
            }
            if (4.62863 >= orandbv && orandbv > 4.4363)
            {
                this.orandbv1 = 4.62863;
                this.orandbv2 = 4.4363;
                this.a1 = 80;
                this.a2 = 70;
            }
            if (4.4363 >= orandbv && orandbv > 4.22615)
            {
                this.orandbv1 = 4.4363;
                this.orandbv2 = 4.22615;
                this.a1 = 70;
                this.a2 = 60;
            }
            if (4.22615 >= orandbv && orandbv > 3.9929)
            {
                this.orandbv1 = 4.22615;
                this.orandbv2 = 3.9929;
                this.a1 = 60;
                this.a2 = 50;
            }
            if (3.9929 >= orandbv && orandbv > 3.72819)
            {
                this.orandbv1 = 3.9929;
                this.orandbv2 = 3.72819;
                this.a1 = 50;
                this.a2 = 40;
            }
            if (3.72819 >= orandbv && orandbv > 3.41715)
            {
                this.orandbv1 = 3.72819;
                this.orandbv2 = 3.41715;
                this.a1 = 40;
                this.a2 = 30;
            }
            if (3.41715 >= orandbv && orandbv > 3.02842)
            {
                this.orandbv1 = 3.41715;
                this.orandbv2 = 3.02842;
                this.a1 = 30;
                this.a2 = 20;
            }
            if (3.02842 >= orandbv && orandbv > 2.78205)
            {
                this.orandbv1 = 3.02842;
                this.orandbv2 = 2.78205;
                this.a1 = 20;
                this.a2 = 15;
            }
            if (2.78205 >= orandbv && orandbv > 2.46786)
            {
                this.orandbv1 = 2.78205;
                this.orandbv2 = 2.46786;
                this.a1 = 15;
                this.a2 = 10;
            }
            if (2.46786 >= orandbv && orandbv > 2.30816)
            {
                this.orandbv1 = 2.46786;
                this.orandbv2 = 2.30816;
                this.a1 = 10;
                this.a2 = 8;
            }
            if (2.30816 >= orandbv && orandbv > 2.11298)
            {
                this.orandbv1 = 2.30816;
                this.orandbv2 = 2.11298;
                this.a1 = 8;
                this.a2 = 6;
            }
            if (2.11298 >= orandbv && orandbv > 1.99428)
            {
                this.orandbv1 = 2.11298;
                this.orandbv2 = 1.99428;
                this.a1 = 6;
                this.a2 = 5;
            }
            if (1.99428 >= orandbv && orandbv > 1.85318)
            {
                this.orandbv1 = 1.99428;
                this.orandbv2 = 1.85318;
                this.a1 = 5;
                this.a2 = 4;
            }
            if (1.85318 >= orandbv && orandbv > 1.67666)
            {
                this.orandbv1 = 1.85318;
                this.orandbv2 = 1.67666;
                this.a1 = 4;
                this.a2 = 3;
            }
            if (1.67666 >= orandbv && orandbv > 1.43625)
            {
                this.orandbv1 = 1.67666;
                this.orandbv2 = 1.43625;
                this.a1 = 3;
                this.a2 = 2;
            }
            if (1.43625 >= orandbv && orandbv > 1.27163)
            {
                this.orandbv1 = 1.43625;
                this.orandbv2 = 1.27163;
                this.a1 = 2;
                this.a2 = 1.5;
            }
            if (1.27163 >= orandbv && orandbv > 1.05062)
            {
                this.orandbv1 = 1.27163;
                this.orandbv2 = 1.05062;
                this.a1 = 1.5;
                this.a2 = 1;
            }
            // Flat bracket for orandbv: a1 and a2 are both 1, so oranabv is 1 for any orandbv in
            // (0.95182, 1.05062].
            if (1.05062 >= orandbv && orandbv > 0.95182)
            {
                this.orandbv1 = 1.05062;
                this.orandbv2 = 0.95182;
                this.a1 = 1;
                this.a2 = 1;
            }
            if (0.95182 >= orandbv && orandbv > 0.84775)
            {
                this.orandbv1 = 0.95182;
                this.orandbv2 = 0.84775;
                this.a1 = 1;
                this.a2 = 0.66667;
            }
            if (0.84775 >= orandbv && orandbv > 0.71812)
            {
                this.orandbv1 = 0.84775;
                this.orandbv2 = 0.71812;
                this.a1 = 0.66667;
                this.a2 = 0.5;
            }
            if (0.71812 >= orandbv && orandbv > 0.55889)
            {
                this.orandbv1 = 0.71812;
                this.orandbv2 = 0.55889;
                this.a1 = 0.5;
                this.a2 = 0.33333;
            }
            if (0.55889 >= orandbv && orandbv > 0.46329)
            {
                this.orandbv1 = 0.55889;
                this.orandbv2 = 0.46329;
                this.a1 = 0.33333;
                this.a2 = 0.25;
            }
            if (0.46329 >= orandbv && orandbv > 0.39886)
            {
                this.orandbv1 = 0.46329;
                this.orandbv2 = 0.39886;
                this.a1 = 0.25;
                this.a2 = 0.2;
            }
            if (0.39886 >= orandbv && orandbv > 0.35216)
            {
                this.orandbv1 = 0.39886;
                this.orandbv2 = 0.35216;
                this.a1 = 0.2;
                this.a2 = 0.16667;
            }
            if (0.35216 >= orandbv && orandbv > 0.28852)
            {
                this.orandbv1 = 0.35216;
                this.orandbv2 = 0.28852;
                this.a1 = 0.16667;
                this.a2 = 0.125;
            }
            if (0.28852 >= orandbv && orandbv > 0.24679)
            {
                this.orandbv1 = 0.28852;
                this.orandbv2 = 0.24679;
                this.a1 = 0.125;
                this.a2 = 0.1;
            }
            if (0.24679 >= orandbv && orandbv > 0.18547)
            {
                this.orandbv1 = 0.24679;
                this.orandbv2 = 0.18547;
                this.a1 = 0.1;
                this.a2 = 0.06667;
            }
            // Example: orandbv 0.16 gives 0.06667 - (0.18547 - 0.16) * 0.01667 / 0.03405 ≈ 0.0542.
            if (0.18547 >= orandbv && orandbv > 0.15142)
            {
                this.orandbv1 = 0.18547;
                this.orandbv2 = 0.15142;
                this.a1 = 0.06667;
                this.a2 = 0.05;
            }
            if (0.15142 >= orandbv && orandbv > 0.1139)
            {
                this.orandbv1 = 0.15142;
                this.orandbv2 = 0.1139;
                this.a1 = 0.05;
                this.a2 = 0.03333;
            }
            if (0.1139 >= orandbv && orandbv > 0.0932)
            {
                this.orandbv1 = 0.1139;
                this.orandbv2 = 0.0932;
                this.a1 = 0.03333;
                this.a2 = 0.025;
            }
            if (0.0932 >= orandbv && orandbv > 0.07986)
            {
                this.orandbv1 = 0.0932;
                this.orandbv2 = 0.07986;
                this.a1 = 0.025;
                this.a2 = 0.02;
            }
            if (0.07986 >= orandbv && orandbv > 0.07044)
            {
                this.orandbv1 = 0.07986;
                this.orandbv2 = 0.07044;
                this.a1 = 0.02;
                this.a2 = 0.01667;
            }
            if (0.07044 >= orandbv && orandbv > 0.06338)
            {
                this.orandbv1 = 0.07044;
                this.orandbv2 = 0.06338;
                this.a1 = 0.01667;
                this.a2 = 0.01429;
            }
            if (0.06338 >= orandbv && orandbv > 0.05786)
            {
                this.orandbv1 = 0.06338;
                this.orandbv2 = 0.05786;
                this.a1 = 0.01429;
                this.a2 = 0.0125;
            }
            if (0.05786 >= orandbv && orandbv > 0.05341)
            {
                this.orandbv1 = 0.05786;
                this.orandbv2 = 0.05341;
                this.a1 = 0.0125;
                this.a2 = 0.01111;
            }
            if (0.05341 >= orandbv && orandbv > 0.04973)
            {
                this.orandbv1 = 0.05341;
                this.orandbv2 = 0.04973;
                this.a1 = 0.01111;
                this.a2 = 0.01;
            }
            if (0.04973 >= orandbv && orandbv > 0.04279)
            {
                this.orandbv1 = 0.04973;
                this.orandbv2 = 0.04279;
                this.a1 = 0.01;
                this.a2 = 0.008;
            }
            if (0.04279 >= orandbv && orandbv > 0.03787)
            {
                this.orandbv1 = 0.04279;
                this.orandbv2 = 0.03787;
                this.a1 = 0.008;
                this.a2 = 0.00667;
            }
            if (0.03787 >= orandbv && orandbv > 0.03128)
            {
                this.orandbv1 = 0.03787;
                this.orandbv2 = 0.03128;
                this.a1 = 0.00667;
                this.a2 = 0.005;
            }
            if (0.03128 >= orandbv && orandbv > 0.027)
            {
                this.orandbv1 = 0.03128;
                this.orandbv2 = 0.027;
                this.a1 = 0.005;
                this.a2 = 0.004;
            }
            if (0.027 >= orandbv && orandbv > 0.02395)
            {
                this.orandbv1 = 0.027;
                this.orandbv2 = 0.02395;
                this.a1 = 0.004;
                this.a2 = 0.00333;
            }
            if (0.02395 >= orandbv && orandbv > 0.01986)
            {
                this.orandbv1 = 0.02395;
                this.orandbv2 = 0.01986;
                this.a1 = 0.00333;
                this.a2 = 0.0025;
            }
            if (0.01986 >= orandbv && orandbv > 0.01718)
            {
                this.orandbv1 = 0.01986;
                this.orandbv2 = 0.01718;
                this.a1 = 0.0025;
                this.a2 = 0.002;
            }
            if (0.01718 >= orandbv && orandbv > 0.01528)
            {
                this.orandbv1 = 0.01718;
                this.orandbv2 = 0.01528;
                this.a1 = 0.002;
                this.a2 = 0.00167;
            }
            if (0.01528 >= orandbv && orandbv > 0.01384)
            {
                this.orandbv1 = 0.01528;
                this.orandbv2 = 0.01384;
                this.a1 = 0.00167;
                this.a2 = 0.00143;
            }
            if (0.01384 >= orandbv && orandbv > 0.01271)
            {
                this.orandbv1 = 0.01384;
                this.orandbv2 = 0.01271;
                this.a1 = 0.00143;
                this.a2 = 0.00125;
            }
            if (0.01271 >= orandbv && orandbv > 0.01179)
            {
                this.orandbv1 = 0.01271;
                this.orandbv2 = 0.01179;
                this.a1 = 0.00125;
                this.a2 = 0.00111;
            }
            // Last bracket. The final step gives a1 - (orandbv1 - orandbv)(a1 - a2)/(orandbv1 -
            // orandbv2); for orandbv 0.3 that is 0.16667 - 0.05216 * 0.04167 / 0.06364 ≈ 0.1325.
            // If nothing matched, orandbv1 and orandbv2 are 0 while a1 and a2 keep the orandb
            // pass's values. The result is then infinite, or NaN when those two values are equal.
            if (0.01179 >= orandbv && orandbv > 0.01102)
            {
                this.orandbv1 = 0.01179;
                this.orandbv2 = 0.01102;
                this.a1 = 0.00111;
                this.a2 = 0.001;
            }
            //<diameter比が求まる>
            oranabv = a1 - ((orandbv1 - orandbv) * (a1 - a2) / (orandbv1 - orandbv2));
        }
    }
}
