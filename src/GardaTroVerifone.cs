using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace TeldaTia
{
    /// <summary>
    /// TeldaTia Verifone Unlock Workaround...
    /// </summary>
    class GardaTroVerifone
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GardaTroVerifone()
        {
        }
        /// <summary>
        /// Unlock Verifone If It Locks Up...
        /// </summary>
        public void Cancel()
        {
            // If Reset Fails...
            if (VerifoneReset() == false)
            {
                // Unlock Device...
                VerifoneUnlock();
            }
        }
        /// <summary>
        /// Reset The Verifone...
        /// </summary>
        private bool VerifoneReset()
        {
            // Reset Verifone.
            string sResponse = VerifoneRequest("https://localhost:8031/VerifoneSVC/service/GetCard?Option=10");
            // Reset counts as failed only when the reply holds this exact marker. The empty string
            // from a failed request counts as success, so no unlock is tried.
            if (sResponse.IndexOf("1|Emv Reader Locked") >= 0)
            {
                return false;
            }
            return true;
        }
        private bool VerifoneUnlock()
        {
            // Unlock Verifone.
            string sResponse = VerifoneRequest("https://localhost:8031/VerifoneSVC/service/GetCard?Option=911");
            // Only this exact marker means success. Any other reply, including the empty string
            // from a request error, reports failure.
            if (sResponse.IndexOf("1|Lock Removed") >= 0)
            {
                return true;
            }
            return false;

        }
        /// <summary>
        /// Verifone Request...
        /// </summary>
        private string VerifoneRequest(string sRequest)
        {
            try
            {
                HttpWebRequest oRequestPost = WebRequest.Create(sRequest) as HttpWebRequest;
                // Get Response.
                // Response And Reader Are Closed Also When Reading Fails.
                using (HttpWebResponse oResponsePost = oRequestPost.GetResponse() as HttpWebResponse)
                using (StreamReader oReader = new StreamReader(oResponsePost.GetResponseStream(), Encoding.UTF8))
                {
                    return oReader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and turned into an empty string, so callers never
                // see the exception and must treat "" as no reply.
                MessageBox.Show("Verifone Request Exception:\n" + ex.Message);
                return "";
            }
        }




    }
}
