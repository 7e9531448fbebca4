/*
 * Computes a pressure loss for a round tee from two diameters and two flow rates typed into
 * entries, each in a unit chosen on a picker. The constructor seeds the unit fields from a
 * unit-system string, the picker handlers overwrite them, and hesap_Clicked reads them to bring
 * diameters to centimetres and flows to cubic metres per second. It derives areas, velocities and
 * the two ratios, takes a coefficient from Class7tee, and writes the loss in the chosen unit or
 * "!VALUES?". Entry_TextChanged reformats whole numbers with group separators while they are
 * typed.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DuctCalculation20201219
{
    public partial class Page12teeround : ContentPage
    {
        /// <summary>
        /// These unit strings, not the picker titles, decide which conversion branch hesap_Clicked
        /// takes, so they must match its compared strings exactly.
        /// </summary>
        public string cap1unit;
        public string cap3unit;
        public string debi1unit;
        public string debi3unit;
        public string kayipunit;
        public string Unit;
        /// <summary>
        /// After conversion d1cap and d3cap are in centimetres and kayip is in pascals, whatever
        /// units the user picked.
        /// </summary>
        public double d1cap, d3cap, kayip,Debioran,Hizoran,Surkat;
        /// <summary>
        /// A1 is in square metres, debi1 in cubic metres per second and Vort1 in metres per second,
        /// because hesap_Clicked divides the centimetre diameter by 100 first.
        /// </summary>
        public double A1, debi1, Vort1;
        public double A3, debi3, Vort3;
        /// <summary>
        /// Titles only label the pickers; the matching unit fields are the defaults used until a
        /// picker selection replaces them.
        /// </summary>
        public Page12teeround(string unit)
        {
            InitializeComponent();
            teeyuvarlak.Source = ImageSource.FromResource("DuctCalculation20201219.images.teeyuvarlak.png");
            Unit = unit;
            // The comparison is exact, so a unit string other than these three leaves every unit
            // field null and no conversion branch in hesap_Clicked runs.
            if (Unit == "SI METRIC-cm")
            {
                cap1unitpicker.Title = "cm";
                cap3unitpicker.Title = "cm";
                debi1unitpicker.Title = "m3/h";
                debi3unitpicker.Title = "m3/h";
                kayipunitpicker.Title = "Pa";

                cap1unit = "cm";
                cap3unit = "cm";
                debi1unit = "m3/h";
                debi3unit = "m3/h";
                kayipunit = "Pa";
            }
            if (Unit == "SI METRIC-mm")
            {
                cap1unitpicker.Title = "mm";
                cap3unitpicker.Title = "mm";
                debi1unitpicker.Title = "m3/h";
                debi3unitpicker.Title = "m3/h";
                kayipunitpicker.Title = "Pa";


                cap1unit = "mm";
                cap3unit = "mm";
                debi1unit = "m3/h";
                debi3unit = "m3/h";
                kayipunit = "Pa";
            }
            if (Unit == "US - inch")
            {
                cap1unitpicker.Title = "inch";
                cap3unitpicker.Title = "inch";
                debi1unitpicker.Title = "cfm";
                debi3unitpicker.Title = "cfm";
                kayipunitpicker.Title = "inchWG";

                cap1unit = "inch";
                cap3unit = "inch";
                debi1unit = "cfm";
                debi3unit = "cfm";
                kayipunit = "inchWG";
            }
        }

        /// <summary>
        /// Each handler copies the selected item text into its unit field, replacing the default
        /// the constructor set.
        /// </summary>
        private void cap1unitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            cap1unit = picker.Items[picker.SelectedIndex];
        }

        private void cap3unitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            cap3unit = picker.Items[picker.SelectedIndex];
        }

        private void debi1unitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            debi1unit = picker.Items[picker.SelectedIndex];
        }

        private void debi3unitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            debi3unit = picker.Items[picker.SelectedIndex];
        }

        private void kayipunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            kayipunit = picker.Items[picker.SelectedIndex];
        }





        /// <summary>
        /// Each branch scales the entry text once, e.g. 8 inch becomes 20.32 cm and 2118.88 cfm
        /// becomes 1 m3/s. A unit matching no branch leaves the field at its value from the
        /// previous click.
        /// </summary>
        private void hesap_Clicked(object sender, EventArgs e)
        {
            try
            {
                #region cap1
                if (cap1unit == "cm")
                {
                    d1cap = Convert.ToDouble(entryd1cap.Text);
  
                }
                if (cap1unit == "mm")
                {
                    d1cap = Convert.ToDouble(entryd1cap.Text) / 10;
                }
                if (cap1unit == "m")
                {
                    d1cap = Convert.ToDouble(entryd1cap.Text) * 100;

                }
                if (cap1unit == "inch")
                {
                    d1cap = Convert.ToDouble(entryd1cap.Text) * 2.54;

                }
                #endregion

                #region cap3
                if (cap3unit == "cm")
                {
                    d3cap = Convert.ToDouble(entryd3cap.Text);
                }
                if (cap3unit == "mm")
                {
                    d3cap = Convert.ToDouble(entryd3cap.Text) / 10;

                }
                if (cap3unit == "m")
                {
                    d3cap = Convert.ToDouble(entryd3cap.Text) * 100;

                }
                if (cap3unit == "inch")
                {
                    d3cap = Convert.ToDouble(entryd3cap.Text) * 2.54;

                }
                #endregion

                #region debi1
                if (debi1unit == "m3/h")
                {
                    debi1 = Convert.ToDouble(entrydebi1.Text) / 3600;
                 }
                if (debi1unit == "m3/s")
                {
                    debi1 = Convert.ToDouble(entrydebi1.Text);

                }
                if (debi1unit == "l/s")
                {
                    debi1 = Convert.ToDouble(entrydebi1.Text) / 1000;

                }
                if (debi1unit == "l/m")
                {
                    debi1 = Convert.ToDouble(entrydebi1.Text) / 60000;

                }
                if (debi1unit == "cfm")
                {
                    debi1 = Convert.ToDouble(entrydebi1.Text) / 2118.88;

                }

                #endregion

                #region debi3
                if (debi3unit == "m3/h")
                {
                    debi3 = Convert.ToDouble(entrydebi3.Text) / 3600;
                }
                if (debi3unit == "m3/s")
                {
                    debi3 = Convert.ToDouble(entrydebi3.Text);

                }
                if (debi3unit == "l/s")
                {
                    debi3 = Convert.ToDouble(entrydebi3.Text) / 1000;

                }
                if (debi3unit == "l/m")
                {
                    debi3 = Convert.ToDouble(entrydebi3.Text) / 60000;

                }
                if (debi3unit == "cfm")
                {
                    debi3 = Convert.ToDouble(entrydebi3.Text) / 2118.88 ;

                }

                #endregion

                // Clearing first matters because the result is appended with +=; otherwise a
                // second click would append to the previous number.
                entrykayip.Text = null;

                // Worked example: 20 cm gives 0.2 m, so A1 = π·0.04/4 ≈ 0.0314 m², and 1800 m3/h =
                // 0.5 m3/s gives Vort1 ≈ 15.9 m/s.
                A1 = (Math.PI * Math.Pow(d1cap / 100, 2)) / 4;
                Vort1 = debi1 / A1;


                A3 = (Math.PI * Math.Pow(d3cap / 100 , 2)) / 4;
                Vort3 =  debi3  / A3;


                // Zero debi1 makes Debioran infinite instead of throwing, so the range test below,
                // or the catch if Class7tee throws, shows "!VALUES?".
                Debioran = debi3 / debi1;
                Hizoran = Vort3 / Vort1;


                //surkat (minor loss coefficient)
                Class7tee tee = new Class7tee(Hizoran, Debioran);
                // Surkat is read right after construction; only its value is used here.
                Surkat = tee.surkat;

                // The loss is based on the first branch's velocity: with Surkat 0.5 and Vort1 ≈
                // 15.9 m/s, kayip ≈ 0.5·1.18·253.3/2 ≈ 74.7 Pa.
                kayip = Surkat * 1.18 * Math.Pow(Vort1, 2)/2;

                // The loss is computed before this test but shown only when Debioran lies in
                // 0.01–0.9 and Hizoran in 0.2–1.8; both bounds are inclusive.
                if (Debioran > 0.9) { entrykayip.Text = "!VALUES?";} 
                else if (Debioran < 0.01) { entrykayip.Text = "!VALUES?";}
                else if (Hizoran > 1.8) { entrykayip.Text = "!VALUES?";}
                else if (Hizoran < 0.2){ entrykayip.Text = "!VALUES?";}
                else 
                {


                // kayip stays in pascals and is divided only for display: by 9.8 for mmWG or 249.1
                // for inchWG, then rounded to two decimals.
                if (kayipunit == "Pa")
                {
                    entrykayip.Text += Math.Round(kayip,2).ToString();
                }

                if (kayipunit == "mmWG")
                {
                    entrykayip.Text += Math.Round(kayip / 9.8,2).ToString();
                }

                if (kayipunit == "inchWG")
                {
                    entrykayip.Text += Math.Round(kayip / 249.1,2).ToString();
                }
               
                 }
               }
               catch { entrykayip.Text = "!VALUES?"; }

        }
        /// <summary>
        /// Reformats whole numbers as they are typed. The N0 format inserts group separators, and
        /// setting Text raises this event again with the formatted string. Decimals and text that
        /// does not parse yet are left as typed.
        /// </summary>
        private void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = sender as Entry;
            // Skipping text containing the decimal separator keeps "1." from being parsed to 1 and
            // reformatted, which would delete the separator mid-typing. On the re-raised event
            // "12,345" parses back to 12345 and formats to the same string.
            if (e.NewTextValue != null & e.NewTextValue != "" && double.TryParse(e.NewTextValue, out double intValue) && !e.NewTextValue.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
            {
                entry.Text = string.Format("{0:N0}", intValue);
            }


        }
    }
}
