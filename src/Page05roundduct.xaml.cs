/*
 * Computes the missing quantities of a round duct from any two of diameter, flow, velocity and
 * friction loss per metre, picked with switches. The constructor and the four pickers set unit
 * strings, and hesap_Clicked compares them by exact text to convert entries into centimetres,
 * m³/s, m/s and Pa/m. After computing, it converts results back into the chosen units. Friction
 * loss comes from chaining Class1epsilon, Class2reynolds and Class3lamda, and Class9diameter
 * supplies the diameter when loss is given. Entry_TextChanged only regroups whole numbers as they
 * are typed.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DuctCalculation20201219
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Page05roundduct : ContentPage
    {
        /// <summary>
        /// Unit keys compared by exact text in hesap_Clicked. They start from the constructor and
        /// are replaced by whatever item a picker selects, so picker items must spell units exactly
        /// as the comparisons do.
        /// </summary>
        public string capunit, debiunit, hizunit, kayipunit;
        public string Unit;
        /// <summary>
        /// Working values in fixed internal units: Dd in centimetres, A in square metres, debi in
        /// m³/s, Vort in m/s and kayip in Pa/m. They persist between presses, so a unit key that
        /// matches no branch leaves the value from the previous calculation, or 0, in use.
        /// </summary>
        public double Dd, A, debi, debim3h, Vort, EE, EEb, EEb1, EEb2, Re, Re1, Re2, Lamda, L1, L2, L3, L4, kayip;
        public double Dort1, Dort2, Dort3, Dort4, duzeltme1, duzeltme2;
        public double akenari, bkenari, Oranda, Oranba, Oranda1, Oranda2, Orandb, Oranab;
        public double Dortv, Orandav, Oranbav, Orandbv, Oranabv;


        /// <summary>
        /// The unit string from the caller chooses the starting picker titles and unit keys. Any
        /// string other than the three tested leaves all four keys null, so no conversion branch
        /// matches until a picker is changed.
        /// </summary>
        public Page05roundduct(string unit)
        {
            InitializeComponent();
            // Loads the duct picture as an embedded resource by its assembly-qualified resource
            // name.
            yuvarlakkanal.Source = ImageSource.FromResource("DuctCalculation20201219.images.yuvarlakduz.png");
            Unit = unit;

            if (Unit == "SI METRIC-cm")
            {
                capunitpicker.Title = "cm";
                debiunitpicker.Title = "m3/h";
                hizunitpicker.Title = "m/s";
                kayipunitpicker.Title = "Pa/m";
                capunit = "cm";
                debiunit = "m3/h";
                hizunit = "m/s";
                kayipunit = "Pa/m";
            }

            // Differs from the cm setup only in the diameter unit; flow, velocity and loss units
            // are the same.
            if (Unit == "SI METRIC-mm")
            {
                capunitpicker.Title = "mm";
                debiunitpicker.Title = "m3/h";
                hizunitpicker.Title = "m/s";
                kayipunitpicker.Title = "Pa/m";
                capunit = "mm";
                debiunit = "m3/h";
                hizunit = "m/s";
                kayipunit = "Pa/m";
            }

            if (Unit == "US - inch")
            {
                capunitpicker.Title = "inch";
                debiunitpicker.Title = "cfm";
                hizunitpicker.Title = "fpm";
                kayipunitpicker.Title = "inchWG/100 ft";
                capunit = "inch";
                debiunit = "cfm";
                hizunit = "fpm";
                kayipunit = "inchWG/100 ft";
            }
        }

        /// <summary>
        /// Only text that parses as a number and contains no decimal separator is regrouped. For
        /// example, typing 12000 under a culture that groups with commas gives 12,000.
        /// </summary>
        private void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue != null & e.NewTextValue != "" && double.TryParse(e.NewTextValue, out double a) && !e.NewTextValue.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
            {
                Entry entry = sender as Entry;

                // Writing Text raises TextChanged again. The grouped N0 text parses back to the
                // same value, because double.TryParse accepts thousands separators by default, so
                // the recursion settles after one pass. Text with a decimal separator is left as
                // typed, so decimals in the diameter or flow field are kept.
                entry.Text = String.Format("{0:N0}", a);

            }

        }

        /// <summary>
        /// Expects a valid selection: the selected item's text becomes capunit directly, so
        /// SelectedIndex must index into Items.
        /// </summary>
        private void capunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker capunitpicker = (Picker)sender;
            // The item text must match the strings tested in hesap_Clicked, for example "mm", "m"
            // or "inch", or the diameter is neither read nor written.
            capunit = capunitpicker.Items[capunitpicker.SelectedIndex];
        }

        private void debiunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker debiunitpicker = (Picker)sender;
            debiunit = debiunitpicker.Items[debiunitpicker.SelectedIndex];
        }

        private void hizunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker hizunitpicker = (Picker)sender;
            hizunit = hizunitpicker.Items[hizunitpicker.SelectedIndex];
        }

        private void kayipunitpicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picker kayipunitpicker = (Picker)sender;
            kayipunit = kayipunitpicker.Items[kayipunitpicker.SelectedIndex];
        }

        /// <summary>
        /// Runs up to four independent blocks, one per switch pair. Each block clears its output
        /// fields, reads inputs into internal units, computes, and appends results to the cleared
        /// fields.
        /// </summary>
        private void hesap_Clicked(object sender, EventArgs eventArgs)
        {
            try
            {
                // Diameter and flow given: velocity and loss are computed. The blocks are not
                // exclusive, so with three switches on, several blocks run in order and later ones
                // overwrite fields set by earlier ones.
                if (switchd.IsToggled && switchq.IsToggled)
                {
                    // Outputs are cleared because results are appended to the existing Text;
                    // appending to null yields just the number.
                    entryhiz.Text = null;
                    entrykayip.Text = null;

                    if (capunit == "cm")
                    {
                        Dd = Convert.ToDouble(entrycap.Text);
                    };
                    if (capunit == "mm")
                    {
                        // Millimetres become centimetres; for example, 250 mm gives Dd = 25.
                        Dd = Convert.ToDouble(entrycap.Text) / 10;
                    };
                    if (capunit == "m")
                    {
                        Dd = Convert.ToDouble(entrycap.Text) * 100;
                    };
                    if (capunit == "inch")
                    {
                        Dd = Convert.ToDouble(entrycap.Text) * 2.54;
                    };
                    if (debiunit == "m3/h")
                    {
                        // Every flow unit is reduced to m³/s; for example, 3600 m³/h gives debi =
                        // 1.
                        debi = Convert.ToDouble(entrydebi.Text) / 3600;
                    };
                    if (debiunit == "m3/s")
                    {
                        debi = Convert.ToDouble(entrydebi.Text);
                    };
                    if (debiunit == "l/s")
                    {
                        debi = Convert.ToDouble(entrydebi.Text) / 1000;
                    };
                    if (debiunit == "l/m")
                    {
                        debi = Convert.ToDouble(entrydebi.Text) / 60000;
                    };
                    if (debiunit == "cfm")
                    {
                        debi = Convert.ToDouble(entrydebi.Text) / 2118.88;
                    };
                    // Dd / 100 turns centimetres into metres before the area is taken. For Dd =
                    // 25, A = π·0.25²/4 ≈ 0.0491 m², and with debi = 1, Vort ≈ 20.37 m/s.
                    A = Math.PI * Math.Pow(Dd / 100, 2) / 4;
                    Vort = debi / A;
                    if (hizunit == "m/s")
                    {
                        entryhiz.Text = entryhiz.Text + Math.Round(Vort, 2).ToString();
                    };
                    if (hizunit == "fpm")
                    {
                        // fpm is m/s multiplied by 196.85; 20.37 m/s shows as about 4009.8.
                        entryhiz.Text = entryhiz.Text + Math.Round(Vort * 196.85, 2).ToString();
                    };
                    // EE is 0.00015 m, and EEb is EE divided by the diameter in metres, rounded to
                    // six places; for D = 0.25 m, EEb = 0.0006. Re is V·D·10⁶/15 rounded to a
                    // whole number, about 339,500 for the values above.
                    EE = 0.15 / Math.Pow(10, 3);
                    EEb = Math.Round(EE / (Dd / 100), 6);
                    Re = Math.Round(Vort * (Dd / 100) * Math.Pow(10, 6) / 15, 0);

                    // EEb and Re must be set before this chain. Class3lamda receives the bracket
                    // values read back from the first two objects together with the exact EEb and
                    // Re, and its lamda is the friction factor used below.
                    Class1epsilon e = new Class1epsilon(EEb);
                    EEb1 = e.eEb1;
                    EEb2 = e.eEb2;

                    Class2reynolds r = new Class2reynolds(Re);
                    Re1 = r.re1;
                    Re2 = r.re2;

                    Class3lamda l = new Class3lamda(Re1, Re2, EEb1, EEb2, EEb, Re);
                    Lamda = l.lamda;

                    // Loss per metre is 1.18·λ·V²/(2·D) with D in metres, so Dd must already be in
                    // centimetres here.
                    kayip = 1.18 * Lamda * Math.Pow(Vort, 2) / (2 * (Dd / 100));

                    if (kayipunit == "Pa/m")
                    {
                        entrykayip.Text = entrykayip.Text + Math.Round(kayip, 2).ToString();
                    };
                    if (kayipunit == "mmWG/m")
                    {
                        // Pa/m is divided by 9.8 for mmWG/m, so 19.6 Pa/m shows as 2.
                        entrykayip.Text = entrykayip.Text + Math.Round(kayip / 9.8, 2).ToString();
                    };
                    if (kayipunit == "inchWG/100 ft")
                    {
                        entrykayip.Text = entrykayip.Text + Math.Round(kayip / 8.16, 2).ToString();
                    };
                }

                // Loss and flow given: diameter and velocity are computed. The diameter comes from
                // Class9diameter, and its dort is treated as centimetres by the conversions below.
                if (switchp.IsToggled && switchq.IsToggled)
                {
                    entrycap.Text = null;
                    entryhiz.Text = null;
                    if (kayipunit == "Pa/m")
                    {
                        kayip = Convert.ToDouble(entrykayip.Text);
                    };
                    if (kayipunit == "mmWG/m")
                    {
                        kayip = Convert.ToDouble(entrykayip.Text) * 9.8;
                    };
                    if (kayipunit == "inchWG/100 ft")
                    {
                        kayip = Convert.ToDouble(entrykayip.Text) * 8.16;
                    };
                    if (debiunit == "m3/h")
                    {
                        debi = Convert.ToDouble(entrydebi.Text) / 3600;
                    };
                    if (debiunit == "m3/s")
                    {
                        debi = Convert.ToDouble(entrydebi.Text);
                    };
                    if (debiunit == "l/s")
                    {
                        debi = Convert.ToDouble(entrydebi.Text) / 1000;
                    };
                    if (debiunit == "l/m")
                    {
                        debi = Convert.ToDouble(entrydebi.Text) / 60000;
                    };
                    if (debiunit == "cfm")
                    {
                        debi = Convert.ToDouble(entrydebi.Text) / 2118.88;
                    };

                    // Flow is handed to Class9diameter in m³/h, whatever unit was entered; 1 m³/s
                    // becomes 3600.
                    debim3h = debi * 3600;

                    Class9diameter d = new Class9diameter(kayip, debim3h, akenari, bkenari, Dortv);
                    Dd = d.dort;
                    if (capunit == "cm")
                    {
                        // Diameter outputs are rounded to whole cm or mm, three decimals in metres
                        // and two in inches.
                        entrycap.Text = entrycap.Text + Math.Round(Dd).ToString();
                    };
                    if (capunit == "mm")
                    {
                        entrycap.Text = entrycap.Text + Math.Round(Dd * 10).ToString();
                    };
                    if (capunit == "m")
                    {
                        entrycap.Text = entrycap.Text + Math.Round(Dd / 100, 3).ToString();
                    };
                    if (capunit == "inch")
                    {
                        entrycap.Text = entrycap.Text + Math.Round(Dd / 2.54, 2).ToString();
                    };
                    // Velocity uses the unrounded Dd, so it can differ slightly from a value
                    // recomputed from the displayed diameter.
                    A = Math.PI * Math.Pow(Dd / 100, 2) / 4;
                    Vort = debi / A;
                    if (hizunit == "m/s")
                    {
                        entryhiz.Text = entryhiz.Text + Math.Round(Vort, 2).ToString();
                    };
                    if (hizunit == "fpm")
                    {
                        entryhiz.Text = entryhiz.Text + Math.Round(Vort * 196.85, 2).ToString();
                    };
                }

                // Velocity and flow given: diameter and loss are computed.
                if (switchv.IsToggled && switchq.IsToggled)
                {
                    entrycap.Text = null;
                    entrykayip.Text = null;
                    if (hizunit == "m/s")
                    {
                        Vort = Convert.ToDouble(entryhiz.Text);
                    };
                    if (hizunit == "fpm")
                    {
                        Vort = Convert.ToDouble(entryhiz.Text) / 196.85;
                    };
                    if (debiunit == "m3/h")
                    {
                        debi = Convert.ToDouble(entrydebi.Text) / 3600;
                    };
                    if (debiunit == "m3/s")
                    {
                        debi = Convert.ToDouble(entrydebi.Text);
                    };
                    if (debiunit == "l/s")
                    {
                        debi = Convert.ToDouble(entrydebi.Text) / 1000;
                    };
                    if (debiunit == "l/m")
                    {
                        debi = Convert.ToDouble(entrydebi.Text) / 60000;
                    };
                    if (debiunit == "cfm")
                    {
                        debi = Convert.ToDouble(entrydebi.Text) / 2118.88;
                    };
                    // Area is flow over velocity, and the diameter follows from A = πD²/4. For
                    // debi = 1 and Vort = 5, A = 0.2 m², D ≈ 0.5046 m, so Dd ≈ 50.46 and 50 is
                    // shown in cm.
                    A = debi / Vort;
                    Dd = Math.Sqrt(4 * A / Math.PI) * 100;
                    if (capunit == "cm")
                    {
                        entrycap.Text = entrycap.Text + Math.Round(Dd).ToString();
                    };
                    if (capunit == "mm")
                    {
                        entrycap.Text = entrycap.Text + Math.Round(Dd * 10).ToString();
                    };
                    if (capunit == "m")
                    {
                        entrycap.Text = entrycap.Text + Math.Round(Dd / 100, 3).ToString();
                    };
                    if (capunit == "inch")
                    {
                        entrycap.Text = entrycap.Text + Math.Round(Dd / 2.54, 2).ToString();
                    };
                    // The friction chain runs on the unrounded Dd rather than the rounded figure
                    // shown in entrycap.
                    EE = 0.15 / Math.Pow(10, 3);
                    EEb = Math.Round(EE / (Dd / 100), 6);
                    Re = Math.Round(Vort * (Dd / 100) * Math.Pow(10, 6) / 15, 0);

                    Class1epsilon e = new Class1epsilon(EEb);
                    EEb1 = e.eEb1;
                    EEb2 = e.eEb2;

                    Class2reynolds r = new Class2reynolds(Re);
                    Re1 = r.re1;
                    Re2 = r.re2;

                    Class3lamda l = new Class3lamda(Re1, Re2, EEb1, EEb2, EEb, Re);
                    Lamda = l.lamda;

                    kayip = 1.18 * Lamda * Math.Pow(Vort, 2) / (2 * (Dd / 100));
                    if (kayipunit == "Pa/m")
                    {
                        entrykayip.Text = entrykayip.Text + Math.Round(kayip, 2).ToString();
                    };
                    if (kayipunit == "mmWG/m")
                    {
                        entrykayip.Text = entrykayip.Text + Math.Round(kayip / 9.8, 2).ToString();
                    };
                    if (kayipunit == "inchWG/100 ft")
                    {
                        entrykayip.Text = entrykayip.Text + Math.Round(kayip / 8.16, 2).ToString();
                    };
                }

                // Diameter and velocity given: flow and loss are computed, so both of those fields
                // are cleared first.
                if (switchd.IsToggled && switchv.IsToggled)
                {
                    entrykayip.Text = null;
                    entrydebi.Text = null;
                    if (hizunit == "m/s")
                    {
                        Vort = Convert.ToDouble(entryhiz.Text);
                    };
                    if (hizunit == "fpm")
                    {
                        Vort = Convert.ToDouble(entryhiz.Text) / 196.85;
                    };
                    if (capunit == "cm")
                    {
                        Dd = Convert.ToDouble(entrycap.Text);
                    };
                    if (capunit == "mm")
                    {
                        Dd = Convert.ToDouble(entrycap.Text) / 10;
                    };
                    if (capunit == "m")
                    {
                        Dd = Convert.ToDouble(entrycap.Text) * 100;
                    };
                    if (capunit == "inch")
                    {
                        Dd = Convert.ToDouble(entrycap.Text) * 2.54;
                    };
                    A = Math.PI * Math.Pow(Dd / 100, 2) / 4;
                    // Flow is velocity times area; for Dd = 25 and Vort = 5, debi ≈ 0.245 m³/s,
                    // shown as 884 m³/h.
                    debi = Vort * A;
                    debim3h = debi * 3600;

                    if (debiunit == "m3/h")
                    {
                        // Flow outputs are rounded to whole units, and to two decimals in m³/s.
                        entrydebi.Text = entrydebi.Text + Math.Round(debi * 3600).ToString();
                    };
                    if (debiunit == "m3/s")
                    {
                        entrydebi.Text = entrydebi.Text + Math.Round(debi, 2).ToString();
                    };
                    if (debiunit == "l/s")
                    {
                        entrydebi.Text = entrydebi.Text + Math.Round(debi * 1000).ToString();
                    };
                    if (debiunit == "l/m")
                    {
                        entrydebi.Text = entrydebi.Text + Math.Round(debi * 60000).ToString();
                    };
                    if (debiunit == "cfm")
                    {
                        // Conversion to cfm multiplies by the same 2118.88 that the input
                        // conversions divide by.
                        entrydebi.Text = entrydebi.Text + Math.Round(debi * 2118.88).ToString();
                    };

                    // Repeats the roughness, Reynolds and friction-factor steps of the other
                    // modes, so a change to those formulas must be made in all three places.
                    EE = 0.15 / Math.Pow(10, 3);
                    EEb = Math.Round(EE / (Dd / 100), 6);
                    Re = Math.Round(Vort * (Dd / 100) * Math.Pow(10, 6) / 15, 0);

                    Class1epsilon e = new Class1epsilon(EEb);
                    EEb1 = e.eEb1;
                    EEb2 = e.eEb2;

                    Class2reynolds r = new Class2reynolds(Re);
                    Re1 = r.re1;
                    Re2 = r.re2;

                    Class3lamda l = new Class3lamda(Re1, Re2, EEb1, EEb2, EEb, Re);
                    Lamda = l.lamda;

                    // Same loss formula as the other modes: with Dd = 25 and Vort = 5, λ is taken
                    // from Class3lamda, and the result is 1.18·λ·25/0.5 Pa/m.
                    kayip = 1.18 * Lamda * Math.Pow(Vort, 2) / (2 * (Dd / 100));
                    if (kayipunit == "Pa/m")
                    {
                        entrykayip.Text = entrykayip.Text + Math.Round(kayip, 2).ToString();
                    };
                    if (kayipunit == "mmWG/m")
                    {
                        entrykayip.Text = entrykayip.Text + Math.Round(kayip / 9.8, 2).ToString();
                    };
                    if (kayipunit == "inchWG/100 ft")
                    {
                        entrykayip.Text = entrykayip.Text + Math.Round(kayip / 8.16, 2).ToString();
                    };
                }
            }
            catch
            {

            }
        }
    }
}
