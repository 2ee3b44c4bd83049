/*
 * Holds the host's request as string properties set by reflection. ProcessXml empties them all,
 * then writes the inner text of each child element of the XML root into the property with the same
 * name. Elements with no such property are skipped.
 */
using System.Reflection;
using System.Xml;

namespace TeldaTia
{
    /// <summary>
    /// Request Data From The Host (GardaTroDataToBrowser Xml).
    /// </summary>
    public class GardaTroDataIn
    {
        public GardaTroDataIn()
        {
            // After this every property reads as an empty string rather than null.
            Clear();
        }

        public string AccountCode { get; set; }
        public string Token { get; set; }
        public string SessionKey { get; set; }
        public string MerchantId { get; set; }
        public string RefId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Amount { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string State { get; set; }
        public string Email { get; set; }
        public string ConsentIdNorrimex { get; set; }
        public string ConsentIdPortal { get; set; }
        public string ConsentIdSaved { get; set; }
        public string PatRecord { get; set; }
        public string PatAccount { get; set; }
        public string DepRecord { get; set; }
        public string EncNumber { get; set; }
        public string EncPayField { get; set; }

        /// <summary>
        /// Read The Request: One Element Per Field Under The Root. Fields The Request Omits Read As "".
        /// </summary>
        public void ProcessXml(string sXml)
        {
            Clear();
            XmlDocument XmlDataIn = new XmlDocument();
            // Malformed XML throws here, after the fields have already been emptied.
            XmlDataIn.LoadXml(sXml);
            foreach (XmlNode Node in XmlDataIn.DocumentElement.ChildNodes)
            {
                // The name match is case-sensitive, so an element named amount does not fill
                // Amount. A repeated element overwrites the earlier value.
                PropertyInfo Field = GetType().GetProperty(Node.Name);
                if (Field != null)
                {
                    Field.SetValue(this, Node.InnerText);
                }
            }
        }
        /// <summary>
        /// Empty Every Field.
        /// </summary>
        public void Clear()
        {
            foreach (PropertyInfo Field in GetType().GetProperties())
            {
                // Every property must stay a string, since this sets each one to an empty string.
                Field.SetValue(this, "");
            }
        }
    }
}
