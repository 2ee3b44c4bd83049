/*
 * Builds a panel holding an "Email:" label and a text box. The caller places PanelControl's panel
 * on a form and reads or sets the address through Email, which passes straight to the text box.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TeldaTia
{
    /// <summary>
    /// Receipt Email Address Panel, Along The Bottom Of The Receipt Form.
    /// </summary>
    public class EmailBox
    {
        private Panel EmailPanel;
        private TextBox EmailText;

        public EmailBox()
        {
            Label EmailLabel = new Label();
            EmailLabel.Text = "Email:";
            EmailLabel.ForeColor = Color.Black;
            EmailLabel.Location = new Point(0, 6);
            EmailLabel.Size = new Size(45, 20);
            EmailText = new TextBox();
            EmailText.Name = "EmailAddress";
            // The box starts at x = 45, where the 45-wide label ends, and its 240 width ends at
            // 285, inside the 290-wide panel.
            EmailText.Location = new Point(45, 3);
            EmailText.Size = new Size(240, 24);
            EmailPanel = new Panel();
            EmailPanel.Name = "EmailPanel";
            EmailPanel.Location = new Point(10, 560);
            EmailPanel.Size = new Size(290, 30);
            EmailPanel.Controls.Add(EmailLabel);
            EmailPanel.Controls.Add(EmailText);
        }

        public Panel PanelControl()
        {
            return EmailPanel;
        }

        public string Email
        {
            get { return EmailText.Text; }
            set { EmailText.Text = value; }
        }
    }
}
