// Stand-in for the phone: does what the phone's start does, then shows the top screen as text and
// reads the user's commands from standard input.
using System;

namespace DuctCalculation20201219.Stubs
{
    static class Program
    {
        static void Main()
        {
            var phone = new Phone();
            Console.WriteLine("Commands: tap H, type H TEXT, pick H ITEM, toggle H, back, quit (H: a view's [name] or number)");
            Console.Write(phone.Show());
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (Console.IsInputRedirected)
                {
                    Console.WriteLine("> " + line);
                }
                try
                {
                    if (!phone.Do(line))
                    {
                        break;
                    }
                }
                catch (Exception error) when (error is ArgumentException || error is InvalidCastException)
                {
                    Console.WriteLine("? " + error.Message);
                    continue;
                }
                Console.Write(phone.Show());
                foreach (var alert in phone.Alerts)
                {
                    Console.WriteLine("ALERT " + alert);
                }
                phone.Alerts.Clear();
            }
        }
    }
}
