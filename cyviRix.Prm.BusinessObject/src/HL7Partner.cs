/*
 * Builds the HL7Partner business object, which adds settings handling and static helpers to its
 * generated base. The static converters turn a setting written either as comma-separated byte
 * values or as plain text into a string, char array or byte array, and all of them first normalise
 * their input through ConvertStringToCommaByteList. Connection settings live as XML in the
 * TransmissionSettings column: one lazily parsed XmlDocument is cached per instance and shared by
 * every settings property. Getters read from that cached document; setters change it and then
 * write the whole document back to the column. GetProperty and SetProperty send several of these
 * names to the XML-backed properties and every other name to the base class.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Linq;
using System.Linq;
using System.Text;

using Neo.Core;
using Neo.Framework;

using cyviRix.Framework;
namespace cyviRix.Prm.BusinessObject
{
	#region Class HL7Partner

	/// <summary>
	/// Business object class for the HL7Partner.
	/// </summary>
	public class HL7Partner : HL7PartnerBase
	{
		#region Fields

        /// <summary>
        /// Cached parse of the TransmissionSettings column, built on first use by
        /// TransmissionSettingsXml and reused after that, so reads come from this copy rather than
        /// from the column.
        /// </summary>
        private XmlDocument _transmissionSettingsXml;

		#endregion Fields

		#region Constructors

		// Normal users should not be calling this constructor.
		// This constructor is used only be the ObjectFactory to construct an 
		// instance of the object specified by the DataRow.
		/// <summary>
		/// Constructs an instance of HL7Partner.
		/// </summary>
		/// <param name="aRow">A DataRow to use for creating the object.</param>
		/// <param name="aContext">An ObjectContext to use.</param>		
		protected internal HL7Partner(System.Data.DataRow aRow,
													Neo.Core.ObjectContext aContext) : 
												  base(aRow, aContext)
		{
			// Add any custom constructor code here.
		} 

		#endregion Constructors

		#region Methods

        /// <summary>
        /// Converts a URI string to a comma byte list.
        /// </summary>
        /// <param name="str">A string to convert to a comma byte list.</param>
        /// <returns>A comma seperated list of byte values representing str.</returns>
        protected static string ConvertStringToCommaByteList(string str)
        {
            // A comma anywhere after the first character means the input is already a byte list
            // and is returned unchanged; a comma at index 0 does not count, so ",a" falls through
            // and becomes "44,97".
            if (str.IndexOf(',') > 0)
            {
                return str;
            }
            else if (str.Length <= 3)
            {
                // isNumber starts false for an empty string, and the loop clears it on any
                // non-numeric character; for example "13" or "255" is returned as a single byte
                // value, while "256" or "abc" goes on to the ASCII encoding below.
                bool isNumber = str.Length > 0;
                for (int i = 0; i < str.Length; i++)
                    if (!char.IsNumber(str[i]))
                        isNumber = false;
                if (isNumber && Convert.ToInt16(str) <= 255)
                {
                    // If the str is a series of numbers in length 3 or shorter
                    // and the number is not greater then 255 then assume that a single
                    // byte number was passed in and return it.
                    return str;
                }
            }

            // Plain text is encoded as ASCII and each byte is written in decimal, so "AB" becomes
            // "65,66" and "300" becomes "51,48,48".
            byte[] bytes = Encoding.ASCII.GetBytes(str);
            StringBuilder returnValue = new StringBuilder();

            foreach (byte n in bytes)
            {
                // A separator goes before every value except the first, so the result has no
                // leading or trailing comma.
                if (returnValue.Length > 0)
                    returnValue.Append(",");
                returnValue.Append(Convert.ToString(n));
            }
            return returnValue.ToString();
        }

        /// <summary>
        /// ConvertCommaByteListToString Converts a comma delimited byte list of ASCII
        /// character values to a string.
        /// </summary>
        /// <param name="commaByteList">
        /// A comma seperated list of byte values representing a string.
        /// </param>
        /// <returns>A string convert from the comma seperated values.
        /// </returns>
        public static string ConvertCommaByteListToString(string commaByteList)
        {
            // Null and empty input both yield an empty string before any parsing is attempted.
            if(string.IsNullOrEmpty(commaByteList))
                return string.Empty;
            
            // Normalising first lets callers pass either form; for example "abcd" becomes
            // "97,98,99,100" and is decoded back to "abcd", so plain text passes through
            // unchanged, while "7" is read as the single character with code 7.
            commaByteList = ConvertStringToCommaByteList(commaByteList);
            
            string[] byteNumbers = commaByteList.Split(',');
            string returnString = "";
            foreach (string strNumber in byteNumbers)
            {
                // Each piece is parsed as a 16-bit integer, and an empty piece, as in "65,,66",
                // makes the parse throw FormatException.
                int num = Convert.ToInt16(strNumber);
                char c = System.Convert.ToChar(num);
                returnString += c.ToString();
            }
            return returnString;
        }

        /// <summary>
        /// ConvertCommaByteListToCharArray Converts a comma delimited byte list of ASCII
        /// character values to a string.
        /// </summary>
        /// <param name="commaByteList">
        /// A comma seperated list of bytes representing a set of characters.
        /// </param>
        /// <returns>A character array of the byte list passed in.
        /// </returns>
        public static char[] ConvertCommaByteListToCharArray(string commaByteList)
        {
            // Returns an empty array for null or empty input, matching the empty-string case of
            // ConvertCommaByteListToString.
            if (string.IsNullOrEmpty(commaByteList))
                return new char[0];

            commaByteList = ConvertStringToCommaByteList(commaByteList);

            string[] byteNumbers = commaByteList.Split(',');
            // The array has one slot per comma-separated piece, so "65,66" yields two characters.
            char[] returnCharArray = new char[byteNumbers.Length];

            for (int i = 0; i < byteNumbers.Length; i++)
            {
                int num = Convert.ToInt16(byteNumbers[i]);
                char c = System.Convert.ToChar(num);
                returnCharArray[i] = c;
            }

            return returnCharArray;
        }

        /// <summary>
        /// ConvertCommaByteListToByteArray Converts a comma delimited byte list to an
        /// array of bytes.
        /// </summary>
        /// <param name="commaByteList">
        /// A comma seperated list of bytes representing a set of bytes.
        /// </param>
        /// <returns>A array of bytes of the byte list passed in.
        /// </returns>
        public static byte[] ConvertCommaByteListToByteArray(string commaByteList)
        {
            // Returns an empty array for null or empty input; other input is normalised the same
            // way as in the two converters above.
            if (string.IsNullOrEmpty(commaByteList))
                return new byte[0];

            commaByteList = ConvertStringToCommaByteList(commaByteList);

            string[] byteNumbers = commaByteList.Split(',');
            byte[] returnByteArray = new byte[byteNumbers.Length];

            for (int i = 0; i < byteNumbers.Length; i++)
            {
                // Convert.ToByte only accepts 0 to 255, so a piece such as "300" that got past the
                // normalisation step throws OverflowException here.
                int num = Convert.ToInt16(byteNumbers[i]);
                byte b = System.Convert.ToByte(num);
                returnByteArray[i] = b;
            }

            return returnByteArray;
        }

        /// <summary>
        /// Returns true only when an active HL7Partner row with this fixed uid exists in the given
        /// context.
        /// </summary>
        public static bool IsCallPointeEnabled(ObjectContext ob)
        {
            HL7PartnerFactory factory = new HL7PartnerFactory(ob);
            HL7Partner partner = factory.FindFirst("Inactive = 0 AND HL7PartnerUid = {0}", new Guid("A42B61BC-096A-4D8C-BD92-CE28159282CD"));
            return partner != null;
        }

        /// <summary>
        /// True when the practice names an electronic statements partner and that partner's
        /// message and HL7Partner are both active.
        /// </summary>
        public static bool IsEStatementsSendingEnabled(ObjectContext ob)
        {
            // An empty Guid means no partner is configured, so the method returns false without
            // running the message query.
            Guid messageUid = NonEntityObjects.StatementBatch.StatementBatchProcessRepository.GetElectronicStatementPartner(ob);
            if (messageUid == Guid.Empty)
                return false;
            // The message must be active and have a partner, and that partner's Inactive flag is
            // checked separately from the message's own.
            HL7PartnerMessage message = new HL7PartnerMessageFactory(ob).FindFirst("Inactive = 0 AND HL7PartnerMessageUid = {0}", messageUid);
            return message != null && message.HL7Partner != null && !message.HL7Partner.Inactive;
        }

        #region Property Interface Implementations

        /// <summary>
        /// Sends the listed names to the XML-backed properties so that generic property access
        /// reads the settings document rather than a column.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "WSOrderURL":
                    return WSOrderURL;
                case "WSResultURL":
                    return WSResultURL;
                case "WSUsername":
                    return WSUsername;
                case "WSPassword":
                    return WSPassword;
                case "DralanoURL":
                    return DralanoURL;
                case "MailboxURL":
                    return MailboxURL;
                case "ClientID":
                    return ClientID;
                case "MachineID":
                    return MachineID;
                case "InboundConnID":
                    return InboundConnID;
                case "OutboundConnID":
                    return OutboundConnID;
                case "Username":
                    return Username;
                case "Password":
                    return Password;
                // Names not listed above, including WSAuthenticateURL, WSClientId, WSClientSecret,
                // WSApiKey and Dsn, are resolved by the base class.
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Mirrors GetProperty for writes; each listed case goes through the property setter, which
        /// also writes the settings XML back to the column.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "WSOrderURL":
                    // The cast lets a null value through but throws InvalidCastException for any
                    // non-string value.
                    this.WSOrderURL = (string)value;
                    break;
                case "WSResultURL":
                    this.WSResultURL = (string)value;
                    break;
                case "WSUsername":
                    this.WSUsername = (string)value;
                    break;
                case "WSPassword":
                    this.WSPassword = (string)value;
                    break;
                case "DralanoURL":
                    this.DralanoURL = (string)value;
                    break;
                case "MailboxURL":
                    this.MailboxURL = (string)value;
                    break;
                case "ClientID":
                    this.ClientID = (string)value;
                    break;
                case "MachineID":
                    this.MachineID = (string)value;
                    break;
                case "InboundConnID":
                    this.InboundConnID = (string)value;
                    break;
                case "OutboundConnID":
                    this.OutboundConnID = (string)value;
                    break;
                case "Username":
                    this.Username = (string)value;
                    break;
                case "Password":
                    this.Password = (string)value;
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }

        /// <summary>
        /// Returns the root element of the cached settings document, parsing the column only on the
        /// first call for this instance.
        /// </summary>
        private XmlElement TransmissionSettingsXml()
        {
            if (_transmissionSettingsXml == null)
            {
                this._transmissionSettingsXml = new XmlDocument();
                // A DBNull column starts from an empty settings root, so setters on a new partner
                // still have an element to write into.
                if (this.IsDBNullValue("TransmissionSettings"))
                    this._transmissionSettingsXml.LoadXml("<settings/>");
                else
                    this._transmissionSettingsXml.LoadXml(TransmissionSettings);
            }
            return this._transmissionSettingsXml.DocumentElement;
        }

        private XmlNode TransmissionSettingsXmlNode(string name)
        {
            var settingsXml = TransmissionSettingsXml();
            // The "//" path finds the first element with this name at any depth, not only directly
            // under the root.
            XmlNode node = settingsXml.SelectSingleNode("//" + name);
            if (node != null) return node;
            // A missing element is created and added to the root in memory only; the column
            // changes only when a setter calls SaveTransmissionSettingsXml, so a getter on a
            // missing name returns an empty string and leaves the row unchanged.
            XmlElement el = this._transmissionSettingsXml.CreateElement(name);
            settingsXml.AppendChild(el);
            return el;
        }

        /// <summary>
        /// Serialises the whole cached document into the column, so every settings setter rewrites
        /// the complete XML string; it depends on the cache already existing, which the setters
        /// ensure by calling TransmissionSettingsXml or TransmissionSettingsXmlNode first.
        /// </summary>
        private void SaveTransmissionSettingsXml()
        {
            this.TransmissionSettings = this._transmissionSettingsXml.OuterXml;
        }

        /// <summary>
        /// Parses RestTabXML on every call and returns the Answer text of the first Control whose
        /// Name equals userControlName, or null when the column is null or no Control matches.
        /// </summary>
        public string GetRestTabValue(string userControlName)
        {
            if (this.RestTabXML == null)
                return null;

            var root = XElement.Parse(this.RestTabXML);
            foreach (var control in root.Elements("Control"))
            {
                if (control.Element("Name").Value == userControlName)
                    return control.Element("Answer").Value;
            }

            return null;
        }
        #endregion Property Interface Implementations

        #endregion Methods

        /// <summary>
        /// The WS-prefixed settings are stored as attributes on the settings root; GetAttribute
        /// returns an empty string when an attribute is absent.
        /// </summary>
        public string WSOrderURL
        {
            get { return TransmissionSettingsXml().GetAttribute("WSOrderURL"); }
            set { TransmissionSettingsXml().SetAttribute("WSOrderURL", value); this.SaveTransmissionSettingsXml(); }
        }

        public string WSResultURL
        {
            get { return TransmissionSettingsXml().GetAttribute("WSResultURL"); }
            set { TransmissionSettingsXml().SetAttribute("WSResultURL", value); this.SaveTransmissionSettingsXml(); }
        }

        public string WSUsername
        {
            get { return TransmissionSettingsXml().GetAttribute("WSUsername"); }
            set { TransmissionSettingsXml().SetAttribute("WSUsername", value); this.SaveTransmissionSettingsXml(); }
        }

        public string WSPassword
        {
            get { return TransmissionSettingsXml().GetAttribute("WSPassword"); }
            set { TransmissionSettingsXml().SetAttribute("WSPassword", value); this.SaveTransmissionSettingsXml(); }
        }

        /// <summary>
        /// Like the other attribute-backed settings, but this name has no case in GetProperty or
        /// SetProperty.
        /// </summary>
        public string WSAuthenticateURL
        {
            get { return TransmissionSettingsXml().GetAttribute("WSAuthenticateURL"); }
            set { TransmissionSettingsXml().SetAttribute("WSAuthenticateURL", value); this.SaveTransmissionSettingsXml(); }
        }

        public string WSClientId
        {
            get { return TransmissionSettingsXml().GetAttribute("WSClientId"); }
            set { TransmissionSettingsXml().SetAttribute("WSClientId", value); this.SaveTransmissionSettingsXml(); }
        }

        public string WSClientSecret
        {
            get { return TransmissionSettingsXml().GetAttribute("WSClientSecret"); }
            set { TransmissionSettingsXml().SetAttribute("WSClientSecret", value); this.SaveTransmissionSettingsXml(); }
        }

        public string WSApiKey
        {
            get { return TransmissionSettingsXml().GetAttribute("WSApiKey"); }
            set { TransmissionSettingsXml().SetAttribute("WSApiKey", value); this.SaveTransmissionSettingsXml(); }
        }

        /// <summary>
        /// This and the properties below are stored as child elements whose inner text holds the
        /// value, unlike the attribute-backed WS settings above.
        /// </summary>
        public string DralanoURL
        {
            get { return this.TransmissionSettingsXmlNode("DralanoURL").InnerText; }
            set { this.TransmissionSettingsXmlNode("DralanoURL").InnerText = value; this.SaveTransmissionSettingsXml(); }
        }

        public string MailboxURL
        {
            get { return this.TransmissionSettingsXmlNode("MailboxURL").InnerText; }
            set { this.TransmissionSettingsXmlNode("MailboxURL").InnerText = value; this.SaveTransmissionSettingsXml(); }
        }

        public string ClientID
        {
            get { return this.TransmissionSettingsXmlNode("ClientID").InnerText; }
            set { this.TransmissionSettingsXmlNode("ClientID").InnerText = value; this.SaveTransmissionSettingsXml(); }
        }

        public string MachineID
        {
            get { return this.TransmissionSettingsXmlNode("MachineID").InnerText; }
            set { this.TransmissionSettingsXmlNode("MachineID").InnerText = value; this.SaveTransmissionSettingsXml(); }
        }

        public string InboundConnID
        {
            get { return this.TransmissionSettingsXmlNode("InboundConnID").InnerText; }
            set { this.TransmissionSettingsXmlNode("InboundConnID").InnerText = value; this.SaveTransmissionSettingsXml(); }
        }

        public string OutboundConnID
        {
            get { return this.TransmissionSettingsXmlNode("OutboundConnID").InnerText; }
            set { this.TransmissionSettingsXmlNode("OutboundConnID").InnerText = value; this.SaveTransmissionSettingsXml(); }
        }

        public string Username
        {
            get { return this.TransmissionSettingsXmlNode("Username").InnerText; }
            set { this.TransmissionSettingsXmlNode("Username").InnerText = value; this.SaveTransmissionSettingsXml(); }
        }

        public string Password
        {
            get { return this.TransmissionSettingsXmlNode("Password").InnerText; }
            set { this.TransmissionSettingsXmlNode("Password").InnerText = value; this.SaveTransmissionSettingsXml(); }
        }

        /// <summary>
        /// Dsn is element-backed like the properties above but has no case in GetProperty or
        /// SetProperty, so generic access by that name goes to the base class.
        /// </summary>
        public string Dsn
        {
            get { return this.TransmissionSettingsXmlNode("Dsn").InnerText; }
            set { this.TransmissionSettingsXmlNode("Dsn").InnerText = value; this.SaveTransmissionSettingsXml(); }
        }

    }
	#endregion // class HL7Partner
}
