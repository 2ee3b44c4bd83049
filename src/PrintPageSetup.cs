using Microsoft.Win32;

namespace TeldaTia
{
    public class PrintPageSetup
    {
        /// <summary>
        /// Clear The Browser's Print Header And Footer Settings.
        /// </summary>
        public void ClearBrowserPrintHeaderAndFooter()
        {
            using (RegistryKey PageSetup = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\PageSetup"))
            {
                PageSetup.SetValue("header", "");
                PageSetup.SetValue("footer", "");
            }
        }
    }
}
