using System;
using System.Globalization;
using Xamarin.Forms;

namespace DuctCalculation20201219
{
    public partial class Page07elbowrec : ContentPage
    {
        /// <summary>
        /// Reparses every input on each press. The intermediate fields are overwritten in the
        /// branch that runs, so a press builds on no earlier result unless a unit string matches
        /// none of the branches below.
        /// </summary>
        void hesap_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Lengths are normalised to centimetres, e.g. 250 mm becomes 25 cm and 10 inch
                // becomes 25.4 cm. These are independent ifs, so a unit string matching none of
                // them leaves akenari at whatever it held before.
                if (akenariunit == "cm")
                {
                    akenari = Convert.ToDouble(entryakenar.Text);
                }

                if (akenariunit == "mm")
                {
                    akenari = Convert.ToDouble(entryakenar.Text) / 10;
                }

                if (akenariunit == "m")
                {
                    akenari = Convert.ToDouble(entryakenar.Text) * 100;
                }

                if (akenariunit == "inch")
                {
                    akenari = Convert.ToDouble(entryakenar.Text) * 2.54;
                }

                // Same centimetre normalisation for the second side, which is the side later cut
                // into passages.
                if (bkenariunit == "cm")
                {
                    bkenari = Convert.ToDouble(entrybkenar.Text);
                }

                if (bkenariunit == "mm")
                {
                    bkenari = Convert.ToDouble(entrybkenar.Text) / 10;
                }

                if (bkenariunit == "m")
                {
                    bkenari = Convert.ToDouble(entrybkenar.Text) * 100;
                }

                if (bkenariunit == "inch")
                {
                    bkenari = Convert.ToDouble(entrybkenar.Text) * 2.54;
                }

                // R must be in the same centimetres as the sides, because it is added directly to
                // half passage heights in every CO ratio.
                if (radiusunit == "cm")
                {
                    R = Convert.ToDouble(entryr.Text);
                }

                if (radiusunit == "mm")
                {
                    R = Convert.ToDouble(entryr.Text) / 10;
                }

                if (radiusunit == "m")
                {
                    R = Convert.ToDouble(entryr.Text) * 100;
                }

                if (radiusunit == "inch")
                {
                    R = Convert.ToDouble(entryr.Text) * 2.54;
                }

                // Flow is normalised to m³/s, e.g. 1800 m3/h gives 0.5, 60000 l/m gives 1, and cfm
                // is divided by 2118.88.
                if (debiunit == "m3/h")
                {
                    debi = Convert.ToDouble(entrydebi.Text) / 3600;
                }

                if (debiunit == "m3/s")
                {
                    debi = Convert.ToDouble(entrydebi.Text);
                }
                if (debiunit == "l/s")
                {
                    debi = Convert.ToDouble(entrydebi.Text) / 1000;
                }
                if (debiunit == "l/m")
                {
                    debi = Convert.ToDouble(entrydebi.Text) / 60000;
                }
                if (debiunit == "cfm")
                {
                    debi = Convert.ToDouble(entrydebi.Text) / 2118.88;
                }

                // The angle is not unit-converted; it only enters as Aci/90, so 90 leaves the loss
                // unchanged and 45 halves it.
                Aci = Convert.ToDouble(entryaci.Text);

