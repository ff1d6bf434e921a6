using System;
using NationalInstruments.NortaRiaCapabilities.Internal;

namespace PrintCapabilities
{
    internal static class Program
    {
        // Prints the capabilities document of each product ID given on the command line.
        private static int Main(string[] args)
        {
            foreach (string arg in args)
            {
                try
                {
                    // An unknown product ID surfaces here as ArgumentException.
                    Console.WriteLine(CapabilitiesProvider.GetCapabilities(ulong.Parse(arg)));
                }
                catch (ArgumentException e)
                {
                    Console.Error.WriteLine(e.Message);
                    // The first refused ID ends the run with exit code 1, and later IDs are not
                    // printed.
                    return 1;
                }
            }

            return 0;
        }
    }
}
