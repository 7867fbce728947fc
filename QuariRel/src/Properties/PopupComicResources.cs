/*
 * The add-on's database scripts, Upgrade and CreateSP, read as strings from the embedded resource
 * set PopupComic.Properties.Resources: Upgrade.sql and CreateSP.sql beside this file, embedded
 * through PopupComicResources.resx.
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