                // AA 0 works the whole cross-section as a single passage. If AA is none of 0 to 3,
                // no output field is cleared or written.
                if (AA == 0)
                {
                    // Both ratios divide by bkenari. Double division by a zero side gives infinity
                    // or NaN rather than throwing. Example: a=50, b=25, R=10 gives KO=2 and
                    // CO=(10+12.5)/25=0.9.
                    KO = akenari / bkenari;
                    CO = (R + bkenari / 2) / bkenari;
                    // Every output line below appends with +=, so the fields must be emptied first
                    // or each press would add its number onto the last one.
                    entrykayip.Text = null;
                    entrya.Text = null;
                    entryb.Text = null;
                    entryc.Text = null;
                    entryd.Text = null;
                    // Dh is four times area over perimeter: a=50, b=25 gives A=1250, U=150,
                    // Dh≈33.3 cm.
                    A = akenari * bkenari;
                    U = 2 * (akenari + bkenari);
                    Dh = 4 * A / U;
                    // For the same 50×25 section this gives 1.265·(125000·15625/75)^0.2 ≈ 38.5 cm.
                    Des = 1.265 * Math.Pow(((Math.Pow(akenari, 3)) * Math.Pow(bkenari, 3) / (akenari + bkenari)), 0.2);
                    // The two diameters are averaged, here ≈35.9 cm. The /100 converts to metres
                    // so the area is in m² and the velocity comes out in m/s.
                    Dort = (Dh + Des) / 2;
                    Aes = (Math.PI * (Math.Pow((Dort / 100), 2)) / 4);
                    // Example: 0.5 m³/s through π·0.359²/4 ≈ 0.101 m² gives Vort ≈ 4.94 m/s, and
                    // Re = 4.94·0.359·10⁶/15 ≈ 118,000 after rounding to a whole number.
                    Vort = debi / Aes;
                    Re = Math.Round(Vort * (Dort / 100) * (Math.Pow(10, 6)) / 15);
                    // KO1/KO2 and CO1/CO2 must be read before Class6surkat is built, since it
                    // takes them together with the raw ratios and Re.
                    Class4kenaroran kO1kO2 = new Class4kenaroran(KO);
                    KO1 = kO1kO2.kO1;
                    KO2 = kO1kO2.kO2;
                    Class5caporan cO1cO2 = new Class5caporan(CO);
                    CO1 = cO1cO2.cO1;
                    CO2 = cO1cO2.cO2;
                    Class6surkat surkat = new Class6surkat(KO1, KO2, CO1, CO2, KO, CO, Re);
                    Surkat = surkat.surkat;
                    // The coefficient is multiplied by 1.18·V²/2 and then by the angle factor. The
                    // Pa branch prints this value unchanged.
                    kayip = Surkat * 1.18 * (Math.Pow(Vort, 2)) * (Aci / 90) / 2;
                    if (kayipunit == "Pa")
                    {
                        // Only the unit that matches writes a value. An unknown unit leaves the
                        // field empty; a parse or conversion error shows "!VALUES?" instead.
                        entrykayip.Text += Math.Round(kayip, 2);
                    }
                    // Divides by 9.8, so 98 Pa shows 10 mmWG.
                    if (kayipunit == "mmWG")
                    {
                        entrykayip.Text += Math.Round(kayip / 9.8, 2);
                    }
                    // Divides by 249.1, so 249.1 Pa shows 1 inchWG.
                    if (kayipunit == "inchWG")
                    {
                        entrykayip.Text += Math.Round(kayip / 249.1, 2);
                    }

                }

