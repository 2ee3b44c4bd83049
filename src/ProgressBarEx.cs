using System.Drawing;
using System.Windows.Forms;

namespace TeldaTia
{
    /// <summary>
    /// Page Load Progress Bar Of The 525 x 290 Consent Card Entry Page.
    /// </summary>
    public class ProgressBarEx : ProgressBar
    {
        public ProgressBarEx()
        {
            Name = "ProgressBar";
            Location = new Point(62, 135);
            Size = new Size(400, 20);
            Style = ProgressBarStyle.Continuous;
            Maximum = 10000;
            Value = 1;
        }
    }
}
