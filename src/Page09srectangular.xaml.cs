/*
 * Code-behind for a page that computes a pressure loss for a rectangular duct element from side
 * lengths a and b, a radius R, a flow rate and two lengths S and L. The constructor picks default
 * units from the chosen unit system, and the pickers can change each unit later. On the button
 * click, hesap_Clicked converts every input to centimetres and m³/s, derives a mean diameter, a
 * velocity and Re, and obtains a coefficient from Class4kenaroran, Class5caporan and Class6surkat
 * in that order. The loss is then written to entrykayip in the selected pressure unit.
 * Entry_TextChanged adds group separators to whole numbers while they are typed.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DuctCalculation20201219
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Page09srectangular : ContentPage
    {
        /// <summary>
        /// Unit labels that decide how each entry is converted. A label matching no branch in
        /// hesap_Clicked leaves the related value unchanged.
        /// </summary>
        public string sunit, lunit, akenarunit, bkenarunit, radiusunit, debiunit, kayipunit, Unit;
        /// <summary>
        /// Working values from the last calculation. Lengths are in cm and debi is in m³/s. They
        /// stay in the fields between clicks, so an input whose unit matches no branch keeps its
        /// earlier value, or 0.
        /// </summary>
        public double Ss, Ll, akenar, bkenar, Rr, kayip, CO, CO1, CO2, KO, KO1, KO2, Surkat, Dh, Des, Dort, A, U, Aes, debi, Vort, Re;
        /// <summary>
        /// Only "SI METRIC-cm", "SI METRIC-mm" and "US - inch" set defaults. Any other string
        /// leaves the unit fields null until a picker is used.
        /// </summary>
        public Page09srectangular(string unit)
        {

            // Must run before the named controls below are touched, because it creates them.
            InitializeComponent();

            // Loads the picture from an embedded resource in this assembly.
            sparcasi.Source = ImageSource.FromResource("DuctCalculation20201219.images.sparcasi.png");

            Unit = unit;
            #region UNIT
            if (Unit == "SI METRIC-cm")
            {
                sunitpicker.Title = "cm";
                lunitpicker.Title = "cm";
                akenarunitpicker.Title = "cm";
                bkenarunitpicker.Title = "cm";
                radiusunitpicker.Title = "cm";
                debiunitpicker.Title = "m3/h";
                kayipunitpicker.Title = "Pa";

                sunit = "cm";
                lunit = "cm";
                akenarunit = "cm";
                bkenarunit = "cm";
                radiusunit = "cm";
                debiunit = "m3/h";
                kayipunit = "Pa";
            }
            if (Unit == "SI METRIC-mm")
            {
                sunitpicker.Title = "mm";
                lunitpicker.Title = "mm";
                akenarunitpicker.Title = "mm";
                bkenarunitpicker.Title = "mm";
                radiusunitpicker.Title = "mm";
                debiunitpicker.Title = "m3/h";
                kayipunitpicker.Title = "Pa";

                sunit = "mm";
                lunit = "mm";
                akenarunit = "mm";
                bkenarunit = "mm";
                radiusunit = "mm";
                debiunit = "m3/h";
                kayipunit = "Pa";
            }
            if (Unit == "US - inch")
            {
                sunitpicker.Title = "inch";
                lunitpicker.Title = "inch";
                akenarunitpicker.Title = "inch";
                bkenarunitpicker.Title = "inch";
                radiusunitpicker.Title = "inch";
                debiunitpicker.Title = "cfm";
                kayipunitpicker.Title = "inchWG";

                sunit = "inch";
                lunit = "inch";
                akenarunit = "inch";
                bkenarunit = "inch";
                radiusunit = "inch";
                debiunit = "cfm";
                kayipunit = "inchWG";
            }
            #endregion
        }

        #region METHODE
        void sunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            // The label is the picker's item text, so it must match the spellings tested in
            // hesap_Clicked exactly.
            sunit = picker.Items[picker.SelectedIndex];
        }
        void lunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            lunit = picker.Items[picker.SelectedIndex];
        }
        void akenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            akenarunit = picker.Items[picker.SelectedIndex];
        }
        void bkenarunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            bkenarunit = picker.Items[picker.SelectedIndex];
        }
        void radiusunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            radiusunit = picker.Items[picker.SelectedIndex];
        }
        void debiunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            debiunit = picker.Items[picker.SelectedIndex];
        }
        void kayipunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker picker = (Picker)sender;
            kayipunit = picker.Items[picker.SelectedIndex];
        }

        void hesap_Clicked(object sender, EventArgs e)
        {
            // Any exception, such as text that cannot be converted, ends the calculation and shows
            // "!VALUES?".
            try
            {
                #region CONVERTER
                // Each length becomes centimetres. For example, 300 mm gives 30 and 12 inch gives
                // 30.48.
                if (sunit == "cm")
                {
                    Ss = Convert.ToDouble(entrys.Text);
                }
                if (sunit == "mm")
                {
                    Ss = Convert.ToDouble(entrys.Text) / 10;
                }
                if (sunit == "m")
                {
                    Ss = Convert.ToDouble(entrys.Text) * 100;
                }
                if (sunit == "inch")
                {
                    Ss = Convert.ToDouble(entrys.Text) * 2.54;
                }
                if (lunit == "cm")
                {
                    Ll = Convert.ToDouble(entryl.Text);
                }
                if (lunit == "mm")
                {
                    Ll = Convert.ToDouble(entryl.Text) / 10;
                }
                if (lunit == "m")
                {
                    Ll = Convert.ToDouble(entryl.Text) * 100;
                }
                if (lunit == "inch")
                {
                    Ll = Convert.ToDouble(entryl.Text) * 2.54;
                }
                if (akenarunit == "cm")
                {
                    akenar = Convert.ToDouble(entryakenar.Text);
                }
                if (akenarunit == "mm")
                {
                    akenar = Convert.ToDouble(entryakenar.Text) / 10;
                }
                if (akenarunit == "m")
                {
                    akenar = Convert.ToDouble(entryakenar.Text) * 100;
                }
                if (akenarunit == "inch")
                {
                    akenar = Convert.ToDouble(entryakenar.Text) * 2.54;
                }
                if (bkenarunit == "cm")
                {
                    bkenar = Convert.ToDouble(entrybkenar.Text);
                }
                if (bkenarunit == "mm")
                {
                    bkenar = Convert.ToDouble(entrybkenar.Text) / 10;
                }
                if (bkenarunit == "m")
                {
                    bkenar = Convert.ToDouble(entrybkenar.Text) * 100;
                }
                if (bkenarunit == "inch")
                {
                    bkenar = Convert.ToDouble(entrybkenar.Text) * 2.54;
                }
                if (radiusunit=="cm")
                {
                    Rr = Convert.ToDouble(entrycap.Text);
                }
                if (radiusunit == "mm")
                {
                    Rr = Convert.ToDouble(entrycap.Text) / 10;
                }
                if (radiusunit == "m")
                {
                    Rr = Convert.ToDouble(entrycap.Text) * 100;
                }
                if (radiusunit == "inch")
                {
                    Rr = Convert.ToDouble(entrycap.Text) * 2.54;
                }
                // Flow becomes m³/s. For example, 1800 m3/h gives 0.5, and 2118.88 cfm gives 1.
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
                    #endregion
                // Aspect ratio a/b. For example, a = 40 and b = 20 give KO = 2.
                KO = akenar / bkenar;
                // Ratio of the centre-line radius to b. For example, R = 20 and b = 20 give (20 +
                // 10) / 20 = 1.5.
                CO = (Rr + bkenar / 2) / bkenar;

                // Cleared first, because the result is appended below. If no pressure unit
                // matches, the box stays empty.
                entrykayip.Text = null;

                // L may not be shorter than 2R + b. A shorter value is replaced and written back
                // into the entry in the L picker's unit, so the page shows the length actually
                // used. For example, R = 20 cm and b = 30 cm force L up to at least 70 cm.
                if (Ll < 2 * Rr + bkenar)
                {
                    Ll = 2 * Rr + bkenar;
                    entryl.Text = null;
                    // Converts the corrected cm value back to the L picker's unit. For example, 70
                    // cm is shown as 700 in mm.
                    entryl.Text += (lunit == "mm" ? Ll * 10 : lunit == "m" ? Ll / 100 : lunit == "inch" ? Ll / 2.54 : Ll).ToString();
                }
                A = akenar * bkenar;
                U = 2 * (akenar + bkenar);
                // Hydraulic diameter. For a = 40 and b = 20: A = 800, U = 120, Dh ≈ 26.67 cm.
                Dh = 4 * A / U;
                // Equivalent diameter of a rectangular duct. For the same sides it gives 1.265 ×
                // (64000 × 8000 / 60)^0.2 ≈ 30.79 cm.
                Des = 1.265 * Math.Pow((Math.Pow(akenar, 3) * Math.Pow(bkenar, 3)) / (akenar + bkenar), 0.2);

                // The mean of the two diameters is used, ≈ 28.73 cm in the example.
                Dort = (Dh + Des) / 2;

                // Divides by 100 to turn cm into m, so Aes is in m². It is ≈ 0.0648 m² in the
                // example.
                Aes = Math.PI * Math.Pow((Dort / 100), 2) / 4;
                // m³/s divided by m² gives m/s. For example, 0.5 / 0.0648 ≈ 7.71.
                Vort = debi / Aes;
                // Rounded to a whole number before it is passed to Class6surkat.
                Re = Math.Round(Vort * (Dort / 100) * Math.Pow(10, 6) / 15);






                // The two results are read into KO1 and KO2 right away, and Class6surkat uses them
                // together with KO.
                Class4kenaroran class4kenaroran = new Class4kenaroran(KO);
                {
                    KO1 = class4kenaroran.kO1; KO2 = class4kenaroran.kO2;
                }
                Class5caporan class5caporan = new Class5caporan(CO);
                {
                    CO1 = class5caporan.cO1; CO2 = class5caporan.cO2;
                }

                // Needs the four values from the two calls above, so it must come after them.
                Class6surkat class6surkat = new Class6surkat(KO1, KO2, CO1, CO2, KO, CO, Re);
                {
                    Surkat = class6surkat.surkat;
                }
                // Simplifies to Surkat × 1.18 × V² × S / L. For example, Surkat = 0.2, V = 10 and
                // S = L give 23.6 Pa.
                kayip = 2 * (Surkat * 1.18 * Math.Pow(Vort, 2) / 2) * Ss / Ll;
                #region PRESSURE

                if (kayipunit == "Pa")
                {
                    entrykayip.Text += Math.Round(kayip, 2).ToString();
                }
                if (kayipunit == "mmWG")
                {
                    // Divides the Pa result by 9.8 for mmWG.
                    entrykayip.Text += Math.Round(kayip / 9.8, 2).ToString();
                }
                if (kayipunit == "inchWG")
                {
                    // Divides the Pa result by 249.1 for inchWG. For example, 23.6 Pa shows as
                    // 0.09.
                    entrykayip.Text += Math.Round(kayip / 249.1, 2).ToString();
                }
                #endregion
            }
            catch
            {
                // The catch also replaces any partial text left by the steps above.
                entrykayip.Text = "!VALUES?";
            }
        }
        #endregion

        /// <summary>
        /// A whole number is rewritten with group separators; decimals and text that does not
        /// parse yet are left as typed. Setting Text raises this event again, and the new text
        /// must still parse.
        /// </summary>
        void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            Entry entry = sender as Entry;
            // TryParse with default styles accepts group separators, so "1,234" parses again. Text
            // containing the decimal separator is skipped, so a half-typed decimal such as "3." is
            // not reformatted away.
            if (e.NewTextValue != null & e.NewTextValue != "" && double.TryParse(e.NewTextValue, out double myNumeric) && !e.NewTextValue.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
            {
                entry.Text = $"{myNumeric:N0}";
            }
        }
    }
}
