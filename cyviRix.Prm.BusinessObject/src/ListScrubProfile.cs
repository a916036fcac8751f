using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Framework;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
	#region Member: ListScrubProfile
	/// <summary>
	///      This is the list of scrub profile (a collection of scrub items) for selecting Patients.
	///      
	///   Table: ListScrubProfile
	///   Primary Keys: ScrubProfileUid 
	/// </summary>
    public class ListScrubProfile : ListScrubProfileBase, cyviRix.Prm.BusinessObject.Interfaces.IGenericList
    {
		/// <summary>
		/// Do not make this constructor public.  Use <see cref="Brineria.DataLib.ScanSetup.ListScrubProfileFactory"/>
        /// to instantiate a new ListScrubProfile object.
		/// </summary>
        protected internal ListScrubProfile(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Serializes the profile with one item element per linked scrub item; the attribute writer
        /// escapes the values.
        /// </summary>
        public string ToXML()
        {
            StringWriter sw = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(sw);

            writer.WriteStartElement("scrubProfile");
            writer.WriteAttributeString("name", this.Name);
            // Null values are written as empty attributes.
            writer.WriteAttributeString("externalId", this.ExternalID);
            writer.WriteAttributeString("notes", this.Notes);
            writer.WriteAttributeString("uid", this.ScrubProfileUid.ToString());

            foreach (RelScrubItemScrubProfile relXML in this.RelScrubItemScrubProfileScrubProfile)
            {
                writer.WriteStartElement("item");
                writer.WriteAttributeString("scrubDescription", relXML.ScrubItem.ScrubDescription);
                // ScrubValue is written through ToString, so it must not be null.
                writer.WriteAttributeString("scrubValue",relXML.ScrubValue.ToString());
                writer.WriteAttributeString("scrubType", relXML.ScrubItem.ScrubType.ToString());
                writer.WriteEndElement();

            }
            writer.WriteEndElement();
            // Closing the writer flushes it, so this must come before reading the StringWriter.
            writer.Close();

            return sw.ToString();

        }

    }
    #endregion
}
