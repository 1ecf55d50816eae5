// Replacement for the maker's Exsense library, which cannot be had here: the licence and
// software types, and the web pages opened in the system's browser.
using System;
using System.Diagnostics;

namespace Exsense
{
    public enum ExsenseLicense
    {
        Freeware
    }

    public enum ExsenseSoftwareType
    {
        Freeware
    }

    public static class ExsenseInternet
    {
        // The maker's web site, which every page address starts with.
        public const string WebSite = "http://www.exsense.com/";

        public static void ExsenseWebSite()
        {
            OpenInBrowser(WebSite);
        }

        public static void ExsenseSoftwaresPages(ExsenseSoftwareType type, string page)
        {
            OpenInBrowser(WebSite + "softwares/" + type.ToString().ToLowerInvariant() + "/" + page);
        }

        private static void OpenInBrowser(string address)
        {
            // Mono's Process.Start of an address fails with "Cannot find the specified file", so
            // on Unix the address goes to xdg-open, the desktop's opener, which honours $BROWSER.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + address + "\"");
            else
                Process.Start(address);
        }
    }
}
