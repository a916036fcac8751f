/*
 * Describes the Message table to the EntityMap base: its columns with their SQL and .NET types,
 * which properties are required, sized or converted to local time, its foreign keys in both
 * directions, and which Message subtype a row maps to by its MessageTypeUid. Static arrays and
 * dictionaries hold this fixed metadata, and every instance shares them through the overridden
 * properties. WriteBasicSchema builds the DataTable columns and primary key. WriteRelations then
 * links that table to the other tables already in the same DataSet, so it needs the columns from
 * WriteBasicSchema to exist. GetRelationInfos and GetPropertyRelationInfo describe the same links
 * as RelationInfo objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// C# class for the Message table
	/// </summary>
	/// <remarks>
	/// This class was automatically generated, DO NOT MODIFY.
	/// </remarks> 
	[ExcludeFromCodeCoverage]
	public class MessageMap: EntityMap 
	{

		// list of columns
		private static readonly String[] pkcolumns = { "MessageUid" };
		/// <summary>
		/// Every name here is a DataTable column built by WriteBasicSchema and a case in
		/// GetPropertyTypeName and GetPropertyType. HasColumn scans this array, so a column added
		/// elsewhere but not here reports false. The attributes array below holds the same 25 names
		/// in the same order.
		/// </summary>
		private static readonly String[] columns = { "MessageUid", "ParentMessageUid", "CreatedByUid", "PersonUid", "MessageTypeUid", "MessageSubTypeUid", "Header", "MessageUrgencyUid", "MessageStatusUid", "CreatedDate", "CreatedDateTime", "DateToBeCompleted", "AutoComplete", "DateCompleted", "LastReadByUid", "CompletedByUid", "VisitUid", "StrikeOut", "LastModifiedDate", "LastModifiedByUid", "MessageDataXML", "FirstReadDate", "MessageXML", "EventTypeUid", "ExternalMessageId" };

		// list of attributes
		private static readonly String[] attributes = { "MessageUid", "ParentMessageUid", "CreatedByUid", "PersonUid", "MessageTypeUid", "MessageSubTypeUid", "Header", "MessageUrgencyUid", "MessageStatusUid", "CreatedDate", "CreatedDateTime", "DateToBeCompleted", "AutoComplete", "DateCompleted", "LastReadByUid", "CompletedByUid", "VisitUid", "StrikeOut", "LastModifiedDate", "LastModifiedByUid", "MessageDataXML", "FirstReadDate", "MessageXML", "EventTypeUid", "ExternalMessageId" };

		// list of relationships
		private static readonly String[] relations = { "EventType", "MessageStatus", "MessageSubType", "MessageType", "MessageUrgency", "ParentMessage", "Person", "CreatedBy", "CompletedBy", "LastReadBy", "Visit", "Message", "MessageParentMessage", "MessageAAMessage", "MessageANMessage", "MessageAttachHTMLMessage", "MessageAuthorizationMessage", "MessageClaimErrorMessage", "MessageCollectionMessage", "MessageeRxEligibilityMessage", "MessageeRxMedicationHistoryMessage", "MessageERxRefillRequestMessage", "MessageHL7Message", "MessageInstantMessageMessage", "MessageNoteMessage", "MessagePatientLabOrderMessage", "MessagePatientReferralMessage", "MessageRecipientHistoryMessage", "MessageRxMessage", "MessageRxRefillMessage", "MessageSurveyMessage", "MessageTaskMessage", "MessageTCMessage", "MessageUncompleteMessage", "MessageUserMessage", "MessageVaccineAdministrationMessage", "MessageVisitBillingMessage", "PatientCareManagementLogLoggedFromMessage", "PDMPResponseMessage", "RelAttachmentGroupMessage", "RelCacheMachineMessageMessage", "RelMessageVoiceAttachmentMessage", "ReplicationConflictMessageReplicationConflictMessage", "UnlinkedDocumentMessage", "VisitProcedureOrderActionMessage" };

		// list of unique indexes
		private static readonly String[] uniqueindexes = {};

		// list of large properties
		private static readonly String[] largeProperties = {}; 

		// list of extended properties
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		// list of all known child classes using discriminators
		// NOTE: This is NOT the sub-classes 
		private static readonly IDictionary<object, Type> classMaps = new Dictionary<object, Type>()
		{
			{new Guid("b1f8b643-cd55-410f-bc5d-649fb64e98ba"),typeof(Message_Amendment)}
			,{new Guid("10101010-0000-0000-0000-000000000002"),typeof(Message_Attachment_Approval)}
			,{new Guid("61a96124-6977-491e-9390-ef506dbbc05f"),typeof(Message_Electronic_Prior_Authorization_Info_Request)}
			,{new Guid("2c259b74-444f-4f29-9634-5768dda9e572"),typeof(Message_Electronic_Rx_Change_Request)}
			,{new Guid("d7716f70-61d6-4ec0-8ba6-01afc95e99f2"),typeof(Message_Electronic_Rx_Refill_Request)}
			,{new Guid("6f430bb7-e836-422b-9e67-90ccde684ebc"),typeof(Message_Electronic_Transmission_Error)}
			,{new Guid("35a799b9-ab5c-4e16-b527-c4fc0c2072b0"),typeof(Message_EPCS_Signature_Rights)}
			,{new Guid("aa62132e-6f9b-46b1-bcba-987ce73bee89"),typeof(Message_Facility_Portal)}
			,{new Guid("2cc02936-d3d5-4887-8f8f-45831ce1a46a"),typeof(Message_Financial_Change_Alert)}
			,{new Guid("5e9280e5-3388-49e8-a5ae-4dffbb0a9b89"),typeof(Message_Patient_Input)}
			,{new Guid("52249495-41c2-4c68-b027-eac66218599f"),typeof(Message_Refund_Approval)}
			,{new Guid("a2b88bc2-e7c8-4990-92f6-ae28b5c0dc77"),typeof(Message_Rx_Refill)}
			,{new Guid("eb31df6b-3685-4639-81f6-026f6278e1dc"),typeof(Message_Rx_Refill_Request)}
			,{new Guid("02b4f2fd-f195-46fc-a0c8-83ddecf56bbf"),typeof(Message_System_Notification)}
			,{new Guid("10101010-0000-0000-0000-000000000005"),typeof(Message_Task)}
		};
	
		#region EntityMap Implementation
			/// <summary>
			/// Create an entity list from a list of entity objects
			/// </summary>
			/// <param name="list">The list of entity objects</param>
			/// <returns>A list of entity objects</returns>
			public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
			{
				// A fresh list is created on every call, so two callers never share one. It is
				// typed to Message, matching ObjectTypeList.
				EntityObjectList<Message> entityList = new EntityObjectList<Message>();
				
				// A null input gives an empty list rather than null, so callers can always use the
				// result.
				if(list != null)
				{
					// Items are appended in the order the enumerable yields them.
					entityList.AddRange(list);
				}
				
				return entityList;
			}

			/// <summary>
			/// Returns the type of object that this EntityMap defines
			/// </summary>
			public override Type ObjectType
			{
				get {
					// ObjectType, ObjectTypeList and CreateEntityList all name Message, so a
					// change to one must be made to all three.
					return typeof(Message);
				}
			}
			
			/// <summary>
			/// Returns the EntityObjectList for this EntityObject
			/// </summary>
			public override Type ObjectTypeList
			{
				get {
					return typeof(EntityObjectList<Message>);
				}
			}

			/// <summary>
			/// Returns the name of the table for the all the objects defined by this EntityMap
			/// </summary>
			public override string TableName
			{
				get {
					// This name must match the one WriteRelations uses, since that method looks
					// the table up as Tables["Message"] rather than using its table argument.
					return "Message"; 
				}
			}

			/// <summary>
			/// Gets the namees of the primary key columns
			/// </summary>
			public override string[] PrimaryKeyColumns
			{
				get {
					// A single-column key. WriteBasicSchema makes the same column the DataTable
					// primary key, and GetPkInitializer is the hook for filling it on new objects.
					return pkcolumns;
				}
			}
			
			/// <summary>
			/// Gets the list of all the columns
			/// </summary>
			public override string[] Columns
			{
				get {
					// Returns the shared static array itself, not a copy, so a caller that writes
					// into it changes the metadata for every MessageMap.
					return columns;
				}
			}
				
			/// <summary>
			/// Gets the list of all attributes
			/// </summary>
			public override string[] Attributes
			{
				get {
					// Same names as Columns, held in a separate array instance.
					return attributes;
				}
			}
			
			/// <summary>
			/// Gets the list of all relationships
			/// </summary>
			public override string[] Relations
			{
				get {
					// Holds the 45 keys that GetRelationInfos adds, in the same order; keep the
					// two lists in step.
					return relations;
				}
			}
			
			/// <summary>
			/// Gets the list of all large properties
			/// </summary>
			public override string[] LargeProperties
			{
				get {
					// Empty, which agrees with IsLargeProperty returning false for every name.
					return largeProperties;
				}
			}
			
			/// <summary>
			/// List of base classes -> sub classes
			/// </summary>
			public override IDictionary<object, Type> ClassMaps
			{
				get {
					// Keys are boxed Guid values and the Dictionary compares them with object
					// equality, so a lookup matches only a Guid of equal value, never its string
					// form. Fifteen subtypes are mapped, and a type value with no entry gets no
					// mapping from this dictionary.
					return classMaps;
				}
			}
			
			/// <summary>
			/// Is the object associated with this map a view instead of a table
			/// </summary>
			public override bool IsView
			{
				get {
					// Both IsView and IsUDFView return false, so this map describes a plain table.
					return false;
				}
			}

			/// <summary>
			/// Is the object associated with this map a view for a user-defined filter
			/// </summary>
			public override bool IsUDFView
			{
				get {
					return false;
				}
			}

			/// <summary>
			/// Does the entity object have a custom update command		
			/// </summary>
			public override bool CustomUpdateCommand
			{
				get {
					// All three custom-command flags return false, so inserts, updates and deletes
					// take the default command path.
					return false;
				}
			}
			
			/// <summary>
			/// Does the entity object have a custom add command		
			/// </summary>
			public override bool CustomInsertCommand
			{
				get {
					return false;
				}
			}
			
			/// <summary>
			/// Does the entity object have a custom delete command		
			/// </summary>
			public override bool CustomDeleteCommand
			{
				get {
					return false;
				}
			}

			/// Returns the suffix for all added INSERT/DELETE/UPDATE 
			/// triggers - if there are any
			public override string DatabaseSuffix
			{
				get {
					return "";
				}
			}

			/// <summary>
			/// Name of the column that defines the type of the objects
			/// </summary>
			public override string ClassMapColumn
			{
				get {
					// Names the column whose Guid values are the keys of ClassMaps. It is also a
					// required column in IsRequired and a foreign key to ListMessageType.
					return "MessageTypeUid";
				}
			}

			/// <summary>
			/// The list of unique indexes 
			/// </summary>
			public override String[] UniqueIndexes
			{
				get {
					// Empty, so GetUniqueIndexColumns has no index to report on.
					return uniqueindexes;
				}
			}
			
			/// <summary>
			/// Get all the columns associated with a unique index.
			/// </summary>
			public override string[] GetUniqueIndexColumns(string uniqueIndex)
			{
				// Returns null for any argument, names that are not indexes included, so callers
				// must handle null rather than an empty array.
				return null;
			}
			
			/// <summary>
			/// A list of key/value pairs that represent arbitrary preferences defined by the database schema.
			/// </summary>
			public override StringDictionary ExtendedProperties
			{
				// A shared, empty StringDictionary; entries added through this reference would be
				// visible to every instance.
				get { return extendedProperties; }
			}	

			/// <summary>
			/// List of IRelationInfo objects for the EntityMap
			/// </summary>
			protected override IDictionary GetRelationInfos()
			{
				// The capacity of 45 matches the number of entries added below. Hashtable.Add
				// throws on a duplicate key, so every key must be distinct; the keys are exactly
				// the names in the relations array.
				IDictionary temp = new Hashtable(45);
				// The first eleven entries are foreign keys held by Message itself. The referenced
				// type is the parent and Message is the child, with the referenced key column
				// first and the Message column second. They pass no rules, matching the None/None
				// settings that WriteRelations gives these links.
				temp.Add("EventType",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.ListEventType),typeof(cyviRix.Prm.BusinessObject.Message),"EventTypeUid","EventTypeUid"));
				temp.Add("MessageStatus",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.ListMessageStatus),typeof(cyviRix.Prm.BusinessObject.Message),"MessageStatusUid","MessageStatusUid"));
				temp.Add("MessageSubType",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.ListMessageSubType),typeof(cyviRix.Prm.BusinessObject.Message),"MessageSubTypeUid","MessageSubTypeUid"));
				temp.Add("MessageType",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.ListMessageType),typeof(cyviRix.Prm.BusinessObject.Message),"MessageTypeUid","MessageTypeUid"));
				temp.Add("MessageUrgency",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.ListMessageUrgency),typeof(cyviRix.Prm.BusinessObject.Message),"MessageUrgencyUid","MessageUrgencyUid"));
				// Self-reference: a message points at another message through ParentMessageUid.
				// The same column pair appears again as MessageParentMessage, seen from the parent
				// side with explicit rules.
				temp.Add("ParentMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.Message),"MessageUid","ParentMessageUid"));
				temp.Add("Person",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Person),typeof(cyviRix.Prm.BusinessObject.Message),"PersonUid","PersonUid"));
				// CreatedBy, CompletedBy and LastReadBy all target Person.PersonUid but from
				// different Message columns, so each needs its own key; the relation name, not the
				// type, tells them apart.
				temp.Add("CreatedBy",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Person),typeof(cyviRix.Prm.BusinessObject.Message),"PersonUid","CreatedByUid"));
				temp.Add("CompletedBy",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Person),typeof(cyviRix.Prm.BusinessObject.Message),"PersonUid","CompletedByUid"));
				temp.Add("LastReadBy",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Person),typeof(cyviRix.Prm.BusinessObject.Message),"PersonUid","LastReadByUid"));
				temp.Add("Visit",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Visit),typeof(cyviRix.Prm.BusinessObject.Message),"VisitUid","VisitUid"));
				// From here on Message is the parent and the other type is the child. The last two
				// arguments are the update rule and the delete rule, in that order, as the
				// matching WriteRelations blocks confirm: MessageUncomplete, for example, is
				// Cascade/Cascade in both places.
				temp.Add("Message",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.ViewMessageFilter),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.None));
				// The same MessageUid to ParentMessageUid link as ParentMessage above, registered
				// again from the parent side with None/None.
				temp.Add("MessageParentMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.Message),"MessageUid","ParentMessageUid",System.Data.Rule.None,System.Data.Rule.None));
				// Records Cascade as the delete rule, the same rule WriteRelations puts on the
				// DataSet constraint, where deleting a Message row also deletes its MessageAA
				// rows. Most detail tables below follow this pattern.
				temp.Add("MessageAAMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageAA),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageANMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageAN),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageAttachHTMLMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageAttachHTML),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageAuthorizationMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageAuthorization),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageClaimErrorMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageClaimError),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageCollectionMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageCollection),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageeRxEligibilityMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageeRxEligibility),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageeRxMedicationHistoryMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageeRxMedicationHistory),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageERxRefillRequestMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageERxRefillRequest),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageHL7Message",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageHL7),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				// MessageInstantMessage has None as its delete rule, so deleting a message leaves
				// these rows in place through this relation.
				temp.Add("MessageInstantMessageMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageInstantMessage),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.None));
				temp.Add("MessageNoteMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageNote),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessagePatientLabOrderMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessagePatientLabOrder),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessagePatientReferralMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessagePatientReferral),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageRecipientHistoryMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageRecipientHistory),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageRxMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageRx),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageRxRefillMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageRxRefill),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageSurveyMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageSurvey),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageTaskMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageTask),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageTCMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageTC),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				// The only relation that also has Cascade as its update rule: a change to a
				// message's MessageUid is carried into its MessageUncomplete rows.
				temp.Add("MessageUncompleteMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageUncomplete),"MessageUid","MessageUid",System.Data.Rule.Cascade,System.Data.Rule.Cascade));
				temp.Add("MessageUserMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageUser),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageVaccineAdministrationMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageVaccineAdministration),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("MessageVisitBillingMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.MessageVisitBilling),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				// SetNull clears LoggedFromMessageUid in the log rows instead of deleting them.
				// The child column name differs from MessageUid here, unlike most children.
				temp.Add("PatientCareManagementLogLoggedFromMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.PatientCareManagementLog),"MessageUid","LoggedFromMessageUid",System.Data.Rule.None,System.Data.Rule.SetNull));
				// None/None, like the instant-message, voice-attachment and view-filter links.
				temp.Add("PDMPResponseMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.PDMPResponse),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.None));
				// SetNull keeps the attachment-group rows and only clears their MessageUid;
				// UnlinkedDocument below works the same way.
				temp.Add("RelAttachmentGroupMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.RelAttachmentGroup),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.SetNull));
				temp.Add("RelCacheMachineMessageMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.RelCacheMachineMessage),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("RelMessageVoiceAttachmentMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.RelMessageVoiceAttachment),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.None));
				// The child joins on ReplicationConflictMessageUid rather than MessageUid, and
				// deletes cascade.
				temp.Add("ReplicationConflictMessageReplicationConflictMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.ReplicationConflictMessage),"MessageUid","ReplicationConflictMessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				temp.Add("UnlinkedDocumentMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.UnlinkedDocument),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.SetNull));
				temp.Add("VisitProcedureOrderActionMessage",new RelationInfo(Factory,typeof(cyviRix.Prm.BusinessObject.Message),typeof(cyviRix.Prm.BusinessObject.VisitProcedureOrderAction),"MessageUid","MessageUid",System.Data.Rule.None,System.Data.Rule.Cascade));
				// A new Hashtable is built on every call; nothing in this method caches it.
				return temp;
			}

            /// <summary>
            /// Gets the IPkInitializer responsible for initializing the
			/// PrimaryKeyColumns for new objects created by the entity factory.
            /// </summary>
            /// <returns>A new GUID primary key initializer.</returns>
            public override IPkInitializer GetPkInitializer()
            {
                // Returns a new initializer instance on each call.
                return new NewGuidPkInitializer();
            }
		#endregion

		#region EntityMap Schema Implementation
		/// <summary>
		/// Adds the basic DataColumns for the table.
		/// </summary>
		/// <param name="table">The DataTable representing the table schema</param>
		protected override void WriteBasicSchema(DataTable table) 
		{
			// Columns are added in the same order as the columns array. Each Add returns the new
			// DataColumn, and the following line, if there is one, adjusts that column.
			DataColumn column;

			// Unique is set here. The PrimaryKey assignment at the end also makes this column
			// unique and non-null.
			column = table.Columns.Add("MessageUid", typeof(Guid));
			column.Unique = true;
			
			// Nullable columns each get an explicit AllowDBNull = true; ParentMessageUid may be
			// null on a message that has no parent.
			column = table.Columns.Add("ParentMessageUid", typeof(Guid));
			column.AllowDBNull = true;
			
			// CreatedByUid, PersonUid and the other Person links below may all be null.
			column = table.Columns.Add("CreatedByUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("PersonUid", typeof(Guid));
			column.AllowDBNull = true;
			
			// MessageTypeUid has no AllowDBNull line of its own; the AllowDBNull that follows
			// belongs to MessageSubTypeUid. It is one of the properties IsRequired reports as
			// required, and it is the ClassMapColumn.
			column = table.Columns.Add("MessageTypeUid", typeof(Guid));
			column = table.Columns.Add("MessageSubTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			
			// Header is a String here, and VARCHAR with a max size of 8000 in GetPropertyTypeName
			// and GetPropertyMaxSize. The DataColumn itself sets no MaxLength.
			column = table.Columns.Add("Header", typeof(String));
			column.AllowDBNull = true;
			
			// Urgency and status are nullable lookups, linked to their List tables by
			// WriteRelations.
			column = table.Columns.Add("MessageUrgencyUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("MessageStatusUid", typeof(Guid));
			column.AllowDBNull = true;
			
			// CreatedDate and CreatedDateTime are both DateTime columns and both required per
			// IsRequired. GetPropertyType reports CreatedDate and DateToBeCompleted as NeoDate,
			// and of these three only DateToBeCompleted is made nullable.
			column = table.Columns.Add("CreatedDate", typeof(DateTime));
			column = table.Columns.Add("CreatedDateTime", typeof(DateTime));
			column = table.Columns.Add("DateToBeCompleted", typeof(DateTime));
			column.AllowDBNull = true;
			
			// AutoComplete is a required Boolean, so it has no AllowDBNull line; DateCompleted
			// below is nullable.
			column = table.Columns.Add("AutoComplete", typeof(Boolean));
			column = table.Columns.Add("DateCompleted", typeof(DateTime));
			column.AllowDBNull = true;
			
			// LastReadByUid, CompletedByUid and VisitUid are nullable foreign keys; WriteRelations
			// links them to Person and Visit.
			column = table.Columns.Add("LastReadByUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("CompletedByUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("VisitUid", typeof(Guid));
			column.AllowDBNull = true;
			
			// StrikeOut and LastModifiedDate are required and have no AllowDBNull lines.
			// LastModifiedByUid is nullable and, unlike the other Uid columns, has no relation in
			// this map.
			column = table.Columns.Add("StrikeOut", typeof(Boolean));
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			
			// MessageDataXML is a String column here, while GetPropertyType reports object for it.
			// MessageXML reports String in both places, and GetPropertyTypeName gives XML for
			// both.
			column = table.Columns.Add("MessageDataXML", typeof(String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("FirstReadDate", typeof(DateTime));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("MessageXML", typeof(String));
			column.AllowDBNull = true;
			
			// EventTypeUid is a nullable link to ListEventType.
			column = table.Columns.Add("EventTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			
			// ExternalMessageId is VARCHAR with a max size of 100, per GetPropertyMaxSize.
			column = table.Columns.Add("ExternalMessageId", typeof(String));
			column.AllowDBNull = true;
			
			// PrimaryKey is set last, after every column exists, and keys the table on MessageUid.
			// ADO.NET sets AllowDBNull to false and Unique to true on key columns.
			table.PrimaryKey = new DataColumn[] { table.Columns["MessageUid"] };
		}
		/// <summary>
		/// This method defines all of the Relations for the table represented by this map.		
		/// </summary>
		/// <param name="table">The DataTable representing the table's schema</param>
		protected override void WriteRelations(DataTable table) 
		{
			// Relations are named Parent*Child.ChildColumn and added to the table's DataSet, so
			// the table must already belong to a DataSet; a null table.DataSet makes the first
			// check throw. Each block is skipped when its relation name already exists, because
			// DataRelationCollection.Add rejects duplicate names. It is also skipped when the
			// other table is not in the DataSet, because that table's column lookup would be null.
			DataRelation relation;
			// The first eleven blocks make Message the child of lookup, Person and Visit tables.
			// Every one uses None for both rules, so a change to a parent row rewrites or removes
			// no Message rows.
			if(table.DataSet.Relations["ListEventType*Message.EventTypeUid"] == null && table.DataSet.Tables.Contains("ListEventType"))
			{
				// The child column is found through Tables["Message"], not the table argument, so
				// the table must be registered under the name Message.
				relation = table.DataSet.Relations.Add("ListEventType*Message.EventTypeUid",
					table.DataSet.Tables["ListEventType"].Columns["EventTypeUid"],
					table.DataSet.Tables["Message"].Columns["EventTypeUid"]);
				// ChildKeyConstraint is the ForeignKeyConstraint that Relations.Add creates; its
				// rules decide what happens to child rows when the parent row is updated or
				// deleted.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListMessageStatus*Message.MessageStatusUid"] == null && table.DataSet.Tables.Contains("ListMessageStatus"))
			{
				relation = table.DataSet.Relations.Add("ListMessageStatus*Message.MessageStatusUid",
					table.DataSet.Tables["ListMessageStatus"].Columns["MessageStatusUid"],
					table.DataSet.Tables["Message"].Columns["MessageStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListMessageSubType*Message.MessageSubTypeUid"] == null && table.DataSet.Tables.Contains("ListMessageSubType"))
			{
				relation = table.DataSet.Relations.Add("ListMessageSubType*Message.MessageSubTypeUid",
					table.DataSet.Tables["ListMessageSubType"].Columns["MessageSubTypeUid"],
					table.DataSet.Tables["Message"].Columns["MessageSubTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// This is the link to ListMessageType for the discriminator column named by
			// ClassMapColumn.
			if(table.DataSet.Relations["ListMessageType*Message.MessageTypeUid"] == null && table.DataSet.Tables.Contains("ListMessageType"))
			{
				relation = table.DataSet.Relations.Add("ListMessageType*Message.MessageTypeUid",
					table.DataSet.Tables["ListMessageType"].Columns["MessageTypeUid"],
					table.DataSet.Tables["Message"].Columns["MessageTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListMessageUrgency*Message.MessageUrgencyUid"] == null && table.DataSet.Tables.Contains("ListMessageUrgency"))
			{
				relation = table.DataSet.Relations.Add("ListMessageUrgency*Message.MessageUrgencyUid",
					table.DataSet.Tables["ListMessageUrgency"].Columns["MessageUrgencyUid"],
					table.DataSet.Tables["Message"].Columns["MessageUrgencyUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Self-relation on the Message table, with MessageUid as parent and ParentMessageUid
			// as child. Tables.Contains("Message") holds whenever the lookups through
			// Tables["Message"] work.
			if(table.DataSet.Relations["Message*Message.ParentMessageUid"] == null && table.DataSet.Tables.Contains("Message"))
			{
				relation = table.DataSet.Relations.Add("Message*Message.ParentMessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["Message"].Columns["ParentMessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Person is the parent of four relations from different Message columns. Each needs
			// its own name, and the names differ because they embed the child column.
			if(table.DataSet.Relations["Person*Message.PersonUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				relation = table.DataSet.Relations.Add("Person*Message.PersonUid",
					table.DataSet.Tables["Person"].Columns["PersonUid"],
					table.DataSet.Tables["Message"].Columns["PersonUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Person*Message.CreatedByUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				relation = table.DataSet.Relations.Add("Person*Message.CreatedByUid",
					table.DataSet.Tables["Person"].Columns["PersonUid"],
					table.DataSet.Tables["Message"].Columns["CreatedByUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Person*Message.CompletedByUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				relation = table.DataSet.Relations.Add("Person*Message.CompletedByUid",
					table.DataSet.Tables["Person"].Columns["PersonUid"],
					table.DataSet.Tables["Message"].Columns["CompletedByUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Person*Message.LastReadByUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				relation = table.DataSet.Relations.Add("Person*Message.LastReadByUid",
					table.DataSet.Tables["Person"].Columns["PersonUid"],
					table.DataSet.Tables["Message"].Columns["LastReadByUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Visit is the last parent table; the following blocks reverse the direction.
			if(table.DataSet.Relations["Visit*Message.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				relation = table.DataSet.Relations.Add("Visit*Message.VisitUid",
					table.DataSet.Tables["Visit"].Columns["VisitUid"],
					table.DataSet.Tables["Message"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// From here on Message is the parent. ViewMessageFilter is linked with None/None.
			if(table.DataSet.Relations["Message*ViewMessageFilter.MessageUid"] == null && table.DataSet.Tables.Contains("ViewMessageFilter"))
			{
				relation = table.DataSet.Relations.Add("Message*ViewMessageFilter.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["ViewMessageFilter"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// This block tests the same name as the self-relation block above, so once that
			// relation exists it is skipped and no second relation is added.
			if(table.DataSet.Relations["Message*Message.ParentMessageUid"] == null && table.DataSet.Tables.Contains("Message"))
			{
				relation = table.DataSet.Relations.Add("Message*Message.ParentMessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["Message"].Columns["ParentMessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Cascade delete: deleting a Message row in the DataSet deletes its MessageAA rows.
			// These rules mirror the ones recorded in GetRelationInfos.
			if(table.DataSet.Relations["Message*MessageAA.MessageUid"] == null && table.DataSet.Tables.Contains("MessageAA"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageAA.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageAA"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageAN.MessageUid"] == null && table.DataSet.Tables.Contains("MessageAN"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageAN.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageAN"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageAttachHTML.MessageUid"] == null && table.DataSet.Tables.Contains("MessageAttachHTML"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageAttachHTML.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageAttachHTML"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageAuthorization.MessageUid"] == null && table.DataSet.Tables.Contains("MessageAuthorization"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageAuthorization.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageAuthorization"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageClaimError.MessageUid"] == null && table.DataSet.Tables.Contains("MessageClaimError"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageClaimError.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageClaimError"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageCollection.MessageUid"] == null && table.DataSet.Tables.Contains("MessageCollection"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageCollection.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageCollection"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageeRxEligibility.MessageUid"] == null && table.DataSet.Tables.Contains("MessageeRxEligibility"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageeRxEligibility.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageeRxEligibility"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageeRxMedicationHistory.MessageUid"] == null && table.DataSet.Tables.Contains("MessageeRxMedicationHistory"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageeRxMedicationHistory.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageeRxMedicationHistory"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageERxRefillRequest.MessageUid"] == null && table.DataSet.Tables.Contains("MessageERxRefillRequest"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageERxRefillRequest.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageERxRefillRequest"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageHL7.MessageUid"] == null && table.DataSet.Tables.Contains("MessageHL7"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageHL7.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageHL7"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// InstantMessage uses None for deletes, so its rows stay when the message row is
			// deleted.
			if(table.DataSet.Relations["Message*MessageInstantMessage.MessageUid"] == null && table.DataSet.Tables.Contains("MessageInstantMessage"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageInstantMessage.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageInstantMessage"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Message*MessageNote.MessageUid"] == null && table.DataSet.Tables.Contains("MessageNote"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageNote.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageNote"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessagePatientLabOrder.MessageUid"] == null && table.DataSet.Tables.Contains("MessagePatientLabOrder"))
			{
				relation = table.DataSet.Relations.Add("Message*MessagePatientLabOrder.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessagePatientLabOrder"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessagePatientReferral.MessageUid"] == null && table.DataSet.Tables.Contains("MessagePatientReferral"))
			{
				relation = table.DataSet.Relations.Add("Message*MessagePatientReferral.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessagePatientReferral"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageRecipientHistory.MessageUid"] == null && table.DataSet.Tables.Contains("MessageRecipientHistory"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageRecipientHistory.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageRecipientHistory"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageRx.MessageUid"] == null && table.DataSet.Tables.Contains("MessageRx"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageRx.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageRx"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageRxRefill.MessageUid"] == null && table.DataSet.Tables.Contains("MessageRxRefill"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageRxRefill.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageRxRefill"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageSurvey.MessageUid"] == null && table.DataSet.Tables.Contains("MessageSurvey"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageSurvey.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageSurvey"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageTask.MessageUid"] == null && table.DataSet.Tables.Contains("MessageTask"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageTask.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageTask"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageTC.MessageUid"] == null && table.DataSet.Tables.Contains("MessageTC"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageTC.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageTC"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// The only block whose update rule is Cascade: changing a message's MessageUid in the
			// DataSet also rewrites MessageUid in its MessageUncomplete rows.
			if(table.DataSet.Relations["Message*MessageUncomplete.MessageUid"] == null && table.DataSet.Tables.Contains("MessageUncomplete"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageUncomplete.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageUncomplete"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageUser.MessageUid"] == null && table.DataSet.Tables.Contains("MessageUser"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageUser.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageUser"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageVaccineAdministration.MessageUid"] == null && table.DataSet.Tables.Contains("MessageVaccineAdministration"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageVaccineAdministration.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageVaccineAdministration"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*MessageVisitBilling.MessageUid"] == null && table.DataSet.Tables.Contains("MessageVisitBilling"))
			{
				relation = table.DataSet.Relations.Add("Message*MessageVisitBilling.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["MessageVisitBilling"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// The child column is LoggedFromMessageUid. SetNull sets it to DBNull in the log rows
			// when the message row is deleted and leaves those rows in place.
			if(table.DataSet.Relations["Message*PatientCareManagementLog.LoggedFromMessageUid"] == null && table.DataSet.Tables.Contains("PatientCareManagementLog"))
			{
				relation = table.DataSet.Relations.Add("Message*PatientCareManagementLog.LoggedFromMessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["PatientCareManagementLog"].Columns["LoggedFromMessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			// PDMPResponse and RelMessageVoiceAttachment keep None for deletes.
			if(table.DataSet.Relations["Message*PDMPResponse.MessageUid"] == null && table.DataSet.Tables.Contains("PDMPResponse"))
			{
				relation = table.DataSet.Relations.Add("Message*PDMPResponse.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["PDMPResponse"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// SetNull, like PatientCareManagementLog and UnlinkedDocument.
			if(table.DataSet.Relations["Message*RelAttachmentGroup.MessageUid"] == null && table.DataSet.Tables.Contains("RelAttachmentGroup"))
			{
				relation = table.DataSet.Relations.Add("Message*RelAttachmentGroup.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["RelAttachmentGroup"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if(table.DataSet.Relations["Message*RelCacheMachineMessage.MessageUid"] == null && table.DataSet.Tables.Contains("RelCacheMachineMessage"))
			{
				relation = table.DataSet.Relations.Add("Message*RelCacheMachineMessage.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["RelCacheMachineMessage"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*RelMessageVoiceAttachment.MessageUid"] == null && table.DataSet.Tables.Contains("RelMessageVoiceAttachment"))
			{
				relation = table.DataSet.Relations.Add("Message*RelMessageVoiceAttachment.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["RelMessageVoiceAttachment"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Joins on ReplicationConflictMessageUid in the child, and deletes cascade.
			if(table.DataSet.Relations["Message*ReplicationConflictMessage.ReplicationConflictMessageUid"] == null && table.DataSet.Tables.Contains("ReplicationConflictMessage"))
			{
				relation = table.DataSet.Relations.Add("Message*ReplicationConflictMessage.ReplicationConflictMessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["ReplicationConflictMessage"].Columns["ReplicationConflictMessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Message*UnlinkedDocument.MessageUid"] == null && table.DataSet.Tables.Contains("UnlinkedDocument"))
			{
				relation = table.DataSet.Relations.Add("Message*UnlinkedDocument.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["UnlinkedDocument"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			// The last block. A new child relation needs a block here, a RelationInfo in
			// GetRelationInfos and a name in the relations array, all kept in step.
			if(table.DataSet.Relations["Message*VisitProcedureOrderAction.MessageUid"] == null && table.DataSet.Tables.Contains("VisitProcedureOrderAction"))
			{
				relation = table.DataSet.Relations.Add("Message*VisitProcedureOrderAction.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["VisitProcedureOrderAction"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		/// <summary>
		/// Indicates whether the current property is defined for the table represented by this EntityMap. 
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>True if the property is in the table. False otherwise.</returns>
		public override bool HasColumn(String propName)
		{
			// A linear, case-sensitive scan of the 25 column names; a null or differently cased
			// name returns false.
			foreach(String column in columns)
			{
				if(column == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Indicates whether a property is marked as being required in the database schema
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>True if the property is required. False otherwise.</returns>
		public override bool IsRequired(String propName) 
		{
			// Seven properties are required: the key, the type discriminator, both creation dates,
			// AutoComplete, StrikeOut and LastModifiedDate. Any other name, unknown names and null
			// included, falls to default and returns false.
			switch(propName) 
			{
				case "MessageUid" : return true;
				case "MessageTypeUid" : return true;
				case "CreatedDate" : return true;
				case "CreatedDateTime" : return true;
				case "AutoComplete" : return true;
				case "StrikeOut" : return true;
				case "LastModifiedDate" : return true;
				default: return false;
			}
		}
		
		/// <summary>
		/// Indicates whether a property is hidden
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>True if the property is hidden. False otherwise.</returns>
		public override bool IsHidden(String propName) 
		{
			// Returns false for every name, so no property of this table is hidden.
			return false;
		}
		
		/// <summary>
		/// Indicates whether a property is a large property
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>True if the property should be treated as large. False otherwise.</returns>
		public override bool IsLargeProperty(String propName) 
		{
			// Returns false for every name, consistent with the empty largeProperties array; the
			// XML columns are not treated as large here.
			return false;
		}
		
		/// <summary>
		/// Gets the max size of a property
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>Max size of the property. -1 if the property has no max size</returns>
		public override int GetPropertyMaxSize(String propName)
		{
			// Only the two VARCHAR columns have a size: Header is 8000 and ExternalMessageId is
			// 100. The XML, Guid, Boolean and date columns return -1, the no-limit value.
			switch(propName)
			{
				case "Header": return 8000;
				case "ExternalMessageId": return 100;
				default: return -1;
			}
		}
		
		/// <summary>
		/// Gets the scale of a property
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>Scale of the property. -1 if the property has no scale</returns>
		public override int GetPropertyScale(String propName)
		{
			// Returns -1, the no-scale value, for every name.
			return -1;
		}
		
		/// <summary>
		/// Gets the precision of a property
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>Precision of the property. -1 if the property has no precision</returns>
		public override int GetPropertyPrecision(String propName)
		{
			// Returns -1, the no-precision value, for every name.
			return -1;
		}
		
		/// <summary>
		/// Gets the time zone conversion required 
		/// </summary>
		/// <param name="propName">Name of the property</param>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			// Each of the four DATETIME columns is marked Local. CreatedDate and
			// DateToBeCompleted, which are DATE columns and NeoDate properties, fall to None, as
			// do unknown names.
			switch(propName)
			{
				case "CreatedDateTime": return DateTimeBehavior.Local;
				case "DateCompleted": return DateTimeBehavior.Local;
				case "LastModifiedDate": return DateTimeBehavior.Local;
				case "FirstReadDate": return DateTimeBehavior.Local;
				default: return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Get the type name of the column that stores the property
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>The type name of the column that stores the property</returns>
		public override String GetPropertyTypeName(String propName) 
		{
			// Maps each of the 25 columns to its SQL type name. Unlike IsRequired and
			// GetPropertyMaxSize, an unknown name throws instead of returning a default.
			switch(propName) 
			{
				case "MessageUid": return "UNIQUEIDENTIFIER";
				case "ParentMessageUid": return "UNIQUEIDENTIFIER";
				case "CreatedByUid": return "UNIQUEIDENTIFIER";
				case "PersonUid": return "UNIQUEIDENTIFIER";
				case "MessageTypeUid": return "UNIQUEIDENTIFIER";
				case "MessageSubTypeUid": return "UNIQUEIDENTIFIER";
				case "Header": return "VARCHAR";
				case "MessageUrgencyUid": return "UNIQUEIDENTIFIER";
				case "MessageStatusUid": return "UNIQUEIDENTIFIER";
				case "CreatedDate": return "DATE";
				case "CreatedDateTime": return "DATETIME";
				case "DateToBeCompleted": return "DATE";
				case "AutoComplete": return "BIT";
				case "DateCompleted": return "DATETIME";
				case "LastReadByUid": return "UNIQUEIDENTIFIER";
				case "CompletedByUid": return "UNIQUEIDENTIFIER";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "StrikeOut": return "BIT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "MessageDataXML": return "XML";
				case "FirstReadDate": return "DATETIME";
				case "MessageXML": return "XML";
				case "EventTypeUid": return "UNIQUEIDENTIFIER";
				case "ExternalMessageId": return "VARCHAR";
				
				// Throws ApplicationException for any name not listed, so callers can check the
				// name with HasColumn first.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Gets the type of a property
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>The type of the property</returns>
		public override Type GetPropertyType(String propName) 
		{
			// Returns the .NET type of the entity property, which is not always the DataColumn
			// type. CreatedDate and DateToBeCompleted are NeoDate here but DateTime columns, and
			// MessageDataXML is object here but a String column.
			switch(propName)
			{
				case "MessageUid": return typeof(Guid);
				case "ParentMessageUid": return typeof(Guid);
				case "CreatedByUid": return typeof(Guid);
				case "PersonUid": return typeof(Guid);
				case "MessageTypeUid": return typeof(Guid);
				case "MessageSubTypeUid": return typeof(Guid);
				case "Header": return typeof(String);
				case "MessageUrgencyUid": return typeof(Guid);
				case "MessageStatusUid": return typeof(Guid);
				case "CreatedDate": return typeof(NeoDate);
				case "CreatedDateTime": return typeof(DateTime);
				case "DateToBeCompleted": return typeof(NeoDate);
				case "AutoComplete": return typeof(bool);
				case "DateCompleted": return typeof(DateTime);
				case "LastReadByUid": return typeof(Guid);
				case "CompletedByUid": return typeof(Guid);
				case "VisitUid": return typeof(Guid);
				case "StrikeOut": return typeof(bool);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
				case "MessageDataXML": return typeof(object);
				case "FirstReadDate": return typeof(DateTime);
				case "MessageXML": return typeof(String);
				case "EventTypeUid": return typeof(Guid);
				case "ExternalMessageId": return typeof(String);
				
				// Unknown names go to the base implementation instead of throwing, unlike in
				// GetPropertyTypeName.
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Gets the relationship info of a foreign key property
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>The relationship info of the given property. Null if the given property is not a foreign key.</returns>
		public override RelationInfo GetPropertyRelationInfo(String propName) 
		{ 
			// Covers the same eleven foreign-key columns as the first eleven GetRelationInfos
			// entries, with the same arguments. A new RelationInfo is built on every call, so two
			// calls with the same name return distinct objects.
			switch(propName) 
			{
				case "EventTypeUid": return new RelationInfo(Factory, typeof(ListEventType), typeof(Message),"EventTypeUid", "EventTypeUid");
				case "MessageStatusUid": return new RelationInfo(Factory, typeof(ListMessageStatus), typeof(Message),"MessageStatusUid", "MessageStatusUid");
				case "MessageSubTypeUid": return new RelationInfo(Factory, typeof(ListMessageSubType), typeof(Message),"MessageSubTypeUid", "MessageSubTypeUid");
				case "MessageTypeUid": return new RelationInfo(Factory, typeof(ListMessageType), typeof(Message),"MessageTypeUid", "MessageTypeUid");
				case "MessageUrgencyUid": return new RelationInfo(Factory, typeof(ListMessageUrgency), typeof(Message),"MessageUrgencyUid", "MessageUrgencyUid");
				// ParentMessageUid refers back to Message itself, through MessageUid.
				case "ParentMessageUid": return new RelationInfo(Factory, typeof(Message), typeof(Message),"MessageUid", "ParentMessageUid");
				case "PersonUid": return new RelationInfo(Factory, typeof(Person), typeof(Message),"PersonUid", "PersonUid");
				case "CreatedByUid": return new RelationInfo(Factory, typeof(Person), typeof(Message),"PersonUid", "CreatedByUid");
				case "CompletedByUid": return new RelationInfo(Factory, typeof(Person), typeof(Message),"PersonUid", "CompletedByUid");
				case "LastReadByUid": return new RelationInfo(Factory, typeof(Person), typeof(Message),"PersonUid", "LastReadByUid");
				case "VisitUid": return new RelationInfo(Factory, typeof(Visit), typeof(Message),"VisitUid", "VisitUid");
				// Any other name, MessageUid and LastModifiedByUid included, is not treated as a
				// foreign key and returns null.
				default: return null;
			}
		}
		
        /// <summary>
        /// Gets the XmlProperty root name for a given property.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>Never returns; no property of this table has an XmlProperty root name.</returns>
        public override string GetXmlPropertyRootName(String propName)
		{
			// Throws for every name, real columns such as MessageXML included, so no property on
			// this map yields an XmlProperty root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
