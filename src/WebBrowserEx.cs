using System.Windows.Forms;

namespace CustomWebBrowser
{
    /// <summary>
    /// The Form's Web Browser.
    /// </summary>
    public class WebBrowserEx : WebBrowser
    {
    }
}
