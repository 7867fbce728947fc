/*
 * This till: its number and whether this machine is a known one (its MAC address listed in
 * xtp.ini in the data folder).
 */
using System;
using System.IO;
using System.Linq;

namespace CustomControls
{
    public static class Locals
    {
        public static int TillNumber = 1;

        public static bool IsKnownMacAddress(string macAddress)
        {
            Func<string, string> plain = s => new string(s.Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant();
            string file = Path.Combine(Defaults.AppDataFolder, "xtp.ini");
            if (string.IsNullOrEmpty(macAddress) || !File.Exists(file))
                return false;
            return File.ReadAllLines(file).Any(line => plain(line) == plain(macAddress));
        }
    }
}
