/*
 * Holds a facility portal message thread for XML serialization under FacilityPortalMessageRoot and
 * renders a thread as an HTML table. GetContentAsHtml reads the thread from the
 * Message_Facility_Portal it is given, not from this instance, and sorts it by MessageThreadId. It
 * then appends rows through the private Get* helpers, each of which fills the same four columns.
 * An entry with id 0 contributes only its body; every other entry adds a separator, sender,
 * completion, assignment and subject rows before its body. The nested classes describe a thread
 * entry, a person and a user group.
 */
using Neo.Core;
using Neo.Core.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    [XmlRoot("FacilityPortalMessageRoot")]
    public class MessageFacilityPortalData : IGeneralObjectBase, INotifyPropertyChanged, IMessageDataImpl
    {
        [XmlAttribute("version")]
        public string Version = "001";

        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName, bool serialize)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedSerializeEventArgs(propertyName, serialize));
            }
        }
        public void SetChanged(bool serialize = true)
        {
            RaisePropertyChanged("MessageDataXML", serialize);
        }


        /// <summary>
        /// Omitted from XML when the list is empty; the initializer keeps it non-null on a newly
        /// built object.
        /// </summary>
        public List<MessageFacilityPortalData.FacilityPortalMessage> FacilityPortalMessageThread { get; set; } = new List<FacilityPortalMessage>();
        public bool ShouldSerializeFacilityPortalMessageThread()
        {
            return FacilityPortalMessageThread.Any();
        }

        #region IMessageDataImpl Members
        /// <summary>
        /// Returns string.Empty when message is not a Message_Facility_Portal or its thread is
        /// empty. A non-empty list can only come from a successful cast, so facilityPortalMessage
        /// is known to be non-null below.
        /// </summary>
        public string GetContentAsHtml(IMessage message)
        {
            Message_Facility_Portal facilityPortalMessage = message as Message_Facility_Portal;
            // OrderBy is stable, so entries that share a MessageThreadId keep their stored order.
            List<MessageFacilityPortalData.FacilityPortalMessage> messageList = facilityPortalMessage?.MessageDataXML.FacilityPortalMessageThread.OrderBy(x => x.MessageThreadId).ToList() ?? new List<FacilityPortalMessage>();
            if (!messageList.Any())
            {
                return string.Empty;
            }

            // Completed by
            string completedBy = string.Empty;
            // Completion belongs to the whole message, so the same name and DateCompleted appear
            // in every reply's header. When the message is not completed, completedBy stays empty,
            // and that also blanks the completion date.
            if (facilityPortalMessage.IsMessageCompleted == true)
            {
                completedBy = facilityPortalMessage.CompletedBy.FullNameFormal;
            }

            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // Create the table
            builder.Append("<table style='table-layout:fixed'><col width='95'/><col width='150'/><col width='95'/><col/>");

            foreach (MessageFacilityPortalData.FacilityPortalMessage messageThread in messageList)
            {
                // message
                if (messageThread.MessageThreadId == 0)
                {
                    // An entry with MessageThreadId 0 gets no header rows, only its body.
                    builder.Append(this.GetMessageBody(messageThread.MessageBody));
                }
                else
                {
                    // Each entry with a nonzero id gets a separator line and then its header rows
                    // in this order, before its body.
                    builder.Append(GetHorizontalLine());
                    builder.Append(GetCreatedOnCreatedBy(messageThread.SentDateTime, messageThread.FromPersons));
                    builder.Append(GetCompletedOnCompletedBy(facilityPortalMessage.DateCompleted, completedBy));
                    builder.Append(GetAssignedTo(messageThread.ToPersons, messageThread.ToUserGroups));
                    builder.Append(GetSubjectLine(messageThread.MessageThreadId, facilityPortalMessage.MessageSubType.Name, messageThread.MessageSubject));
                    builder.Append(this.GetMessageBody(messageThread.MessageBody));
                }
            }
            // Build the full html content
            builder.Append("</table>");

            return builder.ToString();
        }

        /// <summary>
        /// Splits on CRLF, a lone CR or a lone LF, then removes every character outside printable
        /// ASCII 0x20–0x7E from each line, which also drops tabs and non-ASCII letters. Each line
        /// is then HTML-encoded and the lines are joined with &lt;/br&gt;, so "a\r\nb&lt;c" becomes
        /// "a&lt;/br&gt;b&amp;lt;c".
        /// </summary>
        private string GetMessageBody(string messageBodyText)
        {
            // Handling line break, issue: Control text always appears in a new line as Data\r\n append in the text.
            string[] lines = Regex.Split(messageBodyText, @"\r\n?|\n");
            //Removing unncessary special/junk chars from body
            string content = string.Join("</br>", lines.Select(line => WebUtility.HtmlEncode(Regex.Replace(line, @"[^\u0020-\u007E]", string.Empty))));

            string html = "<tr><td colspan='4'>" + content + "</td></tr>";

            return html;
        }
        private string GetHorizontalLine()
        {
            // The cell holds a single '.', and its top border draws the rule across all four
            // columns.
            return "<tr height='3px'><td colspan='4' style='border-top: 1px solid black'>.</td></tr>";
        }
        /// <summary>
        /// A missing SentDateTime leaves the date cell blank; otherwise ToLocalTime converts it,
        /// treating an Unspecified kind as UTC, and it is formatted as month/day/year with a
        /// 12-hour clock and AM/PM. Only the first of fromPersons is shown, as "Last, First".
        /// </summary>
        private string GetCreatedOnCreatedBy(DateTime? sentDateTime, List<FacilityPortalMessagePerson> fromPersons)
        {
            string createdOn = string.Empty;
            if (sentDateTime.HasValue)
            {
                var sendDateLocalTime = sentDateTime.Value;
                sendDateLocalTime = sendDateLocalTime.ToLocalTime();
                createdOn = sendDateLocalTime.ToString("MM/dd/yyyy hh:mm tt");
            }
            return "<tr><td>Created On:</td><td>" + createdOn + "</td><td>From:</td><td>" + (fromPersons.Any() ? WebUtility.HtmlEncode(fromPersons[0].LastName + ", " + fromPersons[0].FirstName) : string.Empty) + "</td></tr>";
        }
        /// <summary>
        /// The date is printed only when completedByName is non-empty, so a message that is not
        /// completed gets blank cells in both places.
        /// </summary>
        private string GetCompletedOnCompletedBy(DateTime dateCompleted, string completedByName)
        {
            return "<tr><td>Completed On:</td><td>" + (completedByName != string.Empty ? dateCompleted.ToString("MM/dd/yyyy hh:mm tt") : string.Empty) + "</td><td>Completed by:</td><td>" + WebUtility.HtmlEncode(completedByName) + "</td></tr>";
        }
        /// <summary>
        /// Persons come first as "Last, First", then group names, all separated by "; ", and the
        /// joined text is encoded once. For example, a person with LastName L and FirstName F plus
        /// a group G gives "L, F; G".
        /// </summary>
        private string GetAssignedTo(List<FacilityPortalMessagePerson> toPersons, List<FacilityPortalMessageUserGroup> toUserGroups)
        {
            string assignedTo = string.Empty;

            foreach (MessageFacilityPortalData.FacilityPortalMessagePerson toPerson in toPersons)
            {
                if (assignedTo != string.Empty)
                {
                    assignedTo += "; ";
                }
                assignedTo += toPerson.LastName + ", " + toPerson.FirstName;
            }

            foreach (MessageFacilityPortalData.FacilityPortalMessageUserGroup toUserGroup in toUserGroups)
            {
                if (assignedTo != string.Empty)
                {
                    assignedTo += "; ";
                }
                assignedTo += toUserGroup.Name;
            }


            return "<tr><td colspan='1'>Assigned to:</td><td colspan='3'>" + WebUtility.HtmlEncode(assignedTo) + "</td></tr>";
        }
        /// <summary>
        /// Adds one "RE : " for each step of MessageThreadId, so id 2 with sub-type S and subject T
        /// gives "RE : RE : S : T" in bold.
        /// </summary>
        private string GetSubjectLine(int messageThreadId, string messageSubTypeName, string messageSubject)
        {
            return "<tr><td colspan='4'><b>" + String.Join("", Enumerable.Repeat("RE : ", messageThreadId)) + WebUtility.HtmlEncode(messageSubTypeName) + " : " + WebUtility.HtmlEncode(messageSubject) + "</b></td></tr>";
        }

        #endregion
        /// <summary>
        /// One entry in a thread. MessageThreadId orders the entries, decides whether header rows
        /// are drawn and sets how many "RE : " prefixes the subject gets.
        /// </summary>
        public class FacilityPortalMessage
        {
            public int MessageThreadId { get; set; }

            public DateTime? SentDateTime { get; set; }
            public bool ShouldSerializeSentDateTime()
            {
                return SentDateTime.HasValue;
            }

            public List<MessageFacilityPortalData.FacilityPortalMessagePerson> ToPersons { get; set; } = new List<MessageFacilityPortalData.FacilityPortalMessagePerson>();
            public bool ShouldSerializeToPersons()
            {
                return ToPersons.Any();
            }

            public List<MessageFacilityPortalData.FacilityPortalMessageUserGroup> ToUserGroups { get; set; } = new List<MessageFacilityPortalData.FacilityPortalMessageUserGroup>();
            public bool ShouldSerializeToUserGroups()
            {
                return ToUserGroups.Any();
            }

            public List<MessageFacilityPortalData.FacilityPortalMessagePerson> FromPersons { get; set; } = new List<MessageFacilityPortalData.FacilityPortalMessagePerson>();
            public bool ShouldSerializeFromPersons()
            {
                return FromPersons.Any();
            }

            public List<MessageFacilityPortalData.FacilityPortalMessageUserGroup> FromUserGroups { get; set; } = new List<MessageFacilityPortalData.FacilityPortalMessageUserGroup>();
            public bool ShouldSerializeFromUserGroups()
            {
                return FromUserGroups.Any();
            }

            /// <summary>
            /// Both read flags have no ShouldSerialize method and are always written.
            /// </summary>
            public bool PrmMessageRead { get; set; }
            public bool FacilityPortalMessageRead { get; set; }

            public List<String> PatientProgramNames { get; set; } = new List<String>();
            public bool ShouldSerializeProgramNames()
            {
                return PatientProgramNames.Any();
            }

            public String ServiceSiteName { get; set; } = string.Empty;
            public bool ShouldSerializeServiceSiteName()
            {
                return !string.IsNullOrEmpty(ServiceSiteName);
            }

            public string UrgencyName { get; set; } = string.Empty;
            public bool ShouldSerializeUrgencyName()
            {
                return !string.IsNullOrEmpty(UrgencyName);
            }

            public string UrgencyHtmlColor { get; set; } = string.Empty;
            public bool ShouldSerializeUrgencyHtmlColor()
            {
                return !string.IsNullOrEmpty(UrgencyHtmlColor);
            }

            // Provider that cause this message will have this value
            public string PracticeProvider { get; set; } = string.Empty;
            public bool ShouldSerializePracticeProvider()
            {
                return !string.IsNullOrEmpty(PracticeProvider);
            }

            public string MessageSubject { get; set; } = string.Empty;
            public bool ShouldSerializeMessageSubject()
            {
                return !string.IsNullOrEmpty(MessageSubject);
            }

            public string MessageBody { get; set; } = string.Empty;
            public bool ShouldSerializeMessageBody()
            {
                return !string.IsNullOrEmpty(MessageBody);
            }
        }
        /// <summary>
        /// A sender or recipient; GetContentAsHtml shows only its LastName and FirstName.
        /// </summary>
        public class FacilityPortalMessagePerson
        {
            public Guid Uid { get; set; } = Guid.Empty;
            public bool ShouldSerializeUid()
            {
                return Uid != Guid.Empty;
            }

            public string FirstName { get; set; } = string.Empty;
            public bool ShouldSerializeFirstName()
            {
                return !string.IsNullOrEmpty(FirstName);
            }

            public string LastName { get; set; } = string.Empty;
            public bool ShouldSerializeLastName()
            {
                return !string.IsNullOrEmpty(LastName);
            }
        }
        /// <summary>
        /// A recipient group; only its Name reaches the HTML.
        /// </summary>
        public class FacilityPortalMessageUserGroup
        {
            public Guid Uid { get; set; } = Guid.Empty;
            public bool ShouldSerializeUid()
            {
                return Uid != Guid.Empty;
            }

            public string Name { get; set; } = string.Empty;
            public bool ShouldSerializeName()
            {
                return !string.IsNullOrEmpty(Name);
            }
        }
    }
}
