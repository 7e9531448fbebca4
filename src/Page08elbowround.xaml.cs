/*
 * Calculates the pressure loss through a round duct elbow from a diameter, an airflow and an angle
 * entered on a Xamarin.Forms page. The constructor sets the picker titles and unit fields from the
 * unit-system string passed in, and the three picker handlers replace those fields when the user
 * picks a unit. On the calculate click, the inputs are converted to centimetres and cubic metres
 * per second, velocity and a Reynolds-style figure are derived, three helper classes produce a
 * coefficient, and the loss is written out in the chosen pressure unit. Entry_TextChanged
 * reformats whole numbers as they are typed.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace DuctCalculation20201219
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Page08elbowround : ContentPage
    {
        /// <summary>
        /// These unit names are compared against fixed strings in hesap_Clicked; the constructor
        /// sets them and the picker handlers overwrite them.
        /// </summary>
        public string capunit;
        public string debiunit;
        public string kayipunit;
        public string Unit;

        /// <summary>
        /// Aci starts at 90 and the loss is multiplied by Aci/90, so the entered value scales the
        /// result linearly.
        /// </summary>
        public double Aci;
        public double AA;
        public double akenari;
        public double bkenari;
        public double R;
        public double R1;
        public double R2;
        public double R3;

        public double CO;   //CAPORAN FORMULU HESABI ICI
        public double CO1;
        public double CO2;

        public double KO; //KAPAMA ORANI FORMULU HESABI ICI
        public double KO1;
        public double KO2;


        public double T1;
        public double T2;
        public double T3;
        public double T4;
        public double Surkat;
        public double Dd;
        public double A;
        public double debi;
        public double Vort;
        public double kayip;
        public double Re;


        public Page08elbowround(string unit)
        {
            InitializeComponent();
            yuvarlakdirsek.Source = ImageSource.FromResource("DuctCalculation20201219.images.yuvarlakdirsek.png");



            Unit = unit;


            // Only these three unit strings are recognised; for any other value the picker titles
            // are left unchanged and the unit fields stay null until a picker selection sets them.
            if (Unit == "SI METRIC-cm")
            {
                capunitpicker.Title = "cm";
                debiunitpicker.Title = "m3/h";
                kayipunitpicker.Title = "Pa";

                capunit = "cm";
                debiunit = "m3/h";
                kayipunit = "Pa";
            }
            if (Unit == "SI METRIC-mm")
            {
                capunitpicker.Title = "mm";
                debiunitpicker.Title = "m3/h";
                kayipunitpicker.Title = "Pa";
                capunit = "mm";
                debiunit = "m3/h";
                kayipunit = "Pa";

            }
            if (Unit == "US - inch")
            {
                capunitpicker.Title = "inch";
                debiunitpicker.Title = "cfm";
                kayipunitpicker.Title = "inchWG";
                capunit = "inch";
                debiunit = "cfm";
                kayipunit = "inchWG";

            }



            Aci = 90;
            // Appends to any text the entry already holds rather than replacing it.
            entryaci.Text += Aci.ToString();
        }


        private void capunitpicker_SelectedIndexChanged(object sender, EventArgs e) //BU METOT BIRIM SECİLDİGİ ZAMAN CALISIYOR
        {
            var picker = (Picker)sender;
            // Stores the chosen item's text, so the picker's item strings must match the ones
            // tested in hesap_Clicked exactly.
            capunit = picker.Items[picker.SelectedIndex];
        }
        private void debiunitpicker_SelectedIndexChanged(object sender, EventArgs e) //BU METOT BIRIM SECİLDİGİ ZAMAN CALISIYOR
        {
            var picker = (Picker)sender;
            debiunit = picker.Items[picker.SelectedIndex];
        }
        private void kayipunitpicker_SelectedIndexChanged(object sender, EventArgs e) //BU METOT BIRIM SECİLDİGİ ZAMAN CALISIYOR
        {
            var picker = (Picker)sender;
            kayipunit = picker.Items[picker.SelectedIndex];
        }
        private void hesap_Clicked(object sender, EventArgs e) //HESAP DUGMESINE TIKLAYINCA BU METOT CALISIYOR
        {

            try
            {


                //METRIC HESAP BIREBIR ISE 2 ONDALUK SAYI.

                if (capunit == "cm")
                {
                    // The diameter is normalised to centimetres, e.g. 200 mm becomes 20; if
                    // capunit matches no branch, Dd keeps its value from the previous click.
                    Dd = Convert.ToDouble(enterycap.Text);
                }
                if (capunit == "mm")
                {
                    Dd = Convert.ToDouble(enterycap.Text) / 10;
                }
                if (capunit == "m")
                {
                    Dd = Convert.ToDouble(enterycap.Text) * 100;
                }

                if (capunit == "inch")
                {
                    Dd = Convert.ToDouble(enterycap.Text) * 2.54;
                }



                // The airflow is normalised to cubic metres per second, e.g. 1000 m3/h becomes
                // about 0.2778.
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

                Aci = Convert.ToDouble(entryaci.Text);

                // KO and CO are reset to 1 on every click and passed unchanged to the helper
                // classes below.
                KO = 1;
                CO = 1;

                // The old result is cleared before computing; a failed parse above shows
                // "!VALUES?" instead.
                entrykayip.Text = null;

                // A is the cross-section in square metres, with Dd converted from centimetres: Dd
                // 20 gives 0.2 m and A of about 0.03142, so 0.2778 m3/s yields a Vort of about
                // 8.84 m/s.
                A = (Math.Pow(Dd / 100, 2) * Math.PI) / 4;
                Vort = (debi / A);

                // With Dd 20 and Vort 8.84, this rounds 8.84 × 0.2 × 10^6 / 15 to about 117,893.
                Re = Math.Round((Vort * (Dd / 100)) * Math.Pow(10, 6) / 15);



                // A new helper is built on every click and only its public fields are read;
                // Class6surkat takes the outputs of the first two helpers together with KO, CO and
                // Re.
                Class4kenaroran hesapKO = new Class4kenaroran(KO);
                KO1 = hesapKO.kO1;
                KO2 = hesapKO.kO2;

                Class5caporan hesapCO = new Class5caporan(CO);
                CO1 = hesapCO.cO1;
                CO2 = hesapCO.cO2;

                Class6surkat hesapS = new Class6surkat(KO1, KO2, CO1, CO2, KO, CO, Re);
                Surkat = hesapS.surkat;

               
                // The result is in pascals before conversion; an Aci of 45 halves it compared with
                // 90.
                kayip = Surkat * 1.18 * Math.Pow(Vort, 2) * (Aci / 90) / 2;

                // At most one branch matches: mmWG divides by 9.8 and inchWG by 249.1, each
                // rounded to two decimals. If kayipunit matches none, the output stays empty.
                if (kayipunit == "Pa")
                {
                    entrykayip.Text += Math.Round(kayip, 2).ToString();

                        }
                if (kayipunit == "mmWG")
                {
                    entrykayip.Text += Math.Round(kayip / 9.8, 2).ToString();

                }

                if (kayipunit == "inchWG")
                {
                    entrykayip.Text += Math.Round(kayip / 249.1, 2).ToString();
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



            if (e.NewTextValue != null & e.NewTextValue != "")

            {

                double entrystr;

                // Text is reformatted only if it parses and contains no decimal separator for the
                // current culture, so "1500" becomes "1,500" in an English culture while "12.5" is
                // left as typed.
                if (double.TryParse(e.NewTextValue, out entrystr) && !e.NewTextValue.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
                {
                    // A whole number is reformatted with N0, which inserts group separators; the
                    // calculation parses this reformatted text. Decimals are left as typed.
                    entry.Text = string.Format("{0:N0}", entrystr);
                }

            }

        }

    }
}
