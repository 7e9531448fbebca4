/*
 * Builds the elbow pressure-drop page in code: a 21-row, 10-column grid holding an image area,
 * vane-dimension inputs, a vane-count picker, duct inputs, a CALCULATE button and a result row.
 * Helpers give captions, numeric entries and unit pickers one look, and AddToGrid places each
 * view.
 */
using System;
using Xamarin.Forms;

namespace DuctCalculation20201219
{
    public partial class Page07elbowrec : ContentPage
    {
        /// <summary>
        /// The 0.03-star rows are thin spacers, so controls sit on odd rows 7 to 19; all four
        /// images share the same 4-by-5 cell block, so later-added ones draw over earlier ones.
        /// </summary>
        private void InitializeComponent()
        {
            var grid = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0
            };

            GridLength[] rowHeights =
            {
                new GridLength(12), GridLength.Auto, Star(1), Star(1), Star(1), Star(1), Star(0.03),
                Star(1), Star(0.03), Star(1), Star(0.03), Star(1), Star(0.03), Star(1),
                Star(0.03), Star(1), Star(0.03), Star(1.1), Star(0.03), Star(1), new GridLength(30)
            };
            foreach (var height in rowHeights)
            {
                grid.RowDefinitions.Add(new RowDefinition { Height = height });
            }

