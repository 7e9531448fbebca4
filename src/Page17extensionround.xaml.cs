/*
 * Computes the pressure loss of a round duct transition from two diameters, a length and a flow
 * rate on a Xamarin.Forms page. The constructor presets the unit pickers and unit fields from the
 * chosen unit system, and the picker handlers overwrite those fields later. On a click,
 * hesap_Clicked turns each input into centimetres or m3/s and derives the areas, velocities, area
 * ratio and included angle. It then reads a coefficient from Class8reducer and writes the rounded
 * loss, or an error marker, into entrykayip.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DuctCalculation20201219
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Page17extensionround : ContentPage
    {
        /// <summary>
        /// Unit strings read by hesap_Clicked to choose each conversion; they stay null if the unit
        /// string passed to the constructor matches none of the three systems, so no conversion
        /// branch runs.
        /// </summary>
        public string lunit;
        public string cap1unit;
        public string cap2unit;
        public string debiunit;
        public string kayipunit;
        public string Unit;

        /// <summary>
        /// Diameters and length are held in centimetres and flow in m3/s once hesap_Clicked has
        /// converted them; the loss is in Pa before display conversion.
        /// </summary>
        public double d1cap;
        public double d2cap;
        public double kayip;
        public double Alfa;
        public double Alanoran;
        public double Surkat;
        public double A1;
        public double debi;
        public double Vort1;
        public double A2;
        public double Vort2;
        public double boy;
        public Page17extensionround(string unit)
        {
            InitializeComponent();
            extension.Source = ImageSource.FromResource("DuctCalculation20201219.images.extensionround.png");
            Unit = unit;

            if (Unit == "SI METRIC-cm")
            {
                lunitpicker.Title = "cm";
                cap1unitpicker.Title = "cm";
                cap2unitpicker.Title = "cm";
                debiunitpicker.Title = "m3/h";
                kayipunitpicker.Title = "Pa";
                lunit = "cm";
                cap1unit = "cm";
                cap2unit = "cm";
                debiunit = "m3/h";
                kayipunit = "Pa";
            }
            if (Unit == "SI METRIC-mm")
            {
                lunitpicker.Title = "mm";
                cap1unitpicker.Title = "mm";
                cap2unitpicker.Title = "mm";
                debiunitpicker.Title = "m3/h";
                kayipunitpicker.Title = "Pa";
                lunit = "mm";
                cap1unit = "mm";
                cap2unit = "mm";
                debiunit = "m3/h";
                kayipunit = "Pa";
            }
            if (Unit == "US - inch")
            {
                lunitpicker.Title = "inch";
                cap1unitpicker.Title = "inch";
                cap2unitpicker.Title = "inch";
                debiunitpicker.Title = "cfm";
                kayipunitpicker.Title = "inchWG";
                lunit = "inch";
                cap1unit = "inch";
                cap2unit = "inch";
                debiunit = "cfm";
                kayipunit = "inchWG";
            }
        }

        private void lunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            // Depends on SelectedIndex pointing at an existing item, since the item text is stored
            // directly as the unit.
            lunit = picker.Items[picker.SelectedIndex];
        }
        private void cap1unitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            cap1unit = picker.Items[picker.SelectedIndex];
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
                // Each input is converted only when its unit string matches a branch; otherwise
                // the field keeps its value from the previous click.
                if (cap1unit == "cm")
                {
                    d1cap = Convert.ToDouble(entryd1cap.Text);
                }
                if (cap1unit == "mm")
                {
                    d1cap = Convert.ToDouble(entryd1cap.Text) / 10.0;
                }
                if (cap1unit == "m")
                {
                    d1cap = Convert.ToDouble(entryd1cap.Text) * 100;
                }
                if (cap1unit == "inch")
                {
                    d1cap = Convert.ToDouble(entryd1cap.Text) * 2.54;
                }
                if (cap2unit == "cm")
                {
                    d2cap = Convert.ToDouble(entryd2cap.Text);
                }
                if (cap2unit == "mm")
                {
                    d2cap = Convert.ToDouble(entryd2cap.Text) / 10.0;
                }
                if (cap2unit == "m")
                {
                    d2cap = Convert.ToDouble(entryd2cap.Text) * 100;
                }
                if (cap2unit == "inch")
                {
                    d2cap = Convert.ToDouble(entryd2cap.Text) * 2.54;
                }
                if (debiunit == "m3/h")
                {
                    debi = Convert.ToDouble(entrydebi.Text) / 3600.0;
                }
                if (debiunit == "m3/s")
                {
                    debi = Convert.ToDouble(entrydebi.Text);
                }
                if (debiunit == "l/s")
                {
                    debi = Convert.ToDouble(entrydebi.Text) / 1000.0;
                }
                if (debiunit == "l/m")
                {
                    debi = Convert.ToDouble(entrydebi.Text) / 60000.0;
                }
                if (debiunit == "cfm")
                {
                    // 2118.88 cfm is one m3/s, so 2118.88 cfm becomes 1.0 m3/s.
                    debi = Convert.ToDouble(entrydebi.Text) / 2118.88;
                }
                boy = Convert.ToDouble(entryl.Text);
                // A zero length is replaced by a tiny one so the angle formula never divides by
                // zero; with equal diameters 0/0 would otherwise give NaN.
                if (boy == 0)
                {
                    boy = 0.00001;
                }
                else
                {
                    boy = Convert.ToDouble(entryl.Text);
                }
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
                // Cleared first because the results below are appended with +=, which would
                // otherwise tack onto the previous output.
                entrykayip.Text = null;

                // Diameters go from cm to m before the circle area, so A1 and the velocities come
                // out in m2 and m/s; e.g. 20 cm gives pi*0.2²/4 ≈ 0.0314 m2.
                A1 = Math.PI * (Math.Pow((d1cap / 100), 2) / 4);
                // Example: 1000 m3/h is 0.2778 m3/s, so a 20 cm inlet gives 0.2778/0.0314 ≈ 8.84
                // m/s.
                Vort1 = debi / A1;

                A2 = Math.PI * (Math.Pow((d2cap / 100), 2) / 4);
                Vort2 = debi / A2;

                // Outlet over inlet area, e.g. 30 cm over 20 cm gives 0.0707/0.0314 = 2.25.
                Alanoran = A2 / A1;
                // Full included angle in degrees from the radius change over the length, e.g. 20
                // to 30 cm over 50 cm gives 2*atan(10/100) ≈ 11.42°; a negative value results when
                // the outlet is smaller.
                Alfa = (2 * (Math.Atan((d2cap - d1cap) / (2 * boy)) * 180 / Math.PI));
                Class8reducer hes = new Class8reducer(Alanoran, Alfa);
                Surkat = hes.surkat;

                // Coefficient times 1.18 times half the squared inlet velocity gives Pa; e.g. a
                // coefficient of 0.1 at 8.84 m/s gives about 4.61 Pa.
                kayip = Surkat * 1.18 * Math.Pow(Vort1, 2) / 2;

                // Ratios above 10 show the error marker instead of a loss.
                if (Alanoran > 10)
                {
                    entrykayip.Text = "!VALUES?";
                }
                else
                {
                    if (kayipunit == "Pa")
                    {
                        entrykayip.Text += Math.Round(kayip, 2).ToString();
                    }
                    // 9.8 Pa per mmWG and 249.1 Pa per inchWG; an unmatched unit leaves the field
                    // empty.
                    if (kayipunit == "mmWG")
                    {
                        entrykayip.Text += Math.Round((kayip / 9.8), 2).ToString();
                    }
                    if (kayipunit == "inchWG")
                    {
                        entrykayip.Text += Math.Round((kayip / 249.1), 2).ToString();
                    }
                }
            }
            catch
                {
                    entrykayip.Text = "!VALUES?";
                }
        }

        private void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = sender as Entry;


            // Each edit is reparsed, and a whole number is reformatted with N0, so the field shows
            // it with group separators; decimals are left as typed.
            if (e.NewTextValue != null & e.NewTextValue != "" && double.TryParse(e.NewTextValue, out double textValue) && !e.NewTextValue.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
            {
                entry.Text = string.Format("{0:N0}", textValue);

            }
        }
    }
}
