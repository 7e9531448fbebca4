/*
 * Calculates the pressure loss across a duct extension that runs between two rectangular sections
 * over a given length, and shows it in a selected pressure unit. The constructor fills the unit
 * pickers' titles and the matching unit fields from the chosen unit system. Each picker handler
 * then replaces one of those fields. hesap_Clicked reads these unit strings, converts every entry
 * to cm and m3/s, and derives a mean diameter and velocity for each section. From these it gets
 * the area ratio and the expansion angle, which it passes to Class8reducer for a coefficient.
 * Entry_TextChanged regroups whole numbers as they are typed.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DuctCalculation20201219
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Page16extension : ContentPage
    {
        /// <summary>
        /// Unit strings that hesap_Clicked compares exactly against literals such as "cm" or
        /// "m3/h"; a string matching no branch leaves the converted field with whatever value it
        /// held before.
        /// </summary>
        public string lunit, a1kenarunit, b1kenarunit, a2kenarunit, b2kenarunit, debiunit, kayipunit;
        public string Unit;
        /// <summary>
        /// After conversion, the side lengths and boy are in cm and debi in m3/s; the fields ending
        /// in 1 describe the inlet section and those ending in 2 the outlet.
        /// </summary>
        public double akenar1, bkenar1, akenar2, bkenar2, kayip, Alfa, Alanoran, Surkat, Dh1, Des1, Dort1, A1, U1, Aes1, debi, Vort1, Dh2, Des2, Dort2, A2, U2, Aes2, Vort2, boy;
        public Page16extension(string unit)
        {
            InitializeComponent();
            reducer.Source =ImageSource.FromResource("DuctCalculation20201219.images.extension.png");

            // Only the three strings below are recognised; with any other value the unit fields
            // stay null until a picker is used.
            Unit = unit;

            if (Unit == "SI METRIC-cm")
            {

                lunitpicker.Title = "cm";
                a1kenarunitpicker.Title = "cm";
                b1kenarunitpicker.Title = "cm";
                a2kenarunitpicker.Title = "cm";
                b2kenarunitpicker.Title = "cm";
                debiunitpicker.Title = "m3/h";
                kayipunitpicker.Title = "Pa";

                lunit = "cm";
                a1kenarunit = "cm";
                b1kenarunit = "cm";
                a2kenarunit = "cm";
                b2kenarunit = "cm";
                debiunit = "m3/h";
                kayipunit = "Pa";

            }
            if (Unit == "SI METRIC-mm")
            {

                lunitpicker.Title = "mm";
                a1kenarunitpicker.Title = "mm";
                b1kenarunitpicker.Title = "mm";
                a2kenarunitpicker.Title = "mm";
                b2kenarunitpicker.Title = "mm";
                debiunitpicker.Title = "m3/h";
                kayipunitpicker.Title = "Pa";

                lunit = "mm";
                a1kenarunit = "mm";
                b1kenarunit = "mm";
                a2kenarunit = "mm";
                b2kenarunit = "mm";
                debiunit = "m3/h";
                kayipunit = "Pa";

            }
            if (Unit == "US - inch")
            {
                lunitpicker.Title = "inch";
                a1kenarunitpicker.Title = "inch";
                b1kenarunitpicker.Title = "inch";
                a2kenarunitpicker.Title = "inch";
                b2kenarunitpicker.Title = "inch";
                debiunitpicker.Title = "cfm";
                kayipunitpicker.Title = "inchWG";
                lunit = "inch";
                a1kenarunit = "inch";
                b1kenarunit = "inch";
                a2kenarunit = "inch";
                b2kenarunit = "inch";
                debiunit = "cfm";
                kayipunit = "inchWG";
            }
        }

        /// <summary>
        /// Stores the text of the chosen item, so the picker's item strings must match the literals
        /// tested in hesap_Clicked; the other picker handlers below work the same way.
        /// </summary>
        private void lunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {

            Picker picker = (Picker)sender;
            lunit = picker.Items[picker.SelectedIndex];

        }

        private void a1kenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {

            Picker picker = (Picker)sender;
            a1kenarunit = picker.Items[picker.SelectedIndex];
        }

        private void b1kenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {

            Picker picker = (Picker)sender;
            b1kenarunit = picker.Items[picker.SelectedIndex];
        }

        private void a2kenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {

            Picker picker = (Picker)sender;
            a2kenarunit = picker.Items[picker.SelectedIndex];
        }

        private void b2kenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {

            Picker picker = (Picker)sender;
            b2kenarunit = picker.Items[picker.SelectedIndex];
        }


        private void debiunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {

            Picker picker = (Picker)sender;
            debiunit = picker.Items[picker.SelectedIndex];
        }

        private void kayipunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {

            Picker picker = (Picker)sender;
            kayipunit = picker.Items[picker.SelectedIndex];
        }


        private void hesap_Clicked(object sender, EventArgs e)
        {

            try
            {

                // Side lengths are normalised to cm, e.g. 400 mm gives 40 and 10 inch gives 25.4;
                // an empty or non-numeric entry throws and ends in the catch below.
                if (a1kenarunit == "cm")
                {
                    akenar1 = Convert.ToDouble(entrya1kenar.Text);
                }
                if (a1kenarunit == "mm")
                {
                    akenar1 = Convert.ToDouble(entrya1kenar.Text) / 10;
                }
                if (a1kenarunit == "m")
                {
                    akenar1 = Convert.ToDouble(entrya1kenar.Text) * 100;
                }
                if (a1kenarunit == "inch")
                {
                    akenar1 = Convert.ToDouble(entrya1kenar.Text) * 2.54;
                }
                if (b1kenarunit == "cm")
                {
                    bkenar1 = Convert.ToDouble(entryb1kenar.Text);
                }
                if (b1kenarunit == "mm")
                {
                    bkenar1 = Convert.ToDouble(entryb1kenar.Text) / 10;
                }
                if (b1kenarunit == "m")
                {
                    bkenar1 = Convert.ToDouble(entryb1kenar.Text) * 100;
                }
                if (b1kenarunit == "inch")
                {
                    bkenar1 = Convert.ToDouble(entryb1kenar.Text) * 2.54;
                }
                if (a2kenarunit == "cm")
                {
                    akenar2 = Convert.ToDouble(entrya2kenar.Text);
                }
                if (a2kenarunit == "mm")
                {
                    akenar2 = Convert.ToDouble(entrya2kenar.Text) / 10;
                }
                if (a2kenarunit == "m")
                {
                    akenar2 = Convert.ToDouble(entrya2kenar.Text) * 100;
                }
                if (a2kenarunit == "inch")
                {
                    akenar2 = Convert.ToDouble(entrya2kenar.Text) * 2.54;
                }
                if (b2kenarunit == "cm")
                {
                    bkenar2 = Convert.ToDouble(entryb2kenar.Text);
                }
                if (b2kenarunit == "mm")
                {
                    bkenar2 = Convert.ToDouble(entryb2kenar.Text) / 10;
                }
                if (b2kenarunit == "m")
                {
                    bkenar2 = Convert.ToDouble(entryb2kenar.Text) * 100;
                }
                if (b2kenarunit == "inch")
                {
                    bkenar2 = Convert.ToDouble(entryb2kenar.Text) * 2.54;
                }
               
                // Flow is normalised to m3/s, e.g. 3600 m3/h gives 1 and 2118.88 cfm gives 1.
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
                // A zero length is replaced by a tiny value before unit conversion so the angle
                // formula never divides by zero; the angle then approaches 180 degrees when the
                // outlet is larger.
                boy = Convert.ToDouble(entryl.Text);
                if(boy == 0)
                {
                        boy = 0.00001;
                    
                }
                else
                {boy = Convert.ToDouble(entryl.Text);}
                // "cm" has no branch because boy is already in cm.
                if (lunit == "mm")
                {
                    boy = boy / 10;
                }
                if (lunit == "m")
                {
                    boy = boy * 100;
                }
                if (lunit == "inch")
                {
                    boy = boy * 2.54;
                }
                    
               
                // Cleared first because the result is appended with += below.
                entrykayip.Text = null;
                // Inlet: hydraulic diameter 4A/U averaged with the 1.265 power-law diameter.
                // Example 40 x 20 cm: A1 = 800, U1 = 120, Dh1 = 26.67, Des1 ≈ 30.79, Dort1 ≈ 28.73
                // cm, Aes1 ≈ 0.0648 m², and at 1 m3/s Vort1 ≈ 15.4 m/s.
                A1 = akenar1 * bkenar1;
                U1 = 2 * (akenar1 + bkenar1);
                Dh1 = 4 * A1 / U1;
                Des1 = 1.265 * Math.Pow(Math.Pow(akenar1, 3) * Math.Pow(bkenar1, 3) / (akenar1 + bkenar1), 0.2);
                Dort1 = (Dh1+ Des1)/2;
                // Dort1 is divided by 100 to turn cm into m, so Aes1 is in m² and Vort1 in m/s.
                Aes1 = Math.PI * Math.Pow(Dort1/100, 2) / 4;
                Vort1 = debi / Aes1;

                A2 = akenar2 * bkenar2;
                U2 = 2 * (akenar2 + bkenar2);
                Dh2 = 4 * A2 / U2;
                Des2 = 1.265 * Math.Pow(Math.Pow(akenar2, 3) * Math.Pow(bkenar2, 3) / (akenar2 + bkenar2), 0.2);
                Dort2 = (Dh2 + Des2) / 2;
                Aes2 = Math.PI * Math.Pow(Dort2/100, 2) / 4;
                Vort2 = debi / Aes2;
              
                
                // Ratio of outlet to inlet circular areas built from the mean diameters, not of
                // the rectangular areas.
                Alanoran = Aes2 / Aes1;
                
                // Full included angle in degrees from the diameter change over the length, e.g.
                // Dort1 = 28.7, Dort2 = 38.7 and boy = 50 give 2·atan(0.1) ≈ 11.4°.
                Alfa = 2 * (Math.Atan((Dort2 - Dort1) / (2 * boy)) * 180 / Math.PI);

                // Class8reducer takes the area ratio and the angle; only its surkat value is used.
                Class8reducer extension = new Class8reducer(Alanoran, Alfa);
                Surkat = extension.surkat;
            
                // The loss is based on the inlet velocity, not the outlet one.
                kayip = Surkat * 1.18 * Math.Pow(Vort1, 2) / 2;
              
                // Ratios above 10 show the error marker instead of a number, even though the loss
                // has already been computed.
                if (Alanoran >10)
                {
                    entrykayip.Text += "!VALUES?";

                }
                else
                {
                    if (kayipunit == "Pa")
                    {
                        entrykayip.Text += Math.Round(kayip, 2);
                    }
                    // Pascal values are divided by 9.8 for mmWG and 249.1 for inchWG; an unmatched
                    // kayipunit leaves the box empty.
                    if (kayipunit == "mmWG")
                    {
                        entrykayip.Text += Math.Round(kayip / 9.8, 2);
                    }
                    if (kayipunit == "inchWG")
                    {
                        entrykayip.Text += Math.Round((kayip / 249.1), 2);
                    }
                }
            }
            catch { entrykayip.Text = "!VALUES?"; }
                 }

        private void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = sender as Entry;

            // The non-short-circuit & still works here, since comparing null with "" does not
            // throw.
            if (e.NewTextValue != null & e.NewTextValue != "")
            {
                double val;
                if (double.TryParse(e.NewTextValue, out val) && !e.NewTextValue.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
                {
                    // Each edit reformats a whole number with group separators; a fractional value
                    // typed here is left as it is.
                    entry.Text = string.Format("{0:N0}", val);
                }
            }
        }
    }
}