                // AA 1 splits bkenari into two passages, 42% and 58% of height and of flow.
                // Math.Round rounds halves to even: b=25 gives 0.42·25=10.5, so am=10 and bm=15.
                if (AA == 1)
                {
                    am = Math.Round(0.42 * bkenari);
                    bm = bkenari - am;
                    // Each passage uses only the 1.265 formula with its own height, not the
                    // average with Dh used in the single-passage case.
                    Desa = 1.265 * Math.Pow(((Math.Pow(akenari, 3)) * Math.Pow(am, 3) / (akenari + am)), 0.2);
                    KOa = akenari / am;
                    // COa measures from R to the middle of the inner passage. COb adds am because
                    // passage b lies outside passage a, e.g. R=10, am=10, bm=15 gives
                    // COb=(10+10+7.5)/15≈1.83.
                    COa = (R + am / 2) / am;
                    entrykayip.Text = null;
                    entrya.Text = null;
                    entryb.Text = null;
                    entryc.Text = null;
                    entryd.Text = null;

                    Aesa = (Math.PI * (Math.Pow((Desa / 100), 2)) / 4);
                    // The flow share matches the height share, so the two passages carry 0.42 and
                    // 0.58 of debi.
                    debia = debi * 0.42;
                    Vorta = debia / Aesa;
                    // Re is overwritten for each passage. After the method it holds the value of
                    // the outermost passage computed.
                    Re = Math.Round(Vorta * (Desa / 100) * (Math.Pow(10, 6)) / 15);
                    Class4kenaroran kO1kO2a = new Class4kenaroran(KOa);
                    KOa1 = kO1kO2a.kO1;
                    KOa2 = kO1kO2a.kO2;
                    Class5caporan cO1cO2a = new Class5caporan(COa);
                    COa1 = cO1cO2a.cO1;
                    COa2 = cO1cO2a.cO2;
                    Class6surkat surkata = new Class6surkat(KOa1, KOa2, COa1, COa2, KOa, COa, Re);
                    Surkata = surkata.surkat;
                    // The per-passage losses carry no angle factor; it is applied once to the
                    // combined value.
                    kayipa = Surkata * 1.18 * (Math.Pow(Vorta, 2)) / 2;

                    Desb = 1.265 * Math.Pow(((Math.Pow(akenari, 3)) * Math.Pow(bm, 3) / (akenari + bm)), 0.2);
                    KOb = akenari / bm;
                    COb = (R + am + bm / 2) / bm;

                    Aesb = (Math.PI * (Math.Pow((Desb / 100), 2)) / 4);
                    debib = debi * 0.58;
                    Vortb = debib / Aesb;
                    Re = Math.Round(Vortb * (Desb / 100) * (Math.Pow(10, 6)) / 15);
                    Class4kenaroran kO1kO2b = new Class4kenaroran(KOb);
                    KOb1 = kO1kO2b.kO1;
                    KOb2 = kO1kO2b.kO2;
                    Class5caporan cO1cO2b = new Class5caporan(COb);
                    COb1 = cO1cO2b.cO1;
                    COb2 = cO1cO2b.cO2;
                    Class6surkat surkatb = new Class6surkat(KOb1, KOb2, COb1, COb2, KOb, COb, Re);
                    Surkatb = surkatb.surkat;
                    kayipb = Surkatb * 1.18 * (Math.Pow(Vortb, 2)) / 2;
                    // Plain mean of the passage losses, then scaled by angle: kayipa=20,
                    // kayipb=30, Aci=90 gives 25. The mean is unweighted even though the flow
                    // shares differ.
                    kayip = (kayipa + kayipb) * (Aci / 90) / 2;

                    if (kayipunit == "Pa")
                    {
                        entrykayip.Text += Math.Round(kayip, 2);
                    }
                    if (kayipunit == "mmWG")
                    {
                        entrykayip.Text += Math.Round(kayip / 9.8, 2);
                    }
                    if (kayipunit == "inchWG")
                    {
                        entrykayip.Text += Math.Round(kayip / 249.1, 2);
                    }
                    // Heights are held in cm and converted back to the chosen unit. am is already
                    // whole, so 10 cm shows as 100 mm, 0.1 m or about 3.94 inch, unrounded.
                    if (kanataunit == "cm")
                    {
                        entrya.Text += Math.Round(am);
                    }
                    if (kanataunit == "mm")
                    {
                        entrya.Text += Math.Round(am) * 10;
                    }
                    if (kanataunit == "m")
                    {
                        entrya.Text += Math.Round(am) / 100;
                    }
                    if (kanataunit == "inch")
                    {
                        entrya.Text += Math.Round(am) / 2.54;
                    }
                    // The last passage is printed as the remainder of bkenari, so the shown
                    // heights always add up to the full side.
                    if (kanatbunit == "cm")
                    {
                        entryb.Text += (bkenari - Math.Round(am));
                    }
                    if (kanatbunit == "mm")
                    {
                        entryb.Text += (bkenari - Math.Round(am)) * 10;
                    }
                    if (kanatbunit == "m")
                    {
                        entryb.Text += (bkenari - Math.Round(am)) / 100;
                    }
                    if (kanatbunit == "inch")
                    {
                        entryb.Text += (bkenari - Math.Round(am)) / 2.54;
                    }
                }
                // AA 2 uses three passages at 25%, 33% and the remainder. b=25 gives
                // am=Math.Round(6.25)=6, bm=Math.Round(8.25)=8 and cm=11. The flow shares 0.25,
                // 0.33 and 0.42 add to 1.
                if (AA == 2)
                {
                    am = Math.Round(0.25 * bkenari);
                    bm = Math.Round(0.33 * bkenari);
                    cm = bkenari - (am + bm);
                    // The passage a steps repeat the two-passage branch with 0.25 of the flow.
                    Desa = 1.265 * Math.Pow(((Math.Pow(akenari, 3)) * Math.Pow(am, 3) / (akenari + am)), 0.2);
                    KOa = akenari / am;
                    COa = (R + am / 2) / am;
                    entrykayip.Text = null;
                    entrya.Text = null;
                    entryb.Text = null;
                    entryc.Text = null;
                    entryd.Text = null;
                    Aesa = (Math.PI * (Math.Pow((Desa / 100), 2)) / 4);
                    debia = debi * 0.25;
                    Vorta = debia / Aesa;
                    Re = Math.Round(Vorta * (Desa / 100) * (Math.Pow(10, 6)) / 15);
                    Class4kenaroran kO1kO2a = new Class4kenaroran(KOa);
                    KOa1 = kO1kO2a.kO1;
                    KOa2 = kO1kO2a.kO2;
                    Class5caporan cO1cO2a = new Class5caporan(COa);
                    COa1 = cO1cO2a.cO1;
                    COa2 = cO1cO2a.cO2;
                    Class6surkat surkata = new Class6surkat(KOa1, KOa2, COa1, COa2, KOa, COa, Re);
                    Surkata = surkata.surkat;
                    kayipa = Surkata * 1.18 * (Math.Pow(Vorta, 2)) / 2;

                    // Passage b is recomputed here with 0.33 of the flow. Its CO still counts am
                    // below it.
                    Desb = 1.265 * Math.Pow(((Math.Pow(akenari, 3)) * Math.Pow(bm, 3) / (akenari + bm)), 0.2);
                    KOb = akenari / bm;
                    COb = (R + am + bm / 2) / bm;

                    Aesb = (Math.PI * (Math.Pow((Desb / 100), 2)) / 4);
                    debib = debi * 0.33;
                    Vortb = debib / Aesb;
                    Re = Math.Round(Vortb * (Desb / 100) * (Math.Pow(10, 6)) / 15);
                    Class4kenaroran kO1kO2b = new Class4kenaroran(KOb);
                    KOb1 = kO1kO2b.kO1;
                    KOb2 = kO1kO2b.kO2;
                    Class5caporan cO1cO2b = new Class5caporan(COb);
                    COb1 = cO1cO2b.cO1;
                    COb2 = cO1cO2b.cO2;
                    Class6surkat surkatb = new Class6surkat(KOb1, KOb2, COb1, COb2, KOb, COb, Re);
                    Surkatb = surkatb.surkat;
                    kayipb = Surkatb * 1.18 * (Math.Pow(Vortb, 2)) / 2;

                    // The outermost passage's centre lies at R+am+bm+cm/2, e.g. R=10, 6, 8, 11
                    // gives (10+14+5.5)/11≈2.68.
                    Desc = 1.265 * Math.Pow(((Math.Pow(akenari, 3)) * Math.Pow(cm, 3) / (akenari + cm)), 0.2);
                    KOc = akenari / cm;
                    COc = (R + am + bm + cm / 2) / cm;
                    Aesc = (Math.PI * (Math.Pow((Desc / 100), 2)) / 4);
                    debic = debi * 0.42;
                    Vortc = debic / Aesc;
                    Re = Math.Round(Vortc * (Desc / 100) * (Math.Pow(10, 6)) / 15);
                    Class4kenaroran kO1kO2c = new Class4kenaroran(KOc);
                    KOc1 = kO1kO2c.kO1;
                    KOc2 = kO1kO2c.kO2;
                    Class5caporan cO1cO2c = new Class5caporan(COc);
                    COc1 = cO1cO2c.cO1;
                    COc2 = cO1cO2c.cO2;
                    Class6surkat surkatc = new Class6surkat(KOc1, KOc2, COc1, COc2, KOc, COc, Re);
                    Surkatc = surkatc.surkat;
                    kayipc = Surkatc * 1.18 * (Math.Pow(Vortc, 2)) / 2;
                    // Mean of three passage losses, scaled by the angle.
                    kayip = (kayipa + kayipb + kayipc) * (Aci / 90) / 3;
                    if (kayipunit == "Pa")
                    {
                        entrykayip.Text += Math.Round(kayip, 2);
                    }
                    if (kayipunit == "mmWG")
                    {
                        entrykayip.Text += Math.Round(kayip / 9.8, 2);
                    }
                    if (kayipunit == "inchWG")
                    {
                        entrykayip.Text += Math.Round(kayip / 249.1, 2);
                    }
                    if (kanataunit == "cm")
                    {
                        entrya.Text += Math.Round(am);
                    }
                    if (kanataunit == "mm")
                    {
                        entrya.Text += Math.Round(am) * 10;
                    }
                    if (kanataunit == "m")
                    {
                        entrya.Text += Math.Round(am) / 100;
                    }
                    if (kanataunit == "inch")
                    {
                        entrya.Text += Math.Round(am) / 2.54;
                    }
                    if (kanatbunit == "cm")
                    {
                        entryb.Text += Math.Round(bm);
                    }
                    if (kanatbunit == "mm")
                    {
                        entryb.Text += Math.Round(bm) * 10;
                    }
                    if (kanatbunit == "m")
                    {
                        entryb.Text += Math.Round(bm) / 100;
                    }
                    if (kanatbunit == "inch")
                    {
                        entryb.Text += Math.Round(bm) / 2.54;
                    }
                    // Remainder of bkenari after the two rounded heights, matching cm.
                    if (kanatcunit == "cm")
                    {
                        entryc.Text += (bkenari - (Math.Round(am) + Math.Round(bm)));
                    }
                    if (kanatcunit == "mm")
                    {
                        entryc.Text += (bkenari - (Math.Round(am) + Math.Round(bm))) * 10;
                    }
                    if (kanatcunit == "m")
                    {
                        entryc.Text += (bkenari - (Math.Round(am) + Math.Round(bm))) / 100;
                    }
                    if (kanatcunit == "inch")
                    {
                        entryc.Text += (bkenari - (Math.Round(am) + Math.Round(bm))) / 2.54;
                    }
                }
                // AA 3 uses four passages at 20%, 22%, 28% and the remainder. b=25 gives 5,
                // Math.Round(5.5)=6, 7 and dm=7. The flow shares 0.2, 0.22, 0.28 and 0.3 add to 1.
                if (AA == 3)
                {
                    am = Math.Round(0.2 * bkenari);
                    bm = Math.Round(0.22 * bkenari);
                    cm = Math.Round(0.28 * bkenari);
                    dm = bkenari - (am + bm + cm);
                    // Same per-passage pipeline as before: diameter, ratios, velocity from the
                    // flow share, Re, then the coefficient objects.
                    Desa = 1.265 * Math.Pow(((Math.Pow(akenari, 3)) * Math.Pow(am, 3) / (akenari + am)), 0.2);
                    KOa = akenari / am;
                    COa = (R + am / 2) / am;
                    entrykayip.Text = null;
                    entrya.Text = null;
                    entryb.Text = null;
                    entryc.Text = null;
                    entryd.Text = null;
                    Aesa = (Math.PI * (Math.Pow((Desa / 100), 2)) / 4);
                    debia = debi * 0.2;
                    Vorta = debia / Aesa;
                    Re = Math.Round(Vorta * (Desa / 100) * (Math.Pow(10, 6)) / 15);
                    Class4kenaroran kO1kO2a = new Class4kenaroran(KOa);
                    KOa1 = kO1kO2a.kO1;
                    KOa2 = kO1kO2a.kO2;
                    Class5caporan cO1cO2a = new Class5caporan(COa);
                    COa1 = cO1cO2a.cO1;
                    COa2 = cO1cO2a.cO2;
                    Class6surkat surkata = new Class6surkat(KOa1, KOa2, COa1, COa2, KOa, COa, Re);
                    Surkata = surkata.surkat;
                    kayipa = Surkata * 1.18 * (Math.Pow(Vorta, 2)) / 2;

                    Desb = 1.265 * Math.Pow(((Math.Pow(akenari, 3)) * Math.Pow(bm, 3) / (akenari + bm)), 0.2);
                    KOb = akenari / bm;
                    COb = (R + am + bm / 2) / bm;

                    Aesb = (Math.PI * (Math.Pow((Desb / 100), 2)) / 4);
                    debib = debi * 0.22;
                    Vortb = debib / Aesb;
                    Re = Math.Round(Vortb * (Desb / 100) * (Math.Pow(10, 6)) / 15);
                    Class4kenaroran kO1kO2b = new Class4kenaroran(KOb);
                    KOb1 = kO1kO2b.kO1;
                    KOb2 = kO1kO2b.kO2;
                    Class5caporan cO1cO2b = new Class5caporan(COb);
                    COb1 = cO1cO2b.cO1;
                    COb2 = cO1cO2b.cO2;
                    Class6surkat surkatb = new Class6surkat(KOb1, KOb2, COb1, COb2, KOb, COb, Re);
                    Surkatb = surkatb.surkat;
                    kayipb = Surkatb * 1.18 * (Math.Pow(Vortb, 2)) / 2;

                    Desc = 1.265 * Math.Pow(((Math.Pow(akenari, 3)) * Math.Pow(cm, 3) / (akenari + cm)), 0.2);
                    KOc = akenari / cm;
                    COc = (R + am + bm + cm / 2) / cm;
                    Aesc = (Math.PI * (Math.Pow((Desc / 100), 2)) / 4);
                    debic = debi * 0.28;
                    Vortc = debic / Aesc;
                    Re = Math.Round(Vortc * (Desc / 100) * (Math.Pow(10, 6)) / 15);
                    Class4kenaroran kO1kO2c = new Class4kenaroran(KOc);
                    KOc1 = kO1kO2c.kO1;
                    KOc2 = kO1kO2c.kO2;
                    Class5caporan cO1cO2c = new Class5caporan(COc);
                    COc1 = cO1cO2c.cO1;
                    COc2 = cO1cO2c.cO2;
                    Class6surkat surkatc = new Class6surkat(KOc1, KOc2, COc1, COc2, KOc, COc, Re);
                    Surkatc = surkatc.surkat;
                    kayipc = Surkatc * 1.18 * (Math.Pow(Vortc, 2)) / 2;

                    // The fourth passage takes 0.3 of the flow, the share left after the other
                    // three.
                    Desd = 1.265 * Math.Pow(((Math.Pow(akenari, 3)) * Math.Pow(dm, 3) / (akenari + dm)), 0.2);
                    KOd = akenari / dm;
                    // Its centre sits above all three inner passages plus half its own height.
                    COd = (R + am + bm + cm + dm / 2) / dm;
                    Aesd = (Math.PI * (Math.Pow((Desd / 100), 2)) / 4);
                    debid = debi * 0.3;
                    Vortd = debid / Aesd;
                    Re = Math.Round(Vortd * (Desd / 100) * (Math.Pow(10, 6)) / 15);
                    Class4kenaroran kO1kO2d = new Class4kenaroran(KOd);
                    KOd1 = kO1kO2d.kO1;
                    KOd2 = kO1kO2d.kO2;
                    Class5caporan cO1cO2d = new Class5caporan(COd);
                    COd1 = cO1cO2d.cO1;
                    COd2 = cO1cO2d.cO2;
                    Class6surkat surkatd = new Class6surkat(KOd1, KOd2, COd1, COd2, KOd, COd, Re);
                    Surkatd = surkatd.surkat;
                    kayipd = Surkatd * 1.18 * (Math.Pow(Vortd, 2)) / 2;
                    // Mean of four passage losses, scaled by the angle.
                    kayip = (kayipa + kayipb + kayipc + kayipd) * (Aci / 90) / 4;
                    if (kayipunit == "Pa")
                    {
                        entrykayip.Text += Math.Round(kayip, 2);
                    }
                    if (kayipunit == "mmWG")
                    {
                        entrykayip.Text += Math.Round(kayip / 9.8, 2);
                    }
                    if (kayipunit == "inchWG")
                    {
                        entrykayip.Text += Math.Round(kayip / 249.1, 2);
                    }
                    if (kanataunit == "cm")
                    {
                        entrya.Text += Math.Round(am);
                    }
                    if (kanataunit == "mm")
                    {
                        entrya.Text += Math.Round(am) * 10;
                    }
                    if (kanataunit == "m")
                    {
                        entrya.Text += Math.Round(am) / 100;
                    }
                    if (kanataunit == "inch")
                    {
                        entrya.Text += Math.Round(am) / 2.54;
                    }
                    if (kanatbunit == "cm")
                    {
                        entryb.Text += Math.Round(bm);
                    }
                    if (kanatbunit == "mm")
                    {
                        entryb.Text += Math.Round(bm) * 10;
                    }
                    if (kanatbunit == "m")
                    {
                        entryb.Text += Math.Round(bm) / 100;
                    }
                    if (kanatbunit == "inch")
                    {
                        entryb.Text += Math.Round(bm) / 2.54;
                    }
                    if (kanatcunit == "cm")
                    {
                        entryc.Text += Math.Round(cm);
                    }
                    if (kanatcunit == "mm")
                    {
                        entryc.Text += Math.Round(cm) * 10;
                    }
                    if (kanatcunit == "m")
                    {
                        entryc.Text += Math.Round(cm) / 100;
                    }
                    if (kanatcunit == "inch")
                    {
                        entryc.Text += Math.Round(cm) / 2.54;
                    }
                    // Remainder after the three rounded heights, so the four shown heights sum to
                    // bkenari.
                    if (kanatdunit == "cm")
                    {
                        entryd.Text += (bkenari - (Math.Round(am) + Math.Round(bm) + Math.Round(cm)));
                    }
                    if (kanatdunit == "mm")
                    {
                        entryd.Text += (bkenari - (Math.Round(am) + Math.Round(bm) + Math.Round(cm))) * 10;
                    }
                    if (kanatdunit == "m")
                    {
                        entryd.Text += (bkenari - (Math.Round(am) + Math.Round(bm) + Math.Round(cm))) / 100;
                    }
                    if (kanatdunit == "inch")
                    {
                        entryd.Text += (bkenari - (Math.Round(am) + Math.Round(bm) + Math.Round(cm))) / 2.54;
                    }
                }

            }
            catch
            {
                // Catches every exception, not only parse errors, and writes only the loss field.
                // The other outputs keep whatever they held.
                entrykayip.Text = "!VALUES?";
            }
        }
        /// <summary>
        /// Formats each whole number entry with group separators after every edit. Setting Text
        /// raises this handler again with the text already formatted.
        /// </summary>
        void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = sender as Entry;

            // Example: "12345" parses and becomes "12,345" in a culture using comma grouping, and
            // the re-raised event formats it to the same text. The separator check stops "12."
            // from being rounded to "12" before the decimals are typed. N0 also rounds, so an
            // exponent form such as "1e3" becomes "1,000".
            if (e.NewTextValue != null & e.NewTextValue != "" && Double.TryParse(e.NewTextValue, out double val) && !e.NewTextValue.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
            {
                // Text with a decimal separator, or that does not parse yet, is left as typed.
                entry.Text = string.Format("{0:N0}", val);
            }
        }
    }
}
