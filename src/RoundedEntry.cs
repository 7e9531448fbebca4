/*
 * Subclasses the Xamarin.Forms Entry, adding only an empty parameterless constructor.
 */
using Xamarin.Forms;

namespace DuctCalculation20201219
{
    public class RoundedEntry : Entry
    {
        
        public RoundedEntry()
        {

        }
    }
}
