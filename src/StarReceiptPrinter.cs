using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;

namespace TeldaTia
{
    /// <summary>
    /// Receipt Printer (The Default Printer).
    /// </summary>
    public class StarReceiptPrinter
    {
        /// <summary>
        /// Print The Receipt's Text; True When It Was Sent To The Printer.
        /// </summary>
        public bool PrintHtmlReceipt(string sHtmlReceipt)
        {
            string sText = Regex.Replace(Regex.Replace(sHtmlReceipt, @"<style>.*?</style>|<br/>|</tr>|</div>", "\n"), "<[^>]*>", "");
            try
            {
                using (PrintDocument Receipt = new PrintDocument())
                using (Font ReceiptFont = new Font("Courier New", 9F))
                {
                    Receipt.PrintPage += (sender, e) => e.Graphics.DrawString(sText, ReceiptFont, Brushes.Black, e.MarginBounds);
                    Receipt.Print();
                }
                return true;
            }
            catch (InvalidPrinterException)
            {
                return false;
            }
        }
    }
}
