/*
 * Runs a Xamarin.Forms page that sizes a rectangular duct from one of six switch combinations of
 * three known values: side A, side B, flow, pressure drop per metre and velocity. It fills in the
 * other values. The constructor sets display units from the unit string it gets, and the picker
 * handlers change them later. hesap_Clicked reads those unit fields to convert what it reads into
 * centimetres, m³/s, m/s and Pa/m. Each switch combination runs its own block, which reduces the
 * section to a round diameter and gets velocity or flow from it. A roughness ratio and Reynolds
 * number pass through Class1epsilon, Class2reynolds and Class3lamda to reach a friction factor for
 * the pressure drop, while the blocks that solve for a side get ratios back from Class9diameter.
 * All values live in fields, so anything a block does not set keeps what the last click left.
 */
using System;
using System.Globalization;



using Xamarin.Forms;
namespace DuctCalculation20201219
{
    public partial class Page03rectangularduct : ContentPage
    {
        /// <summary>
        /// Current unit label for each quantity: A side, B side, flow, velocity and pressure drop.
        /// hesap_Clicked compares them with exact strings such as "cm", "m3/h" or "inchWG/100 ft",
        /// and a value that matches none makes that quantity skip every conversion branch. Unit
        /// holds the string the page was opened with.
        /// </summary>
        public string akenariunit,bkenariunit,debiunit,hizunit,kayipunit,Unit;
        /// <summary>
        /// Working values kept between clicks. After conversion, sides and diameters are in
        /// centimetres, A is in cm², Aes in m², debi in m³/s (debim3h in m³/h), Vort in m/s and
        /// kayip in Pa/m. Because these are fields, values a block does not assign carry over from
        /// the previous calculation, such as the bkenari, kayip or Dortv handed to Class9diameter.
        /// </summary>
        public double akenari,bkenari,b1kenari,b2kenari,Dh,Des,Dort,A,U,Aes,debi,debim3h,Vort,EE,EEb,EEb1,EEb2,Re,Re1,Re2,Lamda,kayip,Dort1,Dort2,Dort3,Dort4,duzeltme1,duzeltme2,Oranda,Oranba,Oranda1,Oranda2,Orandb,Oranab,Dortv,Orandav,Oranbav,Orandbv,Oranabv;


        /// <summary>
        /// Sets the picker titles and the matching unit fields from the unit string passed in. Only
        /// "SI METRIC-cm", "SI METRIC-mm" and "US - inch" are recognised, and any other string
        /// leaves all five unit fields null until the user picks units. Title and field are set
        /// together so the label shown matches what hesap_Clicked converts from.
        /// </summary>
        public Page03rectangularduct(string unit)
        {
            InitializeComponent();

            // Loads the duct drawing as an embedded resource whose name is the default namespace,
            // folder and file name, so renaming or moving the image changes the name to use here.
            dikdortgenkanal.Source = ImageSource.FromResource("DuctCalculation20201219.images.duzkanal.png");
            Unit = unit;
            
            if (Unit == "SI METRIC-cm")
            {
                akenarunitpicker.Title = "cm";
                bkenarunitpicker.Title = "cm";
                debiunitpicker.Title = "m3/h";
                hizunitpicker.Title = "m/s";
                kayipunitpicker.Title = "Pa/m";

                akenariunit = "cm";
                bkenariunit = "cm";
                debiunit = "m3/h";
                hizunit = "m/s";
                kayipunit = "Pa/m";

            }



            if (Unit == "SI METRIC-mm")
            {
                akenarunitpicker.Title = "mm";
                bkenarunitpicker.Title = "mm";
                debiunitpicker.Title = "m3/h";
                hizunitpicker.Title = "m/s";
                kayipunitpicker.Title = "Pa/m";

                akenariunit = "mm";
                bkenariunit = "mm";
                debiunit = "m3/h";
                hizunit = "m/s";
                kayipunit = "Pa/m";

            }


            // US preset: lengths in inches, flow in cfm, velocity in fpm, and pressure drop per
            // 100 ft of duct.
            if (Unit == "US - inch")
            {
                akenarunitpicker.Title = "inch";
                bkenarunitpicker.Title = "inch";
                debiunitpicker.Title = "cfm";
                hizunitpicker.Title = "fpm";
                kayipunitpicker.Title = "inchWG/100 ft";

                akenariunit = "inch";
                bkenariunit = "inch";
                debiunit = "cfm";
                hizunit = "fpm";
                kayipunit = "inchWG/100 ft";

            }

        }

