/*
 * The add-on's database scripts, Upgrade and CreateSP, read as strings from the embedded resource
 * set PopupComic.Properties.Resources. The scripts are not part of the source; where the set is
 * not embedded, reading one throws MissingManifestResourceException, which RunDefault logs.
 */
using System.Resources;

namespace PopupComic.Properties
{
    internal static class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("PopupComic.Properties.Resources", typeof(Resources).Assembly);

        internal static string Upgrade => resourceMan.GetString("Upgrade");

        internal static string CreateSP => resourceMan.GetString("CreateSP");
    }
}
