// Stand-in for the phone's screen and the user's finger: starts the app as a phone does, shows the
// top screen as text and sets views as a touch does, so that the same events fire.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DuctCalculation20201219.Stubs
{
    public class Phone
    {
        public App App { get; }

        /// <summary>
        /// Alerts the pages raised, as "title: message [accept/cancel]"; the user answers each with
        /// its accept button.
        /// </summary>
        public List<string> Alerts { get; } = new List<string>();

        public Phone()
        {
            // The phone's locale: numbers as "3,600.5".
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Device.PlatformServices = new PhonePlatformServices();
            DependencyService.Register<ISystemResourcesProvider, PhoneSystemResources>();
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) =>
            {
                if (Application.Current != App)
                {
                    return;
                }
                Alerts.Add($"{alert.Title}: {alert.Message} [{alert.Accept}/{alert.Cancel}]");
                alert.Result.TrySetResult(true);
            });
            App = new App();
        }

        public Page Top => App.MainPage.Navigation.ModalStack.LastOrDefault() ?? App.MainPage;

        /// <summary>
        /// The visible labels, entries, pickers, switches and buttons of the top screen in the order
        /// of the page, each with its handle: the page field that holds it, else its number.
        /// </summary>
        public List<KeyValuePair<string, View>> Views()
        {
            var page = Top;
            // A platform shows a page by enabling it, and only then are its alerts sent.
            typeof(VisualElement).GetProperty("IsPlatformEnabled", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(page, true);
            var names = new Dictionary<Element, string>();
            foreach (var field in page.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.GetValue(page) is View view)
                {
                    names[view] = field.Name;
                }
            }
            var views = new List<KeyValuePair<string, View>>();
            Collect(page, names, views);
            return views;
        }

        static void Collect(Element element, Dictionary<Element, string> names, List<KeyValuePair<string, View>> views)
        {
            if (element is VisualElement visual && !visual.IsVisible)
            {
                return;
            }
            if (element is Label || element is Entry || element is Picker || element is Switch || element is Button || element is ImageButton)
            {
                views.Add(new KeyValuePair<string, View>(names.TryGetValue(element, out var name) ? name : (views.Count + 1).ToString(), (View)element));
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                Collect(child, names, views);
            }
        }

        public string Show()
        {
            var screen = new StringBuilder($"=== {Top.GetType().Name} ===\n");
            var views = Views();
            for (int i = 0; i < views.Count; i++)
            {
                screen.AppendLine($"{i + 1,3} {Describe(views[i].Key, views[i].Value)}");
            }
            return screen.ToString();
        }

        static string Describe(string handle, View view)
        {
            switch (view)
            {
                case Label label:
                    return label.Text?.Replace('\n', ' ');
                case Entry entry:
                    return $"[{handle}] entry: {entry.Text}";
                case Picker picker:
                    var value = picker.SelectedIndex >= 0 ? picker.Items[picker.SelectedIndex] : $"({picker.Title})";
                    return $"[{handle}] picker: {value}   items: {string.Join(" | ", picker.Items)}";
                case Switch toggle:
                    return $"[{handle}] switch: {(toggle.IsToggled ? "on" : "off")}";
                case Button button:
                    return $"[{handle}] button: {button.Text}";
                default:
                    return $"[{handle}] picture button";
            }
        }

        /// <summary>
        /// A view of the top screen by its name or its number on the screen.
        /// </summary>
        public View Find(string handle)
        {
            var views = Views();
            if (int.TryParse(handle, out int number) && number >= 1 && number <= views.Count)
            {
                return views[number - 1].Value;
            }
            var found = views.FirstOrDefault(v => v.Key == handle).Value;
            return found ?? throw new ArgumentException($"no view '{handle}' on this screen");
        }

        /// <summary>
        /// The text of an entry, as the user reads it.
        /// </summary>
        public string Text(string handle) => ((Entry)Find(handle)).Text;

        public void Tap(string handle)
        {
            switch (Find(handle))
            {
                case Button button:
                    button.SendClicked();
                    break;
                case ImageButton imageButton:
                    imageButton.SendClicked();
                    break;
                default:
                    throw new ArgumentException($"'{handle}' is not a button");
            }
        }

        public void Type(string handle, string text) => ((Entry)Find(handle)).Text = text;

        public void Pick(string handle, string item)
        {
            var picker = (Picker)Find(handle);
            int index = picker.Items.IndexOf(item);
            picker.SelectedIndex = index >= 0 ? index : throw new ArgumentException($"'{item}' is not an item of '{handle}'");
        }

        public void Toggle(string handle)
        {
            var toggle = (Switch)Find(handle);
            toggle.IsToggled = !toggle.IsToggled;
        }

        /// <summary>
        /// The phone's back button: closes the top screen; on the first screen it closes the app and
        /// returns false.
        /// </summary>
        public bool Back()
        {
            if (Top == App.MainPage)
            {
                return false;
            }
            App.MainPage.Navigation.PopModalAsync();
            return true;
        }

        /// <summary>
        /// Runs one typed command: tap H, type H TEXT, pick H ITEM, toggle H, back or quit. Returns
        /// false when the app closes.
        /// </summary>
        public bool Do(string command)
        {
            var words = command.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            string Word(int i) => i < words.Length ? words[i] : throw new ArgumentException($"'{words[0]}' needs more words");
            switch (words.FirstOrDefault())
            {
                case null:
                    return true;
                case "quit":
                    return false;
                case "back":
                    return Back();
                case "tap":
                    Tap(Word(1));
                    return true;
                case "type":
                    Type(Word(1), words.Length > 2 ? words[2] : "");
                    return true;
                case "pick":
                    Pick(Word(1), Word(2));
                    return true;
                case "toggle":
                    Toggle(Word(1));
                    return true;
                default:
                    throw new ArgumentException($"unknown command '{words[0]}'");
            }
        }
    }
}
