/*
 * Computes the pressure loss of a rectangular duct reducer from inlet and outlet side lengths,
 * reducer length and airflow. The constructor fills the unit pickers and unit fields from the
 * chosen unit system, and each picker handler overwrites its unit field when the user picks
 * another unit. The calculate handler converts every input to centimetres and cubic metres per
 * second and reduces each rectangle to a mean round-duct diameter. It then derives the area ratio
 * and taper angle, gets a coefficient from Class8reducer, and writes the rounded loss in the
 * chosen pressure unit. Entry_TextChanged adds digit grouping to whole numbers typed into the
 * entries.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DuctCalculation20201219
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Page13reducerrec : ContentPage
    {
        /// <summary>
        /// Unit labels read by hesap_Clicked: they start from the constructor's unit system and
        /// change through the picker handlers.
        /// </summary>
        public string lunit;
        public string a1kenarunit;
        public string b1kenarunit;

        public string a2kenarunit;

        public string b2kenarunit;

        public string debiunit;

        public string kayipunit;

        public string Unit;
        /// <summary>
        /// Inlet (1) and outlet (2) side lengths, always in centimetres once hesap_Clicked has
        /// converted them.
        /// </summary>
        public double akenar1;

        public double bkenar1;

        public double akenar2;

        public double bkenar2;

        public double kayip;

        public double Alfa;

        public double Alanoran;

        public double Surkat;

        /// <summary>
        /// Derived values per section: A is area in cm², U is perimeter in cm, Dh and Des are two
        /// diameters in cm, Dort is their mean, Aes is the matching circle area in m², and Vort is
        /// the flow divided by Aes.
        /// </summary>
        public double Dh1;

        public double Des1;

        public double Dort1;

        public double A1;

        public double U1;

        public double Aes1;

        /// <summary>
        /// Flow in cubic metres per second after conversion.
        /// </summary>
        public double debi;

        public double Vort1;

        public double Dh2;

        public double Des2;

        public double Dort2;

        public double A2;

        public double U2;

        public double Aes2;

        public double Vort2;

        /// <summary>
        /// Reducer length in centimetres after conversion, used only for the taper angle.
        /// </summary>
        public double boy;

        public Page13reducerrec(string unit)
        {
            InitializeComponent();
            reducer.Source = ImageSource.FromResource("DuctCalculation20201219.images.reduksyon.png");
            Unit = unit;
            // The three branches match exact strings. Any other unit string leaves every unit
            // field null, so no conversion branch in hesap_Clicked will match.
            if (Unit=="SI METRIC-cm")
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
        /// Each picker handler stores the text of the selected item, so the item text must equal
        /// one of the strings hesap_Clicked compares against.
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
            // Any failed parse or math exception falls through to the catch, which shows the same
            // "!VALUES?" marker used for an out-of-range area ratio.
            try
            {
                // Each length is converted to centimetres: mm is divided by 10, m is multiplied by
                // 100, and inch is multiplied by 2.54. If no branch matches, the field keeps its
                // value from the previous click, or 0 on the first click.
                if (a1kenarunit=="cm")
                {
                    akenar1 = Convert.ToDouble(entrya1kenar.Text);
                }
                if (a1kenarunit == "mm")
                {
                    akenar1 = Convert.ToDouble(entrya1kenar.Text)/10;
                }
                if (a1kenarunit == "m")
                {
                    akenar1 = Convert.ToDouble(entrya1kenar.Text) * 100;
                }
                if (a1kenarunit == "inch")
                {
                    akenar1 = Convert.ToDouble(entrya1kenar.Text) *  2.54;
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
                // The flow is converted to cubic metres per second; for example, 3600 m3/h gives 1
                // m3/s.
                if (debiunit == "m3/h")
                {
                    debi = Convert.ToDouble(entrydebi.Text) /3600;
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
                    debi = Convert.ToDouble(entrydebi.Text) /2118.88;
                }

                boy = Convert.ToDouble(entryl.Text);
                // A zero length is replaced by 0.00001 so the angle formula below does not divide
                // by zero. This happens before unit conversion, so the tiny value is scaled as
                // well.
                if (boy==0)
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
                // Clearing the result first matters, because the unit branches below append with
                // += rather than assign.
                entrykayip.Text = null;
                A1 = akenar1 * bkenar1;
                U1 = 2 * (akenar1 + bkenar1);
                // Hydraulic diameter is 4A/U. For example, 50 × 30 cm gives 1500 / 160 × 4 = 37.5
                // cm.
                Dh1 = 4 * A1 / U1;
                // Equivalent diameter 1.265 × (a³b³/(a+b))^0.2. For 50 × 30 cm this gives about
                // 42.4 cm, so Dort1 is about (37.5 + 42.4) / 2 ≈ 39.9 cm.
                Des1 = 1.265 * Math.Pow((Math.Pow(akenar1, 3) * Math.Pow(bkenar1, 3) / (akenar1 + bkenar1)), 0.2);
                Dort1 = (Dh1 + Des1) / 2;
                // Dort is divided by 100 to give metres, so Aes is in m² and Vort, which is
                // debi/Aes, is in m/s.
                Aes1 = Math.PI * Math.Pow(Dort1 / 100, 2) / 4;
                Vort1 = debi / Aes1;
                A2 = akenar2 * bkenar2;
                U2 = 2 * (akenar2 + bkenar2);
                Dh2 = 4 * A2 / U2;
                Des2 = 1.265 * Math.Pow((Math.Pow(akenar2, 3) * Math.Pow(bkenar2, 3) / (akenar2 + bkenar2)), 0.2);
                Dort2 = (Dh2 + Des2) / 2;
                Aes2 = Math.PI * Math.Pow(Dort2 / 100, 2) / 4;
                Vort2 = debi / Aes2;
                // Ratio of inlet to outlet equivalent area; it is greater than 1 when the outlet
                // is smaller.
                Alanoran = Aes1 / Aes2;
                // Included taper angle in degrees: twice the arctangent of the radius change over
                // the length. Equal diameters give 0°, and a zero length, replaced by the tiny
                // value, gives close to 180°.
                Alfa = 2 * (Math.Atan((Dort1 - Dort2) / (2 * boy))*180/Math.PI);
                // Class8reducer receives the area ratio and angle, and its surkat value is used as
                // the loss coefficient.
                Class8reducer cs = new Class8reducer(Alanoran,Alfa);
                Surkat = cs.surkat;
                
                // The loss uses the outlet velocity Vort2, so it scales with the square of the
                // flow through the smaller section.
                kayip = Surkat * 1.18 * Math.Pow(Vort2, 2) / 2;
                // Area ratios above 10 show the error marker instead of a number.
                if (Alanoran>10)
                {
                    entrykayip.Text = "!VALUES?";
                }
                else
                {
                    // The Pa result is divided by 9.8 for mmWG or by 249.1 for inchWG, and rounded
                    // to two decimals. An unrecognised unit leaves the box empty.
                    if (kayipunit == "Pa")
                    {
                        entrykayip.Text += Math.Round(kayip,2);
                    }
                    if (kayipunit == "mmWG")
                    {
                        entrykayip.Text += Math.Round(kayip/9.8,2);
                    }
                    if (kayipunit == "inchWG")
                    {
                        entrykayip.Text += Math.Round(kayip/249.1,2);
                    }
                }
            }
            catch
            {
                entrykayip.Text = "!VALUES?";
            }
        }
        void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The handler reformats the entry that raised it, so it can be shared by all numeric
            // entries.
            Entry entry = sender as Entry;

            // Only non-empty whole numbers are reformatted. The N0 format inserts group separators;
            // text with a decimal separator is left as typed.
            if (e.NewTextValue != null & e.NewTextValue != "")
            {
                double val;
                if (double.TryParse(e.NewTextValue, out val) && !e.NewTextValue.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
                {
                    entry.Text = String.Format("{0:N0}", val);
                }
            }


        }
    }
}