            GridLength[] columnWidths =
            {
                new GridLength(15), Star(2), Star(2), Star(1), Star(0.2),
                Star(2), Star(0.5), Star(2.0), Star(2.5), new GridLength(15)
            };
            foreach (var width in columnWidths)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = width });
            }

            var topBorder = new BoxView { BackgroundColor = Color.LightGoldenrodYellow, VerticalOptions = LayoutOptions.Start };
            AddToGrid(grid, topBorder, 0, 0, columnSpan: 10);

            var leftBorder = new BoxView { BackgroundColor = Color.LightGoldenrodYellow, HorizontalOptions = LayoutOptions.Start, WidthRequest = 10 };
            AddToGrid(grid, leftBorder, 0, 0, rowSpan: 21);

            var bottomBorder = new BoxView { BackgroundColor = Color.LightGoldenrodYellow, VerticalOptions = LayoutOptions.End, HeightRequest = 28 };
            AddToGrid(grid, bottomBorder, 20, 0, columnSpan: 10);

            var rightBorder = new BoxView { BackgroundColor = Color.LightGoldenrodYellow, HorizontalOptions = LayoutOptions.End, WidthRequest = 10 };
            AddToGrid(grid, rightBorder, 0, 9, rowSpan: 21);

            var title = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                FontAttributes = FontAttributes.Bold,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = Device.GetNamedSize(NamedSize.Title, typeof(Label)),
                Text = "ELBOW PRESURE DROP"
            };
            AddToGrid(grid, title, 1, 1, columnSpan: 8);

            var credit = new Label
            {
                Text = "by Alex Sample",
                HorizontalTextAlignment = TextAlignment.End,
                FontAttributes = FontAttributes.Italic,
                VerticalTextAlignment = TextAlignment.Start,
                TextColor = Color.Gray,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                Margin = new Thickness(0, 2, 1, 0)
            };
            AddToGrid(grid, credit, 20, 0, columnSpan: 9);

            kanatsizdirsek = new Image();
            AddToGrid(grid, kanatsizdirsek, 2, 1, 4, 5);
            kanatlidirsekbir = new Image();
            AddToGrid(grid, kanatlidirsekbir, 2, 1, 4, 5);
            kanatlidirsekiki = new Image();
            AddToGrid(grid, kanatlidirsekiki, 2, 1, 4, 5);
            kanatlidirsekuc = new Image();
            AddToGrid(grid, kanatlidirsekuc, 2, 1, 4, 5);

            kanata = CreateCaptionLabel("a", LayoutOptions.End);
            AddToGrid(grid, kanata, 2, 6);
            entrya = CreateValueEntry("", 90);
            AddToGrid(grid, entrya, 2, 7);
            kanataunitpicker = CreateUnitPicker(kanataunitpicker_SelectedIndexChanged, "cm", "mm", "m", "inch");
            AddToGrid(grid, kanataunitpicker, 2, 8);

            kanatb = CreateCaptionLabel("b", LayoutOptions.End);
            AddToGrid(grid, kanatb, 3, 6);
            entryb = CreateValueEntry("", 90);
            AddToGrid(grid, entryb, 3, 7);
            kanatbunitpicker = CreateUnitPicker(kanatbunitpicker_SelectedIndexChanged, "cm", "mm", "m", "inch");
            AddToGrid(grid, kanatbunitpicker, 3, 8);

            kanatc = CreateCaptionLabel("c", LayoutOptions.End);
            AddToGrid(grid, kanatc, 4, 6);
            entryc = CreateValueEntry("", 90);
            AddToGrid(grid, entryc, 4, 7);
            kanatcunitpicker = CreateUnitPicker(kanatcunitpicker_SelectedIndexChanged, "cm", "mm", "m", "inch");
            AddToGrid(grid, kanatcunitpicker, 4, 8);

            kanatd = CreateCaptionLabel("d", LayoutOptions.End);
            AddToGrid(grid, kanatd, 5, 6);
            entryd = CreateValueEntry("", 90);
            AddToGrid(grid, entryd, 5, 7);
            kanatdunitpicker = CreateUnitPicker(kanatdunitpicker_SelectedIndexChanged, "cm", "mm", "m", "inch");
            AddToGrid(grid, kanatdunitpicker, 5, 8);

            var vanePicker = new Picker { Title = "SELECT TO NUMBER OF VANES" };
            vanePicker.SelectedIndexChanged += Picker_SelectedIndexChanged;
            vanePicker.Items.Add("0");
            vanePicker.Items.Add("1");
            vanePicker.Items.Add("2");
            vanePicker.Items.Add("3");
            AddToGrid(grid, vanePicker, 7, 1, columnSpan: 6);

            entryaci = CreateValueEntry(null, 90);
            AddToGrid(grid, entryaci, 7, 7);

            aci = CreateCaptionLabel("°Angle", LayoutOptions.Start);
            AddToGrid(grid, aci, 7, 8);

            var aDimensionLabel = CreateCaptionLabel("A Dimension", LayoutOptions.Start);
            AddToGrid(grid, aDimensionLabel, 9, 1, columnSpan: 3);
            entryakenar = CreateValueEntry("", 115);
            entryakenar.TextChanged += Entry_TextChanged;
            AddToGrid(grid, entryakenar, 9, 5, columnSpan: 3);
            akenarunitpicker = CreateUnitPicker(akenarunitpicker_SelectedIndexChanged, "cm", "mm", "m", "inch");
            AddToGrid(grid, akenarunitpicker, 9, 8);

            var bDimensionLabel = CreateCaptionLabel("B Dimension", LayoutOptions.Start);
            AddToGrid(grid, bDimensionLabel, 11, 1, columnSpan: 3);
            entrybkenar = CreateValueEntry("", 115);
            entrybkenar.TextChanged += Entry_TextChanged;
            AddToGrid(grid, entrybkenar, 11, 5, columnSpan: 3);
            bkenarunitpicker = CreateUnitPicker(bkenarunitpicker_SelectedIndexChanged, "cm", "mm", "m", "inch");
            AddToGrid(grid, bkenarunitpicker, 11, 8);

            var radiusLabel = CreateCaptionLabel("R Radius", LayoutOptions.Start);
            AddToGrid(grid, radiusLabel, 13, 1, columnSpan: 3);
            entryr = CreateValueEntry("", 115);
            entryr.TextChanged += Entry_TextChanged;
            AddToGrid(grid, entryr, 13, 5, columnSpan: 3);
            radiusunitpicker = CreateUnitPicker(radiusunitpicker_SelectedIndexChanged, "cm", "mm", "m", "inch");
            AddToGrid(grid, radiusunitpicker, 13, 8);

            var airFlowLabel = CreateCaptionLabel("Air Flow Mass", LayoutOptions.Start);
            AddToGrid(grid, airFlowLabel, 15, 1, columnSpan: 3);
            entrydebi = CreateValueEntry("", 115);
            entrydebi.TextChanged += Entry_TextChanged;
            AddToGrid(grid, entrydebi, 15, 5, columnSpan: 3);
            debiunitpicker = CreateUnitPicker(debiunitpicker_SelectedIndexChanged, "m3/h", "m3/s", "l/m", "l/s", "cfm");
            AddToGrid(grid, debiunitpicker, 15, 8);

            hesap = new Button
            {
                Text = "CALCULATE",
                FontAttributes = FontAttributes.Bold
            };
            hesap.Clicked += hesap_Clicked;
            AddToGrid(grid, hesap, 17, 1, columnSpan: 8);

            var pressureDropLabel = CreateCaptionLabel("Pressure Drop", LayoutOptions.Start);
            AddToGrid(grid, pressureDropLabel, 19, 1, columnSpan: 3);
            entrykayip = CreateValueEntry("", 115);
            AddToGrid(grid, entrykayip, 19, 5, columnSpan: 3);
            kayipunitpicker = CreateUnitPicker(kayipunitpicker_SelectedIndexChanged, "Pa", "mmWG", "inchWG");
            AddToGrid(grid, kayipunitpicker, 19, 8);

            Content = grid;
        }

        private static GridLength Star(double value)
        {
            return new GridLength(value, GridUnitType.Star);
        }

        /// <summary>
        /// Spans default to 1, so a plain call fills one cell.
        /// </summary>
        private static void AddToGrid(Grid grid, View view, int row, int column, int rowSpan = 1, int columnSpan = 1)
        {
            Grid.SetRow(view, row);
            Grid.SetColumn(view, column);
            Grid.SetRowSpan(view, rowSpan);
            Grid.SetColumnSpan(view, columnSpan);
            grid.Children.Add(view);
        }

        private static Label CreateCaptionLabel(string text, LayoutOptions horizontalOptions)
        {
            return new Label
            {
                Text = text,
                HorizontalOptions = horizontalOptions,
                VerticalOptions = LayoutOptions.Center,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label))
            };
        }

        private static RoundedEntry CreateValueEntry(string text, double width)
        {
            return new RoundedEntry
            {
                Text = text,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(RoundedEntry)),
                HorizontalOptions = LayoutOptions.End,
                HorizontalTextAlignment = TextAlignment.End,
                WidthRequest = width,
                Keyboard = Keyboard.Numeric
            };
        }

        /// <summary>
        /// Item order sets the index the handler sees, e.g. cm is 0 and inch is 3.
        /// </summary>
        private static Picker CreateUnitPicker(EventHandler selectedIndexChanged, params string[] units)
        {
            var picker = new Picker
            {
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Picker))
            };
            picker.SelectedIndexChanged += selectedIndexChanged;
            foreach (var unit in units)
            {
                picker.Items.Add(unit);
            }
            return picker;
        }
    }
}
