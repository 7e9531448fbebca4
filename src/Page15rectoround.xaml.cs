/*
 * Computes the pressure loss of a rectangular-to-round duct transition from two rectangle sides, a
 * round diameter and an airflow, in the unit set passed to the page. The constructor sets picker
 * titles and unit strings from that choice, each picker handler replaces one unit string, and
 * hesap_Clicked reads those strings to convert inputs to cm and m³/s before calculating. It
 * averages the rectangle's hydraulic and equivalent diameters with the round diameter,
 * interpolates a loss coefficient from a Reynolds-number table and writes the result to
 * entrykayip. Entry_TextChanged adds thousands separators while whole numbers are typed.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DuctCalculation20201219
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Page15rectoround : ContentPage
    {
        public string a1kenarunit, b1kenarunit, cap2unit, debiunit, kayipunit, Unit;
        /// <summary>
        /// Fields persist across clicks, so a value that a calculation does not reassign keeps its
        /// previous value; lengths are held in cm and the flow debi in m³/s.
        /// </summary>
        public double akenar1, bkenar1, d2cap, kayip, Dort, Vort, Re, Re1, Re2, T1, T2, Surkat, Dh1, Des1, Dort1, A1, U1, Aes1;
        public double debi, Vort1, A2, Vort2, Vv;
        public Page15rectoround(string unit)
        {
            // The named pickers and entries used below are only assigned inside
            // InitializeComponent, so it must run first.
            InitializeComponent();
            transform.Source = ImageSource.FromResource("DuctCalculation20201219.images.transform.png");

            Unit = unit;

            // Any unit string other than these three leaves every picker title and unit field
            // unset, so no conversion branch in hesap_Clicked matches.
            if (Unit == "SI METRIC-cm")
            {
                a1kenarunitpicker.Title = "cm";
                b1kenarunitpicker.Title = "cm";
                cap2unitpicker.Title = "cm";
                debiunitpicker.Title = "m3/h";
                kayipunitpicker.Title = "Pa";

                a1kenarunit = "cm";
                b1kenarunit = "cm";
                cap2unit = "cm";
                debiunit = "m3/h";
                kayipunit = "Pa";
            }
            if (Unit == "SI METRIC-mm")
            {
                a1kenarunitpicker.Title = "mm";
                b1kenarunitpicker.Title = "mm";
                cap2unitpicker.Title = "mm";
                debiunitpicker.Title = "m3/h";
                kayipunitpicker.Title = "Pa";

                a1kenarunit = "mm";
                b1kenarunit = "mm";
                cap2unit = "mm";
                debiunit = "m3/h";
                kayipunit = "Pa";
            }
            if (Unit == "US - inch")
            {
                a1kenarunitpicker.Title = "inch";
                b1kenarunitpicker.Title = "inch";
                cap2unitpicker.Title = "inch";
                debiunitpicker.Title = "cfm";
                kayipunitpicker.Title = "inchWG";

                a1kenarunit = "inch";
                b1kenarunit = "inch";
                cap2unit = "inch";
                debiunit = "cfm";
                kayipunit = "inchWG";
            }
        }

        private void a1kenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            // The item text becomes the unit string that hesap_Clicked compares against, so it
            // must equal one of the literals tested there.
            a1kenarunit = picker.Items[picker.SelectedIndex];
        }
        private void b1kenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            b1kenarunit = picker.Items[picker.SelectedIndex];
        }
        private void cap2unitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            cap2unit = picker.Items[picker.SelectedIndex];
        }
        private void debiunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            debiunit = picker.Items[picker.SelectedIndex];
        }
        private void kayipunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            kayipunit = picker.Items[picker.SelectedIndex];
        }

        private void hesap_Clicked(object sender, EventArgs e)
        {
            try
            {

                if (a1kenarunit == "cm") { akenar1 = Convert.ToDouble(entrya1kenar.Text); }
                if (a1kenarunit == "mm") { akenar1 = Convert.ToDouble(entrya1kenar.Text) / 10; }
                if (a1kenarunit == "m") { akenar1 = Convert.ToDouble(entrya1kenar.Text) * 100; }
                if (a1kenarunit == "inch") { akenar1 = Convert.ToDouble(entrya1kenar.Text) * 2.54; }

                if (b1kenarunit == "cm") { bkenar1 = Convert.ToDouble(entryb1kenar.Text); }
                if (b1kenarunit == "mm") { bkenar1 = Convert.ToDouble(entryb1kenar.Text) / 10; }
                if (b1kenarunit == "m") { bkenar1 = Convert.ToDouble(entryb1kenar.Text) * 100; }
                if (b1kenarunit == "inch") { bkenar1 = Convert.ToDouble(entryb1kenar.Text) * 2.54; }

                if (cap2unit == "cm") { d2cap = Convert.ToDouble(entryd2cap.Text); }
                if (cap2unit == "mm") { d2cap = Convert.ToDouble(entryd2cap.Text) / 10; }
                if (cap2unit == "m") { d2cap = Convert.ToDouble(entryd2cap.Text) * 100; }
                if (cap2unit == "inch") { d2cap = Convert.ToDouble(entryd2cap.Text) * 2.54; }

                // Flow is brought to m³/s; for example 3600 m³/h gives 1.
                if (debiunit == "m3/h") { debi = Convert.ToDouble(entrydebi.Text) / 3600; }
                if (debiunit == "m3/s") { debi = Convert.ToDouble(entrydebi.Text); }
                if (debiunit == "l/s") { debi = Convert.ToDouble(entrydebi.Text) / 1000; }
                if (debiunit == "l/m") { debi = Convert.ToDouble(entrydebi.Text) / 60000; }
                if (debiunit == "cfm") { debi = Convert.ToDouble(entrydebi.Text) / 2118.88; }

                // The result is cleared first, so the += below writes into an empty field. If an
                // input fails to parse, the field shows "!VALUES?".
                entrykayip.Text = null;

                A1 = akenar1 * bkenar1;
                U1 = 2 * (akenar1 + bkenar1);
                // Example: sides 40 × 30 cm give A1 = 1200, U1 = 140 and Dh1 ≈ 34.29 cm.
                Dh1 = (4 * A1) / U1;

                // For the 40 × 30 example this gives about 38.06 cm, so Dort1 ≈ 36.18 cm.
                Des1 = 1.265 * Math.Pow((Math.Pow(akenar1, 3) * Math.Pow(bkenar1, 3) / (akenar1 + bkenar1)), 0.2);

                Dort1 = (Dh1 + Des1) / 2;

                // Dividing by 100 turns cm into m, so the areas and velocities are in m² and m/s.
                Aes1 = (Math.PI * Math.Pow(((Dort1) / 100), 2)) / 4;

                Vort1 = debi / Aes1;

                A2 = (Math.PI * Math.Pow(((d2cap) / 100), 2)) / 4;

                Vort2 = debi / A2;

                Vort = (Vort1 + Vort2) / 2;

                Dort = (d2cap + Dort1) / 2;

                // Re = V·D/ν with ν taken as 15×10⁻⁶ m²/s; with d2cap = 40 cm and 1 m³/s, Vort ≈
                // 8.84 m/s, Dort ≈ 38.09 cm and Re ≈ 224,500.
                Re = Math.Round((Vort * (Dort / 100) * Math.Pow(10, 6)) / 15);

                // This first test uses Re itself, so it covers 1 ≤ Re < 20,000. Below 1 no bracket
                // matches and Re1, Re2 keep their earlier values.
                if (1 <= (Re) && (Re / 10000) < 2)
                {
                    Re1 = 1;
                    Re2 = 2;
                }

                if (2 <= (Re / 10000) && (Re / 10000) < 4)
                {
                    Re1 = 2;
                    Re2 = 4;
                }

                if (4 <= (Re / 10000) && (Re / 10000) < 6)
                {
                    Re1 = 4;
                    Re2 = 6;
                }

                if (6 <= (Re / 10000) && (Re / 10000) < 8)
                {
                    Re1 = 6;
                    Re2 = 8;
                }

                if (8 <= (Re / 10000) && (Re / 10000) < 10)
                {
                    Re1 = 8;
                    Re2 = 10;
                }

                if (10 <= (Re / 10000) && (Re / 10000) < 20)
                {
                    Re1 = 10;
                    Re2 = 20;
                }

                if (20 <= (Re / 10000))
                {
                    Re1 = 20;
                    Re2 = 40;
                }

                // Each bracket's T2 equals the next bracket's T1, so the interpolated coefficient
                // has no jumps at bracket edges.
                if (Re1 == 1)
                {
                    T1 = 0.27;
                    T2 = 0.25;
                }
                if (Re1 == 2)
                {
                    T1 = 0.25;
                    T2 = 0.2;
                }
                if (Re1 == 4)
                {
                    T1 = 0.2;
                    T2 = 0.17;
                }
                if (Re1 == 6)
                {
                    T1 = 0.17;
                    T2 = 0.14;
                }
                if (Re1 == 8)
                {
                    T1 = 0.14;
                    T2 = 0.11;
                }
                if (Re1 == 10)
                {
                    T1 = 0.11;
                    T2 = 0.04;
                }
                if (Re1 == 20)
                {
                    T1 = 0.04;
                    T2 = 0;
                }

                // Capping Re at 400,000 makes the 20–40 bracket fraction reach 1, giving a
                // coefficient of T2 = 0 for any larger Re.
                if (4 * Math.Pow(10, 5) <= Re)
                {
                    Re = 4 * Math.Pow(10, 5);
                }
                else { Re = Math.Round((Vort * (Dort / 100) * Math.Pow(10, 6)) / 15); }

                // Linear interpolation within the bracket: Re/10000 = 5 gives 0.2 + (−0.03)(0.5) =
                // 0.185. In the worked example 22.45 gives about 0.0351. Below 10,000 the fraction
                // is negative and the value lies above 0.27.
                Surkat = T1 + ((T2 - T1) * (((Re / 10000) - Re1) / (Re2 - Re1)));

                // Coefficient times a dynamic pressure ρV²/2 with 1.18 in the density position;
                // the example gives about 0.0351 × 1.18 × 39.1 ≈ 1.62 Pa.
                kayip = Surkat * 1.18 * (Math.Pow(Vort, 2) / 2);

                // The result is shown only when the rectangle's mean diameter is strictly between
                // 0.8 and 1.2 times the round diameter; the example ratio is about 0.90.
                if (0.8 >= Dort1 / d2cap)
                { entrykayip.Text = "!VALUES?"; }
               
                else if (Dort1 / d2cap >= 1.2)
                { entrykayip.Text = "!VALUES?"; }
                
                else
                {
                    if (kayipunit == "Pa") { entrykayip.Text += Math.Round(kayip, 2); }

                    // Pa is divided by 9.8 for mmWG and 249.1 for inchWG, each rounded to two
                    // decimals.
                    if (kayipunit == "mmWG") { entrykayip.Text += Math.Round(kayip / 9.8, 2); }

                    if (kayipunit == "inchWG") { entrykayip.Text += Math.Round(kayip / 249.1, 2); }

                }

            }
            catch
            {
                // Any exception in reading or calculating, such as an empty entry, shows this
                // marker instead of a number.
                entrykayip.Text = "!VALUES?";
            }
        }
        private void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = sender as Entry;


            // Text holding the decimal separator is left alone so a decimal can still be typed; an
            // empty or unparsable value is also skipped.
            if (e.NewTextValue != null & e.NewTextValue != "" && double.TryParse(e.NewTextValue, out double amount) && !e.NewTextValue.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
            {
                // A whole number is rewritten with thousands separators; decimals are left as typed.
                entry.Text = string.Format("{0:N0}", amount);
            }
        }
    }

}
