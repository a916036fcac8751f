/*
 * Provides an editor for a message query filter. The Parameters getter turns its checkboxes, radio
 * buttons and find controls into a space-delimited key string, and the setter restores the
 * controls from that same string. Navigate later parses the string into a qualifier that fetches a
 * patient's Message objects. The getter, setter and Navigate all use the key constants below, so
 * all three must agree on their spelling and spacing. Event handlers mark the parent
 * PrmDOUserControl modified when a setting changes, and a message type selection passes the chosen
 * type uids into the subtype find control's context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util.ChartAccess;
using Neo.Core;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ParameterEditors
{
	/// <summary>
	/// Implements the query-filter contract with four parts: Parameters saves and restores the
	/// settings, Navigate runs a spec against Message objects, and OpenRoads and the Supports flags
	/// describe what the editor offers.
	/// </summary>
	public class ControlQueryEditorMessage : PrmDOUserControl, IQueryFilterEditor, global::FrameworkBO.Util.DataFormatters.IContentSourceNavigator
	{
		// Strictly for first line of querySpec string, do not change
		private const string maxAllowedQuery = " MaxAllowed=";
		/// <summary>
		/// Each key starts with a space, so Contains and IndexOf match a key only where it begins.
		/// The getter, setter and Navigate search for these exact strings, so changing one means a
		/// string written with the old key is no longer read.
		/// </summary>
		private const string dateRangeQuery = " DateRange=";
		private const string createdByCurrentUserOnly = " CreatedCurrentOnly ";
		private const string createdByList = " CreatedUsers=";
		private const string assignedToCurrentUserOnly = " AssignedCurrentOnly ";
		private const string assignedList = " AssignedUsers=";
		private const string includeStriken = " IncludeStriken ";
		private const string messageTypeQuery = " MessageTypeUid=";
		private const string messageSubTypeQuery = " MessageSubTypeUid=";
		/// <summary>
		/// The type and subtype controls are linked: the subtype control's ControlContext holds the
		/// selected type uids under MessageTypeList.
		/// </summary>
		private FindTextControl messageTypeFindControl;
		private FindTextControl messageSubTypeFindControl;
		private PrmGroupBox messageQueryGroupBox;
		private PrmCheckBox allowMaxCheckBox;
		private PrmNumericUpDown limitNumericBox;
		private PrmCheckBox dateRangeCheckBox;
		private cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan dateRangeTimespan;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox createdByFilterGroupBox;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl createdByFindControl;
		private PrmRadioButton createdByListRadioButton;
		private PrmRadioButton createdByCurrentRadioButton;
		private PrmRadioButton createdByOffRadioButton;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox assignedToFilterGroupBox;
		private PrmRadioButton assignedToOffRadioButton;
		private PrmRadioButton assignedToListRadioButton;
		private PrmRadioButton assignedToCurrentRadioButton;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl assignedToListFindControl;
		private PrmCheckBox includeStrikeOutCheckBox;
		
        private System.ComponentModel.IContainer components;
                
		/// <summary>
		/// Constructor
		/// </summary>
		public ControlQueryEditorMessage()
		{
			InitializeComponent();
		}
        
        /// <summary>
        /// Returns the parameters as a string that can be saved in xml
        /// </summary>
        public string Parameters
		{
			get
			{
				// Builds the string in a fixed order: type and subtype clauses, MaxAllowed,
				// DateRange, created-by, assigned-to, then IncludeStriken. Each keyed part ends in
				// a space, so readers can find its end with IndexOf(' ').
				StringBuilder stringBuilder = new StringBuilder();

				// The opening is written only when a type, subtype, limit or date range is set.
				// The closing ') />' below is added whenever anything at all was appended.
				if( messageTypeFindControl.SelectedItems.Count > 0
					|| messageSubTypeFindControl.SelectedItems.Count > 0
					|| allowMaxCheckBox.Checked
					|| dateRangeCheckBox.Checked )
				{
					stringBuilder.Append( "<Navigation (" );
				}

                // One flag is shared by both loops, so type and subtype clauses form a single OR
                // chain. For example, two types and one subtype give MessageTypeUid='a' OR
                // MessageTypeUid='b' OR MessageSubTypeUid='c'.
                bool add = false;
				if (messageTypeFindControl.SelectedItems.Count > 0)
				{
					foreach (Guid uid in messageTypeFindControl.SelectedGuids)
					{
						if (add)
							stringBuilder.Append(" OR ");
						else
							add = true;
						stringBuilder.Append(" MessageTypeUid='");
						stringBuilder.Append(uid.ToString());
						stringBuilder.Append("' ");
					}
				}

                if (messageSubTypeFindControl.SelectedItems.Count > 0)
                {
                    foreach (Guid uid in messageSubTypeFindControl.SelectedGuids)
                    {
						if (add)
							stringBuilder.Append(" OR ");
						else
							add = true;
                        stringBuilder.Append(" MessageSubTypeUid='" );
				        stringBuilder.Append(uid.ToString());
				        stringBuilder.Append("' ");
				    }
                }

			    // Put the limit string on it's own
				if( allowMaxCheckBox.Checked )
				{
					// The decimal is truncated to a whole number. The box's minimum is 1 and its
					// default is 10, which writes ' MaxAllowed=10 '.
					stringBuilder.Append( 
						maxAllowedQuery + decimal.ToInt64(limitNumericBox.Value).ToString() + " " );
				}

			    if (dateRangeCheckBox.Checked)
			    {
					string data;
					// The timespan data is XML-escaped before it is wrapped in double quotes. The
					// setter reads up to the next double quote, so the escaped text must not
					// contain one.
					dateRangeTimespan.SaveDataString(true, out data);
					string encoded = XmlLib.Escape(data);

					// This has to be on it's own. Followed by a space
					stringBuilder.Append(dateRangeQuery + "\"" + encoded + "\" ");
				}

				// Current user takes precedence over the list. The list key is written only when
				// at least one uid is selected; otherwise nothing is written for created-by.
				if (createdByCurrentRadioButton.Checked)
				{
					stringBuilder.Append(createdByCurrentUserOnly);
				}
				else if (createdByListRadioButton.Checked && createdByFindControl.SelectedGuids.Length > 0)
				{
					// Writes, for example, ' CreatedUsers={g1},{g2} ': each uid goes in braces
					// followed by a comma, then the last comma is removed and a space is added as
					// the terminator.
					stringBuilder.Append(createdByList);
					// This passes back the guids in xml escaped format
					foreach (Guid uid in createdByFindControl.SelectedGuids)
					{
						stringBuilder.Append("{");
						stringBuilder.Append(uid.ToString());
						stringBuilder.Append("},");
					}
					// Get rid of dangling comma
          stringBuilder.Length -= 1;
					stringBuilder.Append(" ");
				}

				// Same layout and precedence as created-by, under the AssignedUsers key.
				if (assignedToCurrentRadioButton.Checked)
				{
					stringBuilder.Append(assignedToCurrentUserOnly);
				}
				else if (assignedToListRadioButton.Checked && assignedToListFindControl.SelectedGuids.Length > 0)
				{
					stringBuilder.Append(assignedList);
					// This passes back the guids in xml escaped format
					foreach (Guid uid in assignedToListFindControl.SelectedGuids)
					{
						stringBuilder.Append("{");
						stringBuilder.Append(uid.ToString());
						stringBuilder.Append("},");
					}
					// Get rid of dangling comma
					stringBuilder.Length -= 1;
					stringBuilder.Append(" ");
				}

				if (includeStrikeOutCheckBox.Checked)
				{
					stringBuilder.Append(includeStriken);
				}

				if( stringBuilder.Length > 0 )
				{
					stringBuilder.Append( ") />" );
				}

				return stringBuilder.ToString();
			}
			set
			{
				// A null value is treated as empty. The radio groups and the strike-out box are
				// always set. The limit, the date range and the find controls are changed only
				// when their key is found, so otherwise they keep their current state.
				string parms = value ?? string.Empty;
				List<Guid> messageTypeGuids = new List<Guid>();
				List<Guid> messageSubTypeGuids = new List<Guid>();
                
				if (parms != null && parms.Length > 0)
				{
					// Load MessageTypeGuid
					int posType = parms.IndexOf("MessageTypeUid='");
					while (posType >= 0)
					{
						// 16 is the length of MessageTypeUid=' so the uid starts right after the
						// opening quote and ends at the next quote. A missing closing quote stops
						// the scan, and searching again from posType + 1 finds the next
						// occurrence.
						int posSafeEnd = parms.IndexOf("'", posType + 16);
						if (posSafeEnd < 0)
							break;
						messageTypeGuids.Add(new Guid(parms.Substring(posType + 16, posSafeEnd - (posType + 16))));
						posType = parms.IndexOf("MessageTypeUid='", posType + 1);
					}

                    // Load MessageSubTypeGuid
					posType = parms.IndexOf("MessageSubTypeUid='");
					while (posType >= 0)
					{
						// 19 is the length of MessageSubTypeUid='. The type search above cannot
						// match here, because Sub sits between Message and Type.
						int posSafeEnd = parms.IndexOf("'", posType + 19);
						if (posSafeEnd < 0)
							break;
						messageSubTypeGuids.Add(new Guid(parms.Substring(posType + 19, posSafeEnd - (posType + 19))));
						posType = parms.IndexOf("MessageSubTypeUid='", posType + 1);
					}
				}

				if (messageTypeGuids.Count > 0)
				{
					// process messageType guids
					messageTypeFindControl.LoadData(messageTypeGuids.ToArray());

					// Clear also clears the control context including the GenericalTypeList and loadata of message type does not update this if there is a current set
					// So we need to do it explictly;
					this.messageSubTypeFindControl.ControlContext.Clear();
					// Gives the subtype control the loaded type uids, just as
					// messageTypeFindControl_SelectionChanged does for interactive changes.
					this.messageSubTypeFindControl.ControlContext.Add("MessageTypeList", new ArrayList(messageTypeGuids.ToArray()));
				}
                
                // process messageSubType guids
				if (messageSubTypeGuids.Count > 0)
					// process messageSubType guids
					messageSubTypeFindControl.LoadData(messageSubTypeGuids.ToArray());

				if (parms.Contains(maxAllowedQuery))
				{
					allowMaxCheckBox.Checked = true;

					// The value runs from after the key to the next space, so ' MaxAllowed=25 '
					// gives 25. int.Parse throws if that text is not a whole number.
					int startPositionLimit = parms.IndexOf(maxAllowedQuery) + maxAllowedQuery.Length;
					int endPositionLimit = parms.IndexOf(' ', startPositionLimit);
					decimal limit = int.Parse(parms.Substring(startPositionLimit, endPositionLimit - startPositionLimit));
					limitNumericBox.Value = limit;
				}

			    if (parms.Contains(dateRangeQuery))
			    {
			        dateRangeCheckBox.Checked = true;

			        // The extra 1 skips the opening double quote written by the getter, and the
			        // value ends at the next double quote.
			        int timePos = parms.IndexOf(dateRangeQuery) + dateRangeQuery.Length + 1;
			        int endQuotePos = parms.IndexOf('"', timePos);

			        string escaped = parms.Substring(timePos, endQuotePos - timePos);
					string unescaped = XmlLib.Unescape(escaped);

			        // Passes the saved data back as the attributes of a single element, the markup
			        // form LoadDataString receives here.
			        dateRangeTimespan.LoadDataString("<wtf " + unescaped + " />");
			    }

				// Mirrors the getter's precedence: current user first, then the list, else Any.
				if (parms.Contains(createdByCurrentUserOnly))
				{
					createdByCurrentRadioButton.Checked = true;
				}
				else if (parms.Contains(createdByList))
				{
					createdByListRadioButton.Checked = true;
					// process provider guids
					List<Guid> guidList = new List<Guid>();
					// The extra 1 skips the first '{'. Each uid ends at the next '}', and parsing
					// continues only while the next two characters are ',{'. For example, '
					// CreatedUsers={a},{b} ' yields a and b, then stops at the space.
					int pos = createdByList.Length + parms.IndexOf(createdByList) + 1;
					int startOfGuid = pos;
					int endOfGuid = parms.IndexOf("}", pos);
					while (endOfGuid != -1)
					{
						guidList.Add(new Guid(parms.Substring(startOfGuid, endOfGuid - startOfGuid)));
						pos = endOfGuid + 1;
						// Iteratively process successive guids separated by a comma
						if (parms.Substring(pos, 2) == ",{")
						{
							pos = pos + 2;
							startOfGuid = pos;
							endOfGuid = parms.IndexOf("}", pos);
						}
						else
							break;
					}
					if (guidList.Count > 0)
						createdByFindControl.LoadData(guidList.ToArray());
				}
				else
				{
					createdByOffRadioButton.Checked = true;
				}

				if (parms.Contains(assignedToCurrentUserOnly))
				{
					assignedToCurrentRadioButton.Checked = true;
				}
				else if (parms.Contains(assignedList))
				{
					assignedToListRadioButton.Checked = true;
					// process provider guids
					List<Guid> guidList = new List<Guid>();
					// Same brace-list parsing as created-by, for the AssignedUsers key.
					int pos = assignedList.Length + parms.IndexOf(assignedList) + 1;
					int startOfGuid = pos;
					int endOfGuid = parms.IndexOf("}", pos);
					while (endOfGuid != -1)
					{
						guidList.Add(new Guid(parms.Substring(startOfGuid, endOfGuid - startOfGuid)));
						pos = endOfGuid + 1;
						// Iteratively process successive guids separated by a comma
						if (parms.Substring(pos, 2) == ",{")
						{
							pos = pos + 2;
							startOfGuid = pos;
							endOfGuid = parms.IndexOf("}", pos);
						}
						else
							break;
					}
					if (guidList.Count > 0)
						assignedToListFindControl.LoadData(guidList.ToArray());
				}
				else
				{
					assignedToOffRadioButton.Checked = true;
				}

				// Checked exactly when the key appears, so a string without it clears the box.
				includeStrikeOutCheckBox.Checked = parms.Contains(includeStriken);
			}
		}

		#region IQueryFilterEditor members

	    /// <summary>
		/// Returns all possible root routes used
		/// </summary>
		/// <returns></returns>
		public List<string> OpenRoads
		{
			get
			{
				List<string> roads = new List<string>();
				// The only root Navigate answers for; any other root makes it return null.
				roads.Add("Patient");
				return roads;
			}
		}
	    
        /// <summary>
        /// True if any returned list of objects will be restricted.
        /// </summary>
        public bool AnyItemsRestricted
        {
            get { return false; }
        }

        /// <summary>
        /// Translates the query specification into a qualifier fragment in sb, joining each filter
        /// with AND. For a Patient root it fetches that patient's messages newest first and returns
        /// at most limit uids.
        /// </summary>
        public List<Guid> Navigate(Neo.Core.ObjectContext context, string fromRootObject, Guid fromUid, string querySpecification, RestrictedPatient restrictedPatientInfo)
		{
			StringBuilder sb = new StringBuilder();
			// int.MaxValue means no limit when MaxAllowed is absent.
			int limit = int.MaxValue;

			if (querySpecification.Contains(maxAllowedQuery))
			{
				// There may be additional criteria to order by
				int startPositionLimit = querySpecification.IndexOf(maxAllowedQuery);
				int endPositionLimit = -1;

				// A key is read only when it is found after position 0. The text before the key is
				// kept and closed with ' )'.
				if (startPositionLimit > 0)
				{
					startPositionLimit = startPositionLimit + maxAllowedQuery.Length;
					endPositionLimit = querySpecification.IndexOf(' ', startPositionLimit);
				}

				if (endPositionLimit > 0)
					limit = int.Parse(querySpecification.Substring(startPositionLimit, endPositionLimit - startPositionLimit));

				// Strip off limit information, replace with closed paren
				sb.Append(querySpecification.Substring(0, startPositionLimit - maxAllowedQuery.Length) + " )");

				// Example: '( MaxAllowed=25  )' finds the key at 1 and reads 25 between positions
				// 13 and 15. The prefix '(' becomes '( )', an empty group, so sb is cleared and
				// only the limit remains.
				if (sb.ToString() == "( )")
					sb.Length = 0;
			}

			if( querySpecification.Contains( messageTypeQuery ) )
			{
				// Takes one span from the first type key to the space after the last type value,
				// so an OR chain of several type clauses stays together inside '( ... )'.
				int startPositionMessageType = querySpecification.IndexOf( messageTypeQuery );
				int endPositionMessageType = querySpecification.LastIndexOf( messageTypeQuery );
				int endMessageTypeQuery = querySpecification.IndexOf( " ", endPositionMessageType + messageTypeQuery.Length );

				if( sb.Length > 0 )
				{
                    sb.Append(" AND ");
				}

				sb.Append("( " + querySpecification.Substring(startPositionMessageType, endMessageTypeQuery - startPositionMessageType) + " )");
			}
            
            if (querySpecification.Contains(messageSubTypeQuery))
            {
                // Same span extraction for subtypes; the result is joined to the type group with
                // AND.
                int startPositionMessageSubType = querySpecification.IndexOf(messageSubTypeQuery);
                int endPositionMessageSubType = querySpecification.LastIndexOf(messageSubTypeQuery);
                int endMessageSubTypeQuery = querySpecification.IndexOf(" ", endPositionMessageSubType + messageSubTypeQuery.Length);
                
                if (sb.Length > 0)
                {
                    sb.Append(" AND ");
                }

                sb.Append("( " + querySpecification.Substring(startPositionMessageSubType, endMessageSubTypeQuery - startPositionMessageSubType) + " )");
            }

			// Default bounds, used when the timespan yields no start or end.
			Neo.Core.NeoDate dateStart = new Neo.Core.NeoDate( 1901, 1, 1 );
			Neo.Core.NeoDate dateEnd = new Neo.Core.NeoDate( 9999, 12, 31 );

			if (querySpecification.Contains(dateRangeQuery))
			{
				int pos = querySpecification.IndexOf(dateRangeQuery);
				// Looks for the description attribute inside the DateRange value; the description
				// ends at the next raw double quote.
				pos = querySpecification.IndexOf("description=", pos + dateRangeQuery.Length + 1);
				pos += "description=".Length;
				int clickPos = querySpecification.IndexOf('"', pos);

				// The description may be wrapped in &quot; entities, which are stripped before
				// unescaping.
				string escapedDescription = querySpecification.Substring(pos, clickPos - pos).Trim();
				if (escapedDescription.StartsWith("&quot;"))
					escapedDescription = escapedDescription.Substring(6);
				if (escapedDescription.EndsWith("&quot;"))
					escapedDescription = escapedDescription.Substring(0, escapedDescription.Length - 6);
				string description = XmlLib.Unescape(escapedDescription); // may need to call this a second time
				description = XmlLib.Unescape(description);

				// A null StartDate or EndDate from the calculator keeps the 1901 or 9999 default.
				TimespanCalculator tc = new TimespanCalculator(description);

				DateTime? start = tc.StartDate;
				if (start != null)
					dateStart = (NeoDate)(DateTime)start;
				DateTime? en = tc.EndDate;
				if (en != null)
					dateEnd = (NeoDate)(DateTime)en;
				
				if (sb.Length > 0)
				{
					sb.Append(" AND ");
				}

				// Dates are written as MM/dd/yyyy. With neither bound set this gives ( CreatedDate
				// >= '01/01/1901' AND CreatedDate <= '12/31/9999' ).
				sb.Append("( CreatedDate >= '" + dateStart.ToString("MM/dd/yyyy") + "' AND "
					+ "CreatedDate <= '" + dateEnd.ToString("MM/dd/yyyy") + "' )");
			}

			// When the current provider uid is Guid.Empty this key adds no condition, so messages
			// from all creators pass.
			if( querySpecification.Contains( createdByCurrentUserOnly ) )
			{
				// only display messages that are returned that have the created current user's uid in them
				if( PrmApplication.RuntimeContext.CurrentProviderGuid != Guid.Empty )
				{
                    if (sb.Length > 0)
                    {
                        sb.Append(" AND");
                    }

					sb.Append( " CreatedByUid = '" + PrmApplication.RuntimeContext.CurrentProviderGuid.ToString() + "' " );
				}
			}
            else if( querySpecification.Contains( createdByList ) )
			{
				// The list runs to the next space. Braces become single quotes, so {a},{b} turns
				// into 'a','b' for the IN list.
				int createdByListPosition = querySpecification.IndexOf( createdByList ) + createdByList.Length;
				int endPosition = querySpecification.IndexOf( " ", createdByListPosition );
                
                if (sb.Length > 0)
                {
                    sb.Append(" AND");
                }

                sb.Append(" CreatedByUid IN (" + querySpecification.Substring(createdByListPosition, endPosition - createdByListPosition).Replace("{", "'").Replace("}", "'") + ") ");
			}

			// Same Guid.Empty rule as created-by: with no current provider uid, no assigned-to
			// condition is added.
			if (querySpecification.Contains(assignedToCurrentUserOnly))
			{
				// only display messages that are returned that have the assigned current user's uid in them
				if (PrmApplication.RuntimeContext.CurrentProviderGuid != Guid.Empty)
				{
					if (sb.Length > 0)
					{
						sb.Append(" AND");
					}

					sb.Append(" MessageUserMessage.UserUid = '" + PrmApplication.RuntimeContext.CurrentProviderGuid.ToString() + "' ");
				}
			}
			else if (querySpecification.Contains(assignedList))
			{
				int assignedToListPosition = querySpecification.IndexOf(assignedList) + assignedList.Length;
				int endPosition = querySpecification.IndexOf(" ", assignedToListPosition);

				if (sb.Length > 0)
				{
					sb.Append(" AND");
				}

				// str contains the list of comma separated guids for the users and/or usergroups
				string str = querySpecification.Substring(assignedToListPosition, endPosition - assignedToListPosition).Replace("{", "'").Replace("}", "'");
				// The same quoted list matches either a user uid or a user group uid.
				sb.Append("(MessageUserMessage.UserUid IN (" + str + ") OR MessageUserMessage.UserGroupUid IN (" + str + ") ) ");
			}

			// Stricken messages are left out unless the IncludeStriken key is present.
			if (!querySpecification.Contains(includeStriken))
			{
				if (sb.Length > 0)
				{
					sb.Append(" AND");
				}

				sb.Append(" StrikeOut = 0 ");
			}

			if (fromRootObject == "Patient")
			{
				// Look for documents "navigated" to this patient which also must be bound to its start date & time
				List<Guid> includedInResults = new List<Guid>();
				MessageFactory rf = new MessageFactory(context);

				// {0} is the placeholder for fromUid in both fetch paths below.
				string qual = "PersonUid = {0}";

				IEntityObjectList<Message> messages;
				// With filters, the combined qualifier goes through a FetchSpecification on the
				// context. With none, the MessageFactory finds messages by patient alone.
				if (sb.Length > 0)
				{
					qual += " AND " + sb.ToString();

					FetchSpecification spec = new FetchSpecification(typeof(Message));
					spec.Qualifier = Neo.Core.Qualifier.Format(qual, fromUid);
					messages = (IEntityObjectList<Message>)context.GetObjects(spec);
				}
				else
				{
					messages = rf.Find(qual, fromUid);
				}

				// Sorting newest first makes the limit keep the most recent messages: with limit
				// 10 and 25 matches, the 10 latest uids are returned.
				messages.Sort("CreatedDateTime", SortDirection.Descending);

				foreach (Message m in messages)
				{
					includedInResults.Add(m.MessageUid);

					if (includedInResults.Count >= limit)
						break;
				}

				return includedInResults;
			}
			return null;
		}

	    public bool SupportsUserSetting { get { return false; } }

		public bool SupportsAssessmentForms { get { return false; } }

		#endregion
    
        #region events for refreshing the parent saveable of this control
        
        /// <summary>
        /// Shared by the checkboxes and by the Any and Current User radio buttons; it marks the
        /// parent modified so the parent refreshes.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
			// Force refresh of the control panel
			PrmDOUserControl parent = Parent as PrmDOUserControl;
			if (parent != null)
				parent.Modified = true;
        }

	    private void createdByListRadioButton_CheckedChanged( object sender, EventArgs e )
		{
			// The find control is usable only while the List radio button is selected.
			this.createdByFindControl.Enabled = this.createdByListRadioButton.Checked;
			// Force refresh of the control panel
			PrmDOUserControl parent = Parent as PrmDOUserControl;
			if (parent != null)
				parent.Modified = true;
		}
		private void assignedToListRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.assignedToListFindControl.Enabled = this.assignedToListRadioButton.Checked;
			// Force refresh of the control panel
			PrmDOUserControl parent = Parent as PrmDOUserControl;
			if (parent != null)
				parent.Modified = true;
		}
		private void findControl_ModifiedChanged( object sender, EventArgs e )
		{
			// Force refresh of the control panel
			PrmDOUserControl parent = Parent as PrmDOUserControl;
			if (parent != null)
				parent.Modified = true;
        }

		/// <summary>
		/// Resets the subtype control's context. When types are selected, their uid list is stored
		/// under MessageTypeList; with no type selected the context stays empty.
		/// </summary>
		private void messageTypeFindControl_SelectionChanged(object sender, EventArgs e)
		{
			// Clear also clears the control context including the GenericalTypeList and loadata of message type does not update this if there is a current set
			// So we need to do it explictly;
			this.messageSubTypeFindControl.ControlContext.Clear();
			if(this.messageTypeFindControl.SelectedItems.Count > 0)
				this.messageSubTypeFindControl.ControlContext.Add("MessageTypeList", this.messageTypeFindControl.SelectedItems.GetGuidList());
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer container's components only on explicit disposal, then
			// disposes the base control.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.messageTypeFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.messageSubTypeFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.messageQueryGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.assignedToFilterGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.assignedToListFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.assignedToListRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.assignedToCurrentRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.assignedToOffRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.createdByFilterGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.createdByFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.createdByListRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.createdByCurrentRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.createdByOffRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.dateRangeTimespan = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this.dateRangeCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.limitNumericBox = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.allowMaxCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.includeStrikeOutCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.messageTypeFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageSubTypeFindControl)).BeginInit();
            this.messageQueryGroupBox.SuspendLayout();
            this.assignedToFilterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.assignedToListFindControl)).BeginInit();
            this.createdByFilterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.createdByFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.limitNumericBox)).BeginInit();
            this.SuspendLayout();
            // 
            // messageTypeFindControl
            // 
            this.messageTypeFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.messageTypeFindControl.FindTableName = "ListMessageType";
            this.messageTypeFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.messageTypeFindControl.LabelText = "Message Type(s)";
            this.messageTypeFindControl.LeftSideOffset = 147;
            this.messageTypeFindControl.Location = new System.Drawing.Point(8, 23);
            this.messageTypeFindControl.Margin = new System.Windows.Forms.Padding(4);
            this.messageTypeFindControl.MultiSelect = true;
            this.messageTypeFindControl.Name = "messageTypeFindControl";
            this.messageTypeFindControl.Size = new System.Drawing.Size(499, 25);
            this.messageTypeFindControl.TabIndex = 1;
            this.messageTypeFindControl.ToolTipText = "";
            this.messageTypeFindControl.ModifiedChanged += new System.EventHandler(this.findControl_ModifiedChanged);
            this.messageTypeFindControl.SelectionChanged += new System.EventHandler(this.messageTypeFindControl_SelectionChanged);
            // 
            // messageSubTypeFindControl
            // 
            this.messageSubTypeFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.messageSubTypeFindControl.FindTableName = "ListMessageSubType";
            this.messageSubTypeFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.messageSubTypeFindControl.LabelText = "Message Subtype(s)";
            this.messageSubTypeFindControl.LeftSideOffset = 148;
            this.messageSubTypeFindControl.Location = new System.Drawing.Point(8, 55);
            this.messageSubTypeFindControl.Margin = new System.Windows.Forms.Padding(4);
            this.messageSubTypeFindControl.MultiSelect = true;
            this.messageSubTypeFindControl.Name = "messageSubTypeFindControl";
            this.messageSubTypeFindControl.Size = new System.Drawing.Size(499, 25);
            this.messageSubTypeFindControl.TabIndex = 2;
            this.messageSubTypeFindControl.ToolTipText = "";
            this.messageSubTypeFindControl.ModifiedChanged += new System.EventHandler(this.findControl_ModifiedChanged);
            // 
            // messageQueryGroupBox
            // 
            this.messageQueryGroupBox.Controls.Add(this.includeStrikeOutCheckBox);
            this.messageQueryGroupBox.Controls.Add(this.assignedToFilterGroupBox);
            this.messageQueryGroupBox.Controls.Add(this.createdByFilterGroupBox);
            this.messageQueryGroupBox.Controls.Add(this.dateRangeTimespan);
            this.messageQueryGroupBox.Controls.Add(this.dateRangeCheckBox);
            this.messageQueryGroupBox.Controls.Add(this.limitNumericBox);
            this.messageQueryGroupBox.Controls.Add(this.allowMaxCheckBox);
            this.messageQueryGroupBox.Controls.Add(this.messageTypeFindControl);
            this.messageQueryGroupBox.Controls.Add(this.messageSubTypeFindControl);
            this.messageQueryGroupBox.Location = new System.Drawing.Point(4, 4);
            this.messageQueryGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.messageQueryGroupBox.Name = "messageQueryGroupBox";
            this.messageQueryGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.messageQueryGroupBox.Size = new System.Drawing.Size(516, 378);
            this.messageQueryGroupBox.TabIndex = 3;
            this.messageQueryGroupBox.TabStop = false;
            this.messageQueryGroupBox.Text = "Messages Desired";
            // 
            // assignedToFilterGroupBox
            // 
            this.assignedToFilterGroupBox.Controls.Add(this.assignedToListFindControl);
            this.assignedToFilterGroupBox.Controls.Add(this.assignedToListRadioButton);
            this.assignedToFilterGroupBox.Controls.Add(this.assignedToCurrentRadioButton);
            this.assignedToFilterGroupBox.Controls.Add(this.assignedToOffRadioButton);
            this.assignedToFilterGroupBox.Location = new System.Drawing.Point(8, 239);
            this.assignedToFilterGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.assignedToFilterGroupBox.Name = "assignedToFilterGroupBox";
            this.assignedToFilterGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.assignedToFilterGroupBox.Size = new System.Drawing.Size(497, 58);
            this.assignedToFilterGroupBox.TabIndex = 8;
            this.assignedToFilterGroupBox.TabStop = false;
            this.assignedToFilterGroupBox.Text = "Assigned To Filtering";
            // 
            // assignedToListFindControl
            // 
            this.assignedToListFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.assignedToListFindControl.Enabled = false;
            this.assignedToListFindControl.FindTableName = "ViewFindUserAndUserGroup";
            this.assignedToListFindControl.Location = new System.Drawing.Point(257, 21);
            this.assignedToListFindControl.Margin = new System.Windows.Forms.Padding(4);
            this.assignedToListFindControl.MultiSelect = true;
            this.assignedToListFindControl.Name = "assignedToListFindControl";
            this.assignedToListFindControl.Size = new System.Drawing.Size(232, 25);
            this.assignedToListFindControl.TabIndex = 3;
            this.assignedToListFindControl.ToolTipText = "";
            this.assignedToListFindControl.ModifiedChanged += new System.EventHandler(this.findControl_ModifiedChanged);
            // 
            // assignedToListRadioButton
            // 
            this.assignedToListRadioButton.AutoSize = true;
            this.assignedToListRadioButton.AutoUseParentDataObject = false;
            this.assignedToListRadioButton.Location = new System.Drawing.Point(204, 23);
            this.assignedToListRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.assignedToListRadioButton.Name = "assignedToListRadioButton";
            this.assignedToListRadioButton.Size = new System.Drawing.Size(34, 18);
            this.assignedToListRadioButton.TabIndex = 2;
            this.assignedToListRadioButton.Text = " ";
            this.assignedToListRadioButton.UseVisualStyleBackColor = true;
            this.assignedToListRadioButton.CheckedChanged += new System.EventHandler(this.assignedToListRadioButton_CheckedChanged);
            // 
            // assignedToCurrentRadioButton
            // 
            this.assignedToCurrentRadioButton.AutoSize = true;
            this.assignedToCurrentRadioButton.AutoUseParentDataObject = false;
            this.assignedToCurrentRadioButton.Location = new System.Drawing.Point(75, 25);
            this.assignedToCurrentRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.assignedToCurrentRadioButton.Name = "assignedToCurrentRadioButton";
            this.assignedToCurrentRadioButton.Size = new System.Drawing.Size(90, 18);
            this.assignedToCurrentRadioButton.TabIndex = 1;
            this.assignedToCurrentRadioButton.TabStop = true;
            this.assignedToCurrentRadioButton.Text = "Current User";
            this.assignedToCurrentRadioButton.UseVisualStyleBackColor = true;
            this.assignedToCurrentRadioButton.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // assignedToOffRadioButton
            // 
            this.assignedToOffRadioButton.AutoSize = true;
            this.assignedToOffRadioButton.AutoUseParentDataObject = false;
            this.assignedToOffRadioButton.Checked = true;
            this.assignedToOffRadioButton.Location = new System.Drawing.Point(9, 25);
            this.assignedToOffRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.assignedToOffRadioButton.Name = "assignedToOffRadioButton";
            this.assignedToOffRadioButton.Size = new System.Drawing.Size(49, 18);
            this.assignedToOffRadioButton.TabIndex = 0;
            this.assignedToOffRadioButton.TabStop = true;
            this.assignedToOffRadioButton.Text = "Any";
            this.assignedToOffRadioButton.UseVisualStyleBackColor = true;
            this.assignedToOffRadioButton.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // createdByFilterGroupBox
            // 
            this.createdByFilterGroupBox.Controls.Add(this.createdByFindControl);
            this.createdByFilterGroupBox.Controls.Add(this.createdByListRadioButton);
            this.createdByFilterGroupBox.Controls.Add(this.createdByCurrentRadioButton);
            this.createdByFilterGroupBox.Controls.Add(this.createdByOffRadioButton);
            this.createdByFilterGroupBox.Location = new System.Drawing.Point(8, 173);
            this.createdByFilterGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.createdByFilterGroupBox.Name = "createdByFilterGroupBox";
            this.createdByFilterGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.createdByFilterGroupBox.Size = new System.Drawing.Size(497, 58);
            this.createdByFilterGroupBox.TabIndex = 7;
            this.createdByFilterGroupBox.TabStop = false;
            this.createdByFilterGroupBox.Text = "Created By Filtering";
            // 
            // createdByFindControl
            // 
            this.createdByFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.createdByFindControl.Enabled = false;
            this.createdByFindControl.FindTableName = "ViewFindUser";
            this.createdByFindControl.Location = new System.Drawing.Point(257, 21);
            this.createdByFindControl.Margin = new System.Windows.Forms.Padding(4);
            this.createdByFindControl.MultiSelect = true;
            this.createdByFindControl.Name = "createdByFindControl";
            this.createdByFindControl.Size = new System.Drawing.Size(232, 25);
            this.createdByFindControl.TabIndex = 3;
            this.createdByFindControl.ToolTipText = "";
            this.createdByFindControl.ModifiedChanged += new System.EventHandler(this.findControl_ModifiedChanged);
            // 
            // createdByListRadioButton
            // 
            this.createdByListRadioButton.AutoSize = true;
            this.createdByListRadioButton.AutoUseParentDataObject = false;
            this.createdByListRadioButton.Location = new System.Drawing.Point(204, 23);
            this.createdByListRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.createdByListRadioButton.Name = "createdByListRadioButton";
            this.createdByListRadioButton.Size = new System.Drawing.Size(34, 18);
            this.createdByListRadioButton.TabIndex = 2;
            this.createdByListRadioButton.TabStop = true;
            this.createdByListRadioButton.Text = " ";
            this.createdByListRadioButton.UseVisualStyleBackColor = true;
            this.createdByListRadioButton.CheckedChanged += new System.EventHandler(this.createdByListRadioButton_CheckedChanged);
            // 
            // createdByCurrentRadioButton
            // 
            this.createdByCurrentRadioButton.AutoSize = true;
            this.createdByCurrentRadioButton.AutoUseParentDataObject = false;
            this.createdByCurrentRadioButton.Location = new System.Drawing.Point(75, 23);
            this.createdByCurrentRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.createdByCurrentRadioButton.Name = "createdByCurrentRadioButton";
            this.createdByCurrentRadioButton.Size = new System.Drawing.Size(90, 18);
            this.createdByCurrentRadioButton.TabIndex = 1;
            this.createdByCurrentRadioButton.TabStop = true;
            this.createdByCurrentRadioButton.Text = "Current User";
            this.createdByCurrentRadioButton.UseVisualStyleBackColor = true;
            this.createdByCurrentRadioButton.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // createdByOffRadioButton
            // 
            this.createdByOffRadioButton.AutoSize = true;
            this.createdByOffRadioButton.AutoUseParentDataObject = false;
            this.createdByOffRadioButton.Checked = true;
            this.createdByOffRadioButton.Location = new System.Drawing.Point(9, 25);
            this.createdByOffRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.createdByOffRadioButton.Name = "createdByOffRadioButton";
            this.createdByOffRadioButton.Size = new System.Drawing.Size(49, 18);
            this.createdByOffRadioButton.TabIndex = 0;
            this.createdByOffRadioButton.TabStop = true;
            this.createdByOffRadioButton.Text = "Any";
            this.createdByOffRadioButton.UseVisualStyleBackColor = true;
            this.createdByOffRadioButton.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // dateRangeTimespan
            // 
            this.dateRangeTimespan.DateColumnName = null;
            this.dateRangeTimespan.Location = new System.Drawing.Point(230, 139);
            this.dateRangeTimespan.Margin = new System.Windows.Forms.Padding(5);
            this.dateRangeTimespan.Name = "dateRangeTimespan";
            this.dateRangeTimespan.Required = false;
            this.dateRangeTimespan.ShowDates = false;
            this.dateRangeTimespan.Size = new System.Drawing.Size(276, 25);
            this.dateRangeTimespan.TabIndex = 6;
            // 
            // dateRangeCheckBox
            // 
            this.dateRangeCheckBox.AutoSize = true;
            this.dateRangeCheckBox.Location = new System.Drawing.Point(8, 139);
            this.dateRangeCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.dateRangeCheckBox.Name = "dateRangeCheckBox";
            this.dateRangeCheckBox.Size = new System.Drawing.Size(160, 18);
            this.dateRangeCheckBox.TabIndex = 5;
            this.dateRangeCheckBox.Text = "Limit Message Date Range";
            this.dateRangeCheckBox.UseVisualStyleBackColor = true;
            this.dateRangeCheckBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // limitNumericBox
            // 
            this.limitNumericBox.Location = new System.Drawing.Point(230, 110);
            this.limitNumericBox.Margin = new System.Windows.Forms.Padding(4);
            this.limitNumericBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.limitNumericBox.Name = "limitNumericBox";
            this.limitNumericBox.Size = new System.Drawing.Size(56, 20);
            this.limitNumericBox.TabIndex = 4;
            this.limitNumericBox.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // allowMaxCheckBox
            // 
            this.allowMaxCheckBox.AutoSize = true;
            this.allowMaxCheckBox.Location = new System.Drawing.Point(8, 113);
            this.allowMaxCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.allowMaxCheckBox.Name = "allowMaxCheckBox";
            this.allowMaxCheckBox.Size = new System.Drawing.Size(86, 18);
            this.allowMaxCheckBox.TabIndex = 3;
            this.allowMaxCheckBox.Text = "Show up to";
            this.allowMaxCheckBox.UseVisualStyleBackColor = true;
            this.allowMaxCheckBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // includeStrikeOutCheckBox
            // 
            this.includeStrikeOutCheckBox.AutoSize = true;
            this.includeStrikeOutCheckBox.Location = new System.Drawing.Point(8, 88);
            this.includeStrikeOutCheckBox.Name = "includeStrikeOutCheckBox";
            this.includeStrikeOutCheckBox.Size = new System.Drawing.Size(224, 18);
            this.includeStrikeOutCheckBox.TabIndex = 9;
            this.includeStrikeOutCheckBox.Text = "Include Messages Stricken From Record";
            this.includeStrikeOutCheckBox.UseVisualStyleBackColor = true;
            this.includeStrikeOutCheckBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // ControlQueryEditorMessage
            // 
            this.Controls.Add(this.messageQueryGroupBox);
            this.IsFormResizable = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlQueryEditorMessage";
            this.Size = new System.Drawing.Size(524, 385);
            ((System.ComponentModel.ISupportInitialize)(this.messageTypeFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageSubTypeFindControl)).EndInit();
            this.messageQueryGroupBox.ResumeLayout(false);
            this.messageQueryGroupBox.PerformLayout();
            this.assignedToFilterGroupBox.ResumeLayout(false);
            this.assignedToFilterGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.assignedToListFindControl)).EndInit();
            this.createdByFilterGroupBox.ResumeLayout(false);
            this.createdByFilterGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.createdByFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.limitNumericBox)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
