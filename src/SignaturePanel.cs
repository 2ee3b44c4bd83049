using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace TeldaTia
{
    /// <summary>
    /// Signature Pad Signed With The Mouse, Over The Receipt.
    /// </summary>
    public class SignaturePanel
    {
        private Panel Pad;
        private Bitmap Signature;
        private Point LastPoint;
        private bool bCapture;

        public SignaturePanel()
        {
            Pad = new Panel();
            Pad.Name = "SignaturePanel";
            Pad.Location = new Point(25, 340);
            Pad.Size = new Size(550, 200);
            Pad.BackColor = Color.White;
            Pad.BorderStyle = BorderStyle.FixedSingle;
            Pad.Cursor = Cursors.Cross;
            Pad.Visible = false;
            Signature = new Bitmap(550, 200);
            Pad.Paint += (sender, e) => e.Graphics.DrawImage(Signature, 0, 0);
            Pad.MouseDown += (sender, e) => LastPoint = e.Location;
            Pad.MouseMove += Pad_MouseMove;
            // The handle is made on the UI thread, so InvokeIfRequired knows that thread from the start.
            IntPtr hPad = Pad.Handle;
            SignatureBase64 = "";
            Clear();
        }
        /// <summary>
        /// The Saved Signature As A Base 64 JPEG; Empty Until A Signature Is Saved.
        /// </summary>
        public string SignatureBase64 { get; set; }

        public Control SignaturePanelControl
        {
            get { return Pad; }
        }

        public bool Visible
        {
            get { return Pad.Visible; }
            set { Pad.Visible = value; }
        }

        public void InvokeIfRequired(MethodInvoker action)
        {
            TeldaTia.InvokeIfRequired.InvokeActionIfRequired(Pad, action);
        }
        /// <summary>
        /// Start Capturing The Signature.
        /// </summary>
        public void Activate()
        {
            bCapture = true;
            Pad.BringToFront();
            Pad.Focus();
        }
        /// <summary>
        /// Wipe The Pad.
        /// </summary>
        public void Clear()
        {
            using (Graphics Canvas = Graphics.FromImage(Signature))
            {
                Canvas.Clear(Color.White);
            }
            Pad.Invalidate();
        }
        /// <summary>
        /// Keep The Drawing As A Base 64 JPEG And Stop Capturing.
        /// </summary>
        public void Save()
        {
            using (MemoryStream Jpeg = new MemoryStream())
            {
                Signature.Save(Jpeg, ImageFormat.Jpeg);
                SignatureBase64 = Convert.ToBase64String(Jpeg.ToArray());
            }
            bCapture = false;
        }

        private void Pad_MouseMove(object sender, MouseEventArgs e)
        {
            if (bCapture && e.Button == MouseButtons.Left)
            {
                using (Graphics Canvas = Graphics.FromImage(Signature))
                using (Pen Ink = new Pen(Color.Black, 2F))
                {
                    Canvas.SmoothingMode = SmoothingMode.AntiAlias;
                    Canvas.DrawLine(Ink, LastPoint, e.Location);
                }
                LastPoint = e.Location;
                Pad.Invalidate();
            }
        }
    }
}