        /// <summary>
        /// Each picker handler stores the chosen item's text as that quantity's unit. The text must
        /// equal one of the strings hesap_Clicked tests, or the value is neither read nor shown.
        /// </summary>
        private void akenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {


            var picker = (Picker)sender;
            akenariunit = picker.Items[picker.SelectedIndex];
        }

        private void bkenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {


            var picker = (Picker)sender;
            bkenariunit = picker.Items[picker.SelectedIndex];
        }


        private void debiunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {


            var picker = (Picker)sender;
            debiunit = picker.Items[picker.SelectedIndex];
        }

        private void hizunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {


            var picker = (Picker)sender;
            hizunit = picker.Items[picker.SelectedIndex];
        }


        private void kayipunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {


            var picker = (Picker)sender;
            kayipunit = picker.Items[picker.SelectedIndex];
        }

        private void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            var s = sender as Entry;
            // The single & still evaluates both comparisons when the text is null, and comparing
            // null with "" is simply false, so nothing throws. Text that TryParse rejects, such as
            // "-" or "abc", is left as typed.
            if (e.NewTextValue != null & e.NewTextValue != "" && Double.TryParse(e.NewTextValue, out double d) && !e.NewTextValue.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
            {
                // N0 formats with no decimal places and inserts group separators.
                s.Text = $"{d:N0}";
            }
        }


