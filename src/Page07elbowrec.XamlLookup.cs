/*
 * Loads the page's layout from its XAML markup, then links each named element of that markup to a
 * field of the page, so the rest of the class can reach the images, labels, entries, pickers and
 * button directly. The load must come before every lookup, because names only enter the page's
 * name scope while the markup is parsed. Most inputs pair a RoundedEntry with a Picker next to it.
 * The sequence ends with the button, then the entrykayip and kayipunitpicker pair.
 */
using Xamarin.Forms.Xaml;

namespace DuctCalculation20201219
{
    using Xamarin.Forms;
    public partial class Page07elbowrec : ContentPage
    {
        /// <summary>
        /// Builds the page at runtime. It first parses the markup into this page's visual tree,
        /// then fills the fields by name in a fixed sequence.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void __InitComponentRuntime() {
            // Parses the XAML tied to Page07elbowrec and adds its elements to this page. The name
            // lookups below only work after this call has run.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(Page07elbowrec));
            // Each lookup searches the page's name scope for the given string and returns the
            // element as the requested control type. The string must match the x:Name in the
            // markup exactly, including case.
            kanatsizdirsek = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Image>(this, "kanatsizdirsek");
            kanatlidirsekbir = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Image>(this, "kanatlidirsekbir");
            kanatlidirsekiki = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Image>(this, "kanatlidirsekiki");
            kanatlidirsekuc = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Image>(this, "kanatlidirsekuc");
            kanata = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "kanata");
            // The entries use the app's own RoundedEntry type, so the element with this name in
            // the markup must be a RoundedEntry for the lookup to fill this field.
            entrya = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::DuctCalculation20201219.RoundedEntry>(this, "entrya");
            kanataunitpicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "kanataunitpicker");
            kanatb = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "kanatb");
            entryb = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::DuctCalculation20201219.RoundedEntry>(this, "entryb");
            kanatbunitpicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "kanatbunitpicker");
            kanatc = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "kanatc");
            entryc = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::DuctCalculation20201219.RoundedEntry>(this, "entryc");
            kanatcunitpicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "kanatcunitpicker");
            kanatd = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "kanatd");
            entryd = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::DuctCalculation20201219.RoundedEntry>(this, "entryd");
            kanatdunitpicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "kanatdunitpicker");
            // entryaci is looked up before its label aci and has no picker of its own, unlike the
            // entries around it.
            entryaci = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::DuctCalculation20201219.RoundedEntry>(this, "entryaci");
            aci = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "aci");
            entryakenar = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::DuctCalculation20201219.RoundedEntry>(this, "entryakenar");
            akenarunitpicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "akenarunitpicker");
            entrybkenar = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::DuctCalculation20201219.RoundedEntry>(this, "entrybkenar");
            bkenarunitpicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "bkenarunitpicker");
            entryr = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::DuctCalculation20201219.RoundedEntry>(this, "entryr");
            radiusunitpicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "radiusunitpicker");
            entrydebi = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::DuctCalculation20201219.RoundedEntry>(this, "entrydebi");
            debiunitpicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "debiunitpicker");
            // hesap is the only Button looked up in this method.
            hesap = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Button>(this, "hesap");
            entrykayip = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::DuctCalculation20201219.RoundedEntry>(this, "entrykayip");
            kayipunitpicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "kayipunitpicker");
        }
    }
}
