using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.EDI
{
    /// <summary>
    /// This class provides default virtual functionality for all EDI message
    /// processing classes to use in order support required functionality
    /// for the application.
    /// </summary>
    public class EDIParserBase
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public EDIParserBase()
        {
            // There is no message until a derived parser's Init assigns one.
            EdiMessage = null;
        }

        /// <summary>
        /// Generic object containing a ViewMessage with all the information
        /// necessary to perform the requested operations on EDI messages.
        /// </summary>
        public object EdiMessage { get; set; }

        /// <summary>
        /// The fully parsed data from the EDI message as a list of ParsedData objects.
        /// </summary>
        public virtual List<ParsedData> ParsedDataList
        {
            // The base returns null, and GetParsedList hands this on for display type NONE, so
            // callers must allow for null.
            get { return null; }
            // intentionally does nothing...derived classes need to override this
        }

        /// <summary>
        /// List of ParsedData object created after the EDI message has been displayed.
        /// For example, if a user has altered the text of the EDI message, this will contain
        /// the parsed data based on what the user has changed.
        /// </summary>
        public List<ParsedData> ParsedUserData { get; set; }

        /// <summary>
        /// Current display type for message e.g. Raw, Xml
        /// </summary>
        public EDIDisplayType DisplayType { get; set; }

        /// <summary>
        /// This is called prior to saving.  
        /// In general, the method is tasked with finalizing the message values prior to being saved.
        /// The default implementation updates the raw message and XML message prior to calling the virtual method coresponding
        /// to "child class overrides" necessary to finalize the user defined values.
        /// </summary>
        protected virtual void SaveOverrides(string attributes)
        {
            //intentionally does nothing.
        }

        /// <summary>
        /// Called prior to SaveOverride.
        /// Updates the raw message and xml message prior to being saved.
        /// </summary>
        /// <param name="att">Attributes for additional and document information.</param>
        public void PreSave(string attributes)
        {
            // Order matters: the raw and XML copies are brought up to date first, so the overrides
            // see the final message text.
            UpdateRawMessage();
            UpdateXmlMessage();
            SaveOverrides(attributes);
        }

        /// <summary>
        /// Updates the raw message based on the user display and modifications.
        /// </summary>
        protected virtual void UpdateRawMessage()
        {
            //intentionally does nothing
        }

        /// <summary>
        /// Updates the XML message based on the user display and modifications.
        /// </summary>
        protected virtual void UpdateXmlMessage()
        {
            //intentionally does nothing
        }

        /// <summary>
        /// Implements the necessary save functionality based on changes made by the user. 
        /// Also creates an Inbound Exception if the user changes the status an inbound
        /// message from "Unprocessed" to "Processed".
        /// </summary>
        public virtual void Save(string xml)
        {
            //intentionally empty...derived classes need to override this method.
        }

        /// <summary>
        /// XML defining the elements of the EDI message that have limitations on
        /// what can be updated in edit mode.
        /// </summary>
        public string UpdateableConfiguration { get; set; }

        /// <summary>
        /// Configuration data and instructions for which elements should be highlighted
        /// by default when returned to the EDI message control.
        /// </summary>
        public string HighlightConfiguration { get; set; }

        /// <summary>
        /// Base parsers report false; derived parsers may override this.
        /// </summary>
        public virtual bool IsDataExchange { get { return false; } }

        /// <summary>
        /// Marks an entry as not updatable when its three-character descriptor appears as exact
        /// element text in UpdateableConfiguration. Example: an ID starting "ABC" is locked when
        /// the configuration contains "&gt;ABC&lt;".
        /// </summary>
        public virtual void AddParsedData(List<ParsedData> list, ParsedData data)
        {
            // Shorter descriptors or IDs skip the check and keep whatever CanUpdate value they already
            // carry. UpdateableConfiguration must be set before a longer one arrives.
            if (data.FieldDescriptor.Length >= 3 && data.ID.Length >= 3)
            {
                var descriptor = data.ID.Substring(0, 3);
                // Matching on ">...<" tests whole element text only, so the descriptor inside
                // longer text or an attribute value does not lock the field.
                data.CanUpdate = (!UpdateableConfiguration.Contains(">" + descriptor + "<"));
            }

            list.Add(data);
        }
    }
}
