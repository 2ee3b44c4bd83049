/*
 * Builds a 75 by 30 flat button centred iOffset pixels right of the form's centre line, 40 pixels
 * above the form's bottom, and wires in the given click handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TeldaTia
{
    /// <summary>
    /// Button Along The Bottom Of A Form, Offset From The Form's Centre.
    /// </summary>
    public class ButtonEx : Button
    {
        public ButtonEx(int iFormWidth, int iFormHeight, int iOffset, string sName, string sText, EventHandler ClickHandler)
        {
            Name = sName;
            Text = sText;
            Size = new Size(75, 30);
            // Width is already 75 here, so a form 400 wide with offset -50 gives x = 200 - 50 - 37
            // = 113.
            Location = new Point((iFormWidth / 2) + iOffset - (Width / 2), iFormHeight - 40);
            BackColor = Color.FromArgb(0x79, 0xB7, 0xE7);
            ForeColor = Color.White;
            Font = new Font("Segoe UI", 7.5F, FontStyle.Bold);
            FlatStyle = FlatStyle.Flat;
            Click += ClickHandler;
        }
    }
}