        /// <summary>
        /// Runs each calculation whose switches are all on. The six tests are independent ifs, so
        /// with more than three switches on, several blocks run in turn and a later one reads the
        /// fields and entry text an earlier one just wrote.
        /// </summary>
        private void hesap_Clicked(object sender, EventArgs e)
        {


            try
            {
                // A, B and flow known: solves for velocity and pressure drop.
                if (switcha.IsToggled && switchb.IsToggled && switchq.IsToggled)
                {



                    // Outputs are cleared first because results are appended with +=. Appending to
                    // null gives just the number, whereas old text would otherwise sit in front of
                    // it.
                    entryhiz.Text = null;
                    entrykayip.Text = null;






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






                    // Flow is converted to m³/s: m3/h over 3600, l/s over 1000, l/m over 60000,
                    // and cfm over 2118.88, the number of cfm in one m³/s.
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





                    // Worked example with A = 50 cm and B = 30 cm: area 1500 cm², perimeter 160
                    // cm, hydraulic diameter 4·1500/160 = 37.5 cm.
                    A = akenari * bkenari;
                    U = 2 * (akenari + bkenari);
                    Dh = 4 * A / U;

                    // Equivalent round diameter 1.265·(a·b)^0.6/(a+b)^0.2, written as a single
                    // fifth root. For 50 × 30 cm it is 1.265·(3.375e9/80)^0.2 ≈ 42.4 cm.
                    Des = 1.265 * Math.Pow((Math.Pow(akenari, 3) * Math.Pow(bkenari, 3)) / (akenari + bkenari), 0.2);
                    // The diameter used from here on is the mean of the two: (37.5 + 42.4)/2 ≈
                    // 39.9 cm in the example.
                    Dort = (Dh + Des) / 2;
                    // Dividing by 100 turns the cm diameter into metres, so Aes is in m²:
                    // π·0.399²/4 ≈ 0.125 m² in the example.
                    Aes = Math.PI * Math.Pow(Dort / 100, 2) / 4;
                    // Velocity in m/s. 3600 m³/h (1 m³/s) through the example section gives about
                    // 7.98 m/s.
                    Vort = debi / Aes;





                    if (hizunit == "m/s")
                    {
                        entryhiz.Text += Math.Round(Vort, 2);
                    }
                    if (hizunit == "fpm")
                    {
                        // 1 m/s is 196.85 ft/min; velocity is shown with two decimals in either
                        // unit.
                        entryhiz.Text += Math.Round(Vort * 196.85, 2);
                    }
                    // Re= Vort*Dort* rho/mü= Vort*Dort/ver

                    EE = 0.15 / (Math.Pow(10, 3));
                    // EE is 0.15 mm written in metres, so dividing it by the diameter in metres
                    // gives a dimensionless ratio, about 0.000376 for 0.399 m. The ratio is
                    // rounded to six decimals before it is passed on.
                    EEb = Math.Round(EE / (Dort / 100), 6);
                    // Scaling by 10^6 and dividing by 15 is the same as dividing V·D by 1.5e-5
                    // m²/s, as in the formula above. The example gives 7.98·0.399/1.5e-5 ≈
                    // 212,500, rounded to a whole number.
                    Re = Math.Round((Vort * (Dort / 100) * Math.Pow(10, 6)) / 15);


                    // The three helpers are built in this order because each result feeds the
                    // next. The two values from the roughness ratio and the two from the Reynolds
                    // number all go into Class3lamda, together with the raw ratio and number.
                    Class1epsilon constepsilon = new Class1epsilon(EEb);
                    EEb1 = constepsilon.eEb1;
                    EEb2 = constepsilon.eEb2;


                    Class2reynolds reynoldsnumber = new Class2reynolds(Re);
                    Re1 = reynoldsnumber.re1;
                    Re2 = reynoldsnumber.re2;


                    Class3lamda lamdanumber = new Class3lamda(Re1, Re2, EEb1, EEb2, EEb, Re);
                    Lamda = lamdanumber.lamda;



                    // Pressure drop per metre in the Darcy–Weisbach form λ·ρ·V²/(2D), with 1.18 in
                    // the density place and D in metres, giving Pa/m.
                    kayip = 1.18 * Lamda * Math.Pow(Vort, 2) / (2 * (Dort / 100));




                    if (kayipunit == "Pa/m")
                    {
                        entrykayip.Text += Math.Round(kayip,2);
                    }
                    if (kayipunit == "mmWG/m")
                    {
                        // Pa/m is divided by 9.8 for mmWG/m and by 8.16 for inches of water per
                        // 100 ft, the inverses of the factors used when a pressure drop is read
                        // in.
                        entrykayip.Text += Math.Round(kayip / 9.8,2);
                    }
                    if (kayipunit == "inchWG/100 ft")
                    {
                        entrykayip.Text += Math.Round(kayip / 8.16,2);
                    }







                }





                // A, flow and pressure drop known: finds B and velocity. The middle comparison
                // requires switchq to equal switcha, which the first test has already shown is on.
                if (switcha.IsToggled && switcha.IsToggled == switchq.IsToggled && switchp.IsToggled)
                {


                    // B and velocity are this block's outputs, so their entries are emptied before
                    // results are appended.
                    entryhiz.Text = null;
                    entrybkenar.Text = null;
                    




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




                    // Pressure drop is converted to Pa/m: mmWG/m times 9.8, inchWG/100 ft times
                    // 8.16.
                    if (kayipunit == "Pa/m")
                    {
                        kayip = Convert.ToDouble(entrykayip.Text);
                    }
                    if (kayipunit == "mmWG/m")
                    {
                        kayip = Convert.ToDouble(entrykayip.Text) * 9.8;
                    }
                    if (kayipunit == "inchWG/100 ft")
                    {
                        kayip = Convert.ToDouble(entrykayip.Text) * 8.16;
                    }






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


                    // Class9diameter receives the flow in m³/h, so the m³/s value is scaled back.
                    debim3h = debi * 3600;


                    // bkenari and Dortv are passed as they stand in the fields, left by an earlier
                    // block or click. Only kayip, debim3h and akenari are fresh here, and dort,
                    // oranda and oranba are read back.
                    Class9diameter dimension = new Class9diameter(kayip, debim3h, akenari, bkenari, Dortv);




                    Dort = dimension.dort;



                    Oranda = dimension.oranda;
                    Oranba = dimension.oranba;


                    // oranba scales the entered A into B, so A = 50 cm with oranba 0.6 gives B =
                    // 30 cm.
                    bkenari = akenari * Oranba;




                    // When Dort/A falls outside 0.0111 to 11.02, B is shown as "!VALUE?" instead
                    // of a number. Dort 40 cm with A 3 cm gives 13.3 and is flagged. B is stored
                    // in the field either way.
                    if (Dort / akenari > 11.02)
                    {
                        entrybkenar.Text = "!VALUE?";

                    }
                    else if (Dort / akenari < 0.0111)
                    {
                        entrybkenar.Text = "!VALUE?";

                    }
                    else
                    {

                        if (bkenariunit == "cm")
                        {
                            // B is shown rounded to whole cm or whole mm, to three decimals in m
                            // and to two in inches.
                            entrybkenar.Text += Math.Round(bkenari);
                        }
                        if (bkenariunit == "mm")
                        {
                            entrybkenar.Text += Math.Round(bkenari * 10);
                        }
                        if (bkenariunit == "m")
                        {
                            entrybkenar.Text += Math.Round(bkenari / 100, 3);

                        }
                        if (bkenariunit == "inch")
                        {
                            entrybkenar.Text += Math.Round(bkenari / 2.54, 2);

                        }

                    }




                    // Velocity comes from the round diameter returned by Class9diameter, not from
                    // the rectangle A × B.
                    Aes = Math.PI * Math.Pow(Dort / 100, 2) / 4;
                    Vort = debi / Aes;



                    // The same ratio test also hides velocity, so both outputs are flagged
                    // together.
                    if (Dort / akenari > 11.02)
                    {
                        entryhiz.Text = "!VALUE?";
                    }
                    else if (Dort / akenari < 0.0111)
                    {
                        entryhiz.Text = "!VALUE?";
                    }
                    else
                    {


                        if (hizunit == "m/s")
                        {
                            entryhiz.Text += Math.Round(Vort, 2);
                        }
                        if (hizunit == "fpm")
                        {
                            entryhiz.Text += Math.Round(Vort * 196.85, 2);
                        }


                    }








                }






                // B, flow and pressure drop known: a mirror of the block above that solves for A
                // and velocity, with the ratio tests taken against B.
                if (switchb.IsToggled && switchb.IsToggled == switchq.IsToggled && switchp.IsToggled)
                {

                    entryhiz.Text = null;
                    entryakenar.Text = null;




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









                    if (kayipunit == "Pa/m")
                    {
                        kayip = Convert.ToDouble(entrykayip.Text);
                    }
                    if (kayipunit == "mmWG/m")
                    {
                        kayip = Convert.ToDouble(entrykayip.Text) * 9.8;
                    }
                    if (kayipunit == "inchWG/100 ft")
                    {
                        kayip = Convert.ToDouble(entrykayip.Text) * 8.16;
                    }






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

                    debim3h = debi * 3600;




                    // Here akenari is the field value left from before and bkenari is the fresh
                    // one, the reverse of the previous block.
                    Class9diameter dimension = new Class9diameter(kayip, debim3h, akenari, bkenari, Dortv);
                    Dort = dimension.dort;


                    Dort1 = dimension.dort1;
                    Dort2 = dimension.dort2;
                    Dort3 = dimension.dort3;
                    Dort4 = dimension.dort4;


                    Orandb = dimension.orandb;
                    Oranab = dimension.oranab;


                    // oranab scales the entered B into A.
                    akenari = bkenari * Oranab;



                    if (Dort / bkenari > 11.02)
                    {
                        entryakenar.Text = "!VALUE?";

                    }
                    else if (Dort / bkenari < 0.0111)
                    {
                        entryakenar.Text = "!VALUE?";

                    }
                    else
                    {

                        if (akenariunit == "cm")
                        {
                            entryakenar.Text += Math.Round(akenari);
                        }
                        if (akenariunit == "mm")
                        {
                            entryakenar.Text += Math.Round(akenari * 10);
                        }
                        if (akenariunit == "m")
                        {
                            entryakenar.Text += Math.Round(akenari / 100, 3);

                        }
                        if (akenariunit == "inch")
                        {
                            entryakenar.Text += Math.Round(akenari / 2.54, 2);

                        }

                    }




                    // Velocity again uses the returned round diameter, not A × B.
                    Aes = Math.PI * Math.Pow(Dort / 100, 2) / 4;
                    Vort = debi / Aes;



                    if (Dort / bkenari > 11.02)
                    {
                        entryhiz.Text = "!VALUE?";
                    }
                    else if (Dort / bkenari < 0.0111)
                    {
                        entryhiz.Text = "!VALUE?";
                    }
                    else
                    {


                        if (hizunit == "m/s")
                        {
                            entryhiz.Text += Math.Round(Vort, 2);
                        }
                        if (hizunit == "fpm")
                        {
                            entryhiz.Text += Math.Round(Vort * 196.85, 2);
                        }


                    }






                }



                // A, flow and velocity known: finds B and pressure drop. switchq must equal
                // switcha, which is on.
                if (switchq.IsToggled == switcha.IsToggled && switchq.IsToggled && switchv.IsToggled)
                {
                    // Pressure drop and B are outputs here, so they are emptied before appending.
                    entrykayip.Text = null;
                    entrybkenar.Text = null;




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



                    // Velocity is read in m/s, with fpm divided by 196.85.
                    if (hizunit == "m/s")
                    {
                        Vort = Convert.ToDouble(entryhiz.Text);
                    }
                    if (hizunit == "fpm")
                    {
                        Vort = Convert.ToDouble(entryhiz.Text) / 196.85;
                    }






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


                    // The flow in m³/h is handed to Class9diameter below.
                    debim3h = debi * 3600;



                    // With flow and velocity given, the round section follows directly: Aes = Q/V
                    // in m², and Dortv is the diameter in cm of a circle with that area. 1 m³/s at
                    // 5 m/s gives 0.2 m² and about 50.5 cm.
                    Aes = debi / Vort;
                    Dortv = Math.Sqrt(4 * Aes / Math.PI) * 100;

                    // kayip and bkenari passed in here are the values left in the fields; orandav
                    // and oranbav are read back.
                    Class9diameter dimension = new Class9diameter(kayip, debim3h, akenari, bkenari, Dortv);



                    Orandav = dimension.orandav;
                    Oranbav = dimension.oranbav;


                    // oranbav scales the entered A into B.
                    bkenari = akenari * Oranbav;

                    // This block tests Dortv, not Dort, against A.
                    if (Dortv / akenari > 11.02)
                    {
                        entrybkenar.Text = "!VALUE?";

                    }
                    else if (Dortv / akenari < 0.0111)
                    {
                        entrybkenar.Text = "!VALUE?";

                    }
                    else
                    {

                        if (bkenariunit == "cm")
                        {
                            entrybkenar.Text += Math.Round(bkenari);
                        }
                        if (bkenariunit == "mm")
                        {
                            entrybkenar.Text += Math.Round(bkenari * 10);
                        }
                        if (bkenariunit == "m")
                        {
                            entrybkenar.Text += Math.Round(bkenari / 100, 3);

                        }
                        if (bkenariunit == "inch")
                        {
                            entrybkenar.Text += Math.Round(bkenari / 2.54, 2);

                        }

                    }



                    // Friction follows the same chain as the A-B-flow block, but with the entered
                    // velocity and with Dortv as the diameter.
                    EE = 0.15 / (Math.Pow(10, 3));
                    EEb = Math.Round(EE / (Dortv / 100), 6);
                    Re = Math.Round((Vort * (Dortv / 100) * Math.Pow(10, 6)) / 15);



                    Class1epsilon constepsilon = new Class1epsilon(EEb);
                    EEb1 = constepsilon.eEb1;
                    EEb2 = constepsilon.eEb2;



                    Class2reynolds reynoldsnumber = new Class2reynolds(Re);
                    Re1 = reynoldsnumber.re1;
                    Re2 = reynoldsnumber.re2;


                    Class3lamda lamdanumber = new Class3lamda(Re1, Re2, EEb1, EEb2, EEb, Re);
                    Lamda = lamdanumber.lamda;



                    // This recomputes kayip, replacing the older value that was just handed to
                    // Class9diameter.
                    kayip = 1.18 * Lamda * Math.Pow(Vort, 2) / (2 * (Dortv / 100));



                    // Pressure drop is flagged by the same Dortv/A test as B.
                    if (Dortv / akenari > 11.02)
                    {
                        entrykayip.Text = "!VALUE?";

                    }
                    else if (Dortv / akenari < 0.0111)
                    {
                        entrykayip.Text = "!VALUE?";

                    }
                    else
                    {

                        if (kayipunit == "Pa/m")
                        {
                            entrykayip.Text += Math.Round(kayip, 2);
                        }
                        if (kayipunit == "mmWG/m")
                        {
                            entrykayip.Text += Math.Round(kayip / 9.8, 2);
                        }
                        if (kayipunit == "inchWG/100 ft")
                        {
                            entrykayip.Text += Math.Round(kayip / 8.16, 2);
                        }




                    }
                }







                // Reduces to B, flow and velocity all on. This mirror finds A from B via
                // orandbv/oranabv, then pressure drop.
                if (switchb.IsToggled == switchq.IsToggled && switchb.IsToggled && switchv.IsToggled)
                {



                    // A and pressure drop are this block's outputs, so they are emptied first.
                    entrykayip.Text = null;
                    entryakenar.Text = null;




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





                    // Velocity is read in m/s, with fpm divided by 196.85.
                    if (hizunit == "m/s")
                    {
                        Vort = Convert.ToDouble(entryhiz.Text);
                    }
                    if (hizunit == "fpm")
                    {
                        Vort = Convert.ToDouble(entryhiz.Text) / 196.85;
                    }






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


                    debim3h = debi * 3600;




                    // Same round diameter from flow and velocity as in the A-side block: Q/V in
                    // m², then the circle's diameter in cm.
                    Aes = debi / Vort;
                    Dortv = Math.Sqrt(4 * Aes / Math.PI) * 100;

                    // akenari and kayip passed in are the values left in the fields; only orandbv
                    // and oranabv are used afterwards.
                    Class9diameter dimension = new Class9diameter(kayip, debim3h, akenari, bkenari, Dortv);




                    Orandbv = dimension.orandbv;
                    Oranabv = dimension.oranabv;


                    // oranabv scales the entered B into A.
                    akenari = bkenari * Oranabv;





                    // Both outputs in this block are tested with Dortv/B.
                    if (Dortv / bkenari > 11.02)
                    {
                        entryakenar.Text = "!VALUE?";

                    }
                    else if (Dortv / bkenari < 0.0111)
                    {
                        entryakenar.Text = "!VALUE?";

                    }
                    else
                    {

                        if (akenariunit == "cm")
                        {
                            entryakenar.Text += Math.Round(akenari);
                        }
                        if (akenariunit == "mm")
                        {
                            entryakenar.Text += Math.Round(akenari * 10);
                        }
                        if (akenariunit == "m")
                        {
                            entryakenar.Text += Math.Round(akenari / 100, 3);

                        }
                        if (akenariunit == "inch")
                        {
                            entryakenar.Text += Math.Round(akenari / 2.54, 2);

                        }

                    }



                    EE = 0.15 / (Math.Pow(10, 3));
                    EEb = Math.Round(EE / (Dortv / 100), 6);
                    // The Reynolds number uses the entered velocity and Dortv in metres.
                    Re = Math.Round((Vort * (Dortv / 100) * Math.Pow(10, 6)) / 15);


                    Class1epsilon constepsilon = new Class1epsilon(EEb);
                    EEb1 = constepsilon.eEb1;
                    EEb2 = constepsilon.eEb2;



                    Class2reynolds reynoldsnumber = new Class2reynolds(Re);
                    Re1 = reynoldsnumber.re1;
                    Re2 = reynoldsnumber.re2;


                    Class3lamda lamdanumber = new Class3lamda(Re1, Re2, EEb1, EEb2, EEb, Re);
                    Lamda = lamdanumber.lamda;


                    // This recomputes kayip, replacing the older value that was passed to
                    // Class9diameter above.
                    kayip = 1.18 * Lamda * Math.Pow(Vort, 2) / (2 * (Dortv / 100));



                    // The pressure drop is hidden by the same Dortv/B range test as A.
                    if (Dortv / bkenari > 11.02)
                    {
                        entrykayip.Text = "!VALUE?";

                    }
                    else if (Dortv / bkenari < 0.0111)
                    {
                        entrykayip.Text = "!VALUE?";

                    }
                    else
                    {

                        if (kayipunit == "Pa/m")
                        {
                            entrykayip.Text += Math.Round(kayip, 2);
                        }
                        if (kayipunit == "mmWG/m")
                        {
                            entrykayip.Text += Math.Round(kayip / 9.8, 2);
                        }
                        if (kayipunit == "inchWG/100 ft")
                        {
                            entrykayip.Text += Math.Round(kayip / 8.16, 2);
                        }

                    }






                }


                // A, B and velocity known: solves for flow and pressure drop. This is the only
                // test that does not involve switchq.
                if (switcha.IsToggled && switchb.IsToggled && switchv.IsToggled)
                {



                    // Flow and pressure drop are outputs, so their entries are emptied before
                    // appending.
                    entrykayip.Text = null;
                    entrydebi.Text = null;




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




                    // Velocity is read in m/s, with fpm divided by 196.85.
                    if (hizunit == "m/s")
                    {
                        Vort = Convert.ToDouble(entryhiz.Text);
                    }
                    if (hizunit == "fpm")
                    {
                        Vort = Convert.ToDouble(entryhiz.Text) / 196.85;
                    }






                    // Same rectangle-to-round reduction as the first block, so 50 × 30 cm gives
                    // Dort ≈ 39.9 cm and Aes ≈ 0.125 m².
                    A = akenari * bkenari;
                    U = 2 * (akenari + bkenari);
                    Dh = 4 * A / U;

                    Des = 1.265 * Math.Pow((Math.Pow(akenari, 3) * Math.Pow(bkenari, 3)) / (akenari + bkenari), 0.2);
                    Dort = (Dh + Des) / 2;
                    Aes = Math.PI * Math.Pow(Dort / 100, 2) / 4;
                    // Flow is velocity times the round area: 5 m/s over 0.125 m² gives about 0.63
                    // m³/s, shown as about 2255 m³/h.
                    debi = Vort * Aes;

                    debim3h = debi * 3600;

                    // Flow outputs are rounded to whole numbers, and to two decimals in m3/s.
                    if (debiunit == "m3/h")
                    {
                        entrydebi.Text += Math.Round(debi * 3600);
                    }
                    if (debiunit == "m3/s")
                    {
                        entrydebi.Text += Math.Round(debi, 2);
                    }
                    if (debiunit == "l/s")
                    {
                        entrydebi.Text += Math.Round(debi * 1000);
                    }
                    if (debiunit == "l/m")
                    {
                        entrydebi.Text += Math.Round(debi * 60000);
                    }
                    if (debiunit == "cfm")
                    {
                        entrydebi.Text += Math.Round(debi * 2118.88);
                    }




                    // The friction chain uses the entered velocity and the computed Dort.
                    EE = 0.15 / (Math.Pow(10, 3));
                    EEb = Math.Round(EE / (Dort / 100), 6);
                    Re = Math.Round((Vort * (Dort / 100) * Math.Pow(10, 6)) / 15);



                    Class1epsilon constepsilon = new Class1epsilon(EEb);
                    EEb1 = constepsilon.eEb1;
                    EEb2 = constepsilon.eEb2;



                    Class2reynolds reynoldsnumber = new Class2reynolds(Re);
                    Re1 = reynoldsnumber.re1;
                    Re2 = reynoldsnumber.re2;


                    Class3lamda lamdanumber = new Class3lamda(Re1, Re2, EEb1, EEb2, EEb, Re);
                    Lamda = lamdanumber.lamda;



                    // Same per-metre loss formula, in Pa/m.
                    kayip = 1.18 * Lamda * Math.Pow(Vort, 2) / (2 * (Dort / 100));




                    // This block writes the pressure drop with no ratio range test, as the first
                    // block does.
                    if (kayipunit == "Pa/m")
                    {
                        entrykayip.Text += Math.Round(kayip, 2);
                    }
                    if (kayipunit == "mmWG/m")
                    {
                        entrykayip.Text += Math.Round(kayip / 9.8, 2);
                    }
                    if (kayipunit == "inchWG/100 ft")
                    {
                        entrykayip.Text += Math.Round(kayip / 8.16, 2);
                    }







                }
            }





            catch
            {





            }


        }


    }




}
