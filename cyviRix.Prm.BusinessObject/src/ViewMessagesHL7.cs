/*
 * Exposes one row of ViewMessagesHL7 data as an entity object with getter-only properties, and
 * gives related-object collections typed list operations. ViewMessagesHL7Base wraps a DataRow
 * owned by an ObjectContext. Each property reads one column through GetRowValue. The *Null
 * variants and IsDBNullValue check the raw cell for DBNull inside the context's EntityObjectLock
 * read lock for this map's table. GetProperty gives access by name and turns DBNull into typed
 * nulls. ViewMessagesHL7Relation creates fresh lists through the context's EntityMapFactory and
 * lets its base fill, sort or filter them.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Neo.Core;
	using Neo.Framework;

	#region ViewMessagesHL7Base
	/// <summary>
	/// Every property below has only a getter and reads its value from the DataRow handed to the
	/// constructor, either through GetRowValue or directly through Row.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewMessagesHL7Base : EntityObject<ViewMessagesHL7>
	{
		/// <summary>
		/// The row and context go straight to EntityObject; the getters later reach them as
		/// base.Row, Row and Context.
		/// </summary>
		public ViewMessagesHL7Base( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			bool isCreated = this.IsCreated;
		}
	
		public virtual System.Guid Uid 
		{ 
			get{ return GetRowValue<System.Guid>( "Uid", false ); }
		}
		public virtual int Type
		{
			get{ return GetRowValue<int>( "Type", true ); }
		}
		public virtual string ViewXmlMessage 
		{ 
			get{ return GetRowValue<string>( "ViewXmlMessage", false ); }
		}
		public virtual string XmlMessageText 
		{ 
			get{ return GetRowValue<string>( "XmlMessageText", false ); }
		}
		public virtual string XmlMessage 
		{ 
			get{ return GetRowValue<string>( "XmlMessage", false ); }
		}
		public virtual string RawMessage 
		{ 
			get{ return GetRowValue<string>( "RawMessage", false ); }
		}
		public virtual int StatusCode 
		{ 
			get{ return GetRowValue<int>( "StatusCode", false ); }
		}
		/// <summary>
		/// Gives null when the StatusCode cell holds DBNull, and otherwise the StatusCode getter's
		/// value. The check and the read both run inside one PerformUsingReadLock call keyed by
		/// this map's table name, and the lambda's result becomes the property value.
		/// RetryTimeNull, RetryMinutesNull and MessageControlIDNull repeat this pattern for their
		/// own columns.
		/// </summary>
		public virtual int? StatusCodeNull
		{
			get
			{
				object value;
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					value = base.Row["StatusCode"];
					if (value == System.DBNull.Value)
						return (int?)null;			
					return StatusCode;
				});
			}
		}
		
		public virtual string Status 
		{ 
			get{ return GetRowValue<string>( "Status", false ); }
		}
		/// <summary>
		/// Converts the stored value with DateTime.ToLocalTime, which treats a value of Utc or
		/// Unspecified kind as UTC; for example 10:00 read in a UTC+2 zone comes back as 12:00.
		/// DateTime.MinValue is returned unchanged, so a MinValue result can still be compared
		/// against DateTime.MinValue instead of drifting by the zone offset.
		/// </summary>
		public virtual System.DateTime RetryTime
		{
			get
			{
				System.DateTime dateTime = GetRowValue<System.DateTime>( "RetryTime", false );
				if	( 	dateTime != System.DateTime.MinValue )
					return 	dateTime.ToLocalTime();
				else
					return 	dateTime;
			}
		}
		
		/// <summary>
		/// Because the non-null branch delegates to RetryTime, a non-null result is already
		/// converted to local time, and MinValue is kept as it is.
		/// </summary>
		public virtual System.DateTime? RetryTimeNull
		{
			get
			{
				object value;
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					value = base.Row["RetryTime"];
					if (value == System.DBNull.Value)
						return (System.DateTime?)null;			
					return RetryTime;
				});
			}
		}
		
		public virtual int RetryMinutes 
		{ 
			get{ return GetRowValue<int>( "RetryMinutes", false ); }
		}
		public virtual int? RetryMinutesNull
		{
			get
			{
				object value;
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					value = base.Row["RetryMinutes"];
					if (value == System.DBNull.Value)
						return (int?)null;			
					return RetryMinutes;
				});
			}
		}
		
		public virtual int MessageControlID 
		{ 
			get{ return GetRowValue<int>( "MessageControlID", false ); }
		}
		public virtual int? MessageControlIDNull
		{
			get
			{
				object value;
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					value = base.Row["MessageControlID"];
					if (value == System.DBNull.Value)
						return (int?)null;			
					return MessageControlID;
				});
			}
		}
		
		public virtual string Error 
		{ 
			get{ return GetRowValue<string>( "Error", false ); }
		}
		public virtual System.Guid HL7PartnerMessageUid 
		{ 
			get{ return GetRowValue<System.Guid>( "HL7PartnerMessageUid", false ); }
		}
		public virtual System.Guid HL7PartnerUid 
		{ 
			get{ return GetRowValue<System.Guid>( "HL7PartnerUid", false ); }
		}
		public virtual string Name 
		{ 
			get{ return GetRowValue<string>( "Name", false ); }
		}
		public virtual string MessageType 
		{ 
			get{ return GetRowValue<string>( "MessageType", false ); }
		}
		/// <summary>
		/// Uses the same local-time conversion as RetryTime, which leaves MinValue untouched.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime dateTime = GetRowValue<System.DateTime>( "LastModifiedDate", true );
				if	( 	dateTime != System.DateTime.MinValue )
					return 	dateTime.ToLocalTime();
				else
					return 	dateTime;
			}
		}
		public virtual string InOut 
		{ 
			get{ return GetRowValue<string>( "InOut", true ); }
		}
		public virtual int Reprocess
		{
			get{ return GetRowValue<int>( "Reprocess", true ); }
		}
		public virtual string Patient 
		{ 
			get{ return GetRowValue<string>( "Patient", false ); }
		}
		public virtual string Provider 
		{ 
			get{ return GetRowValue<string>( "Provider", false ); }
		}
		public virtual string ServiceSite 
		{ 
			get{ return GetRowValue<string>( "ServiceSite", false ); }
		}
		public virtual string Description 
		{ 
			get{ return GetRowValue<string>( "Description", false ); }
		}
		public virtual string Pharmacy 
		{ 
			get{ return GetRowValue<string>( "Pharmacy", false ); }
		}
		public virtual System.Guid VisitUid 
		{ 
			get{ return GetRowValue<System.Guid>( "VisitUid", false ); }
		}
		public virtual System.Guid PatientUid 
		{ 
			get{ return GetRowValue<System.Guid>( "PatientUid", false ); }
		}
		public virtual System.Guid ProviderUid 
		{ 
			get{ return GetRowValue<System.Guid>( "ProviderUid", false ); }
		}
		public virtual System.Guid ServiceSiteUid 
		{ 
			get{ return GetRowValue<System.Guid>( "ServiceSiteUid", false ); }
		}
		public virtual System.Guid PharmacyUid 
		{ 
			get{ return GetRowValue<System.Guid>( "PharmacyUid", false ); }
		}
		/// <summary>
		/// Looks at the raw cell of the named column for DBNull under the table's read lock. Names
		/// are compared case-sensitively with the column names. Any other name returns false rather
		/// than throwing, so a misspelt name reads as not null.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				switch (propName)
				{
					case "Uid": return base.Row["Uid"] == System.DBNull.Value;
					case "Type": return base.Row["Type"] == System.DBNull.Value;
					case "ViewXmlMessage": return base.Row["ViewXmlMessage"] == System.DBNull.Value;
					case "XmlMessageText": return base.Row["XmlMessageText"] == System.DBNull.Value;
					case "XmlMessage": return base.Row["XmlMessage"] == System.DBNull.Value;
					case "RawMessage": return base.Row["RawMessage"] == System.DBNull.Value;
					case "StatusCode": return base.Row["StatusCode"] == System.DBNull.Value;
					case "Status": return base.Row["Status"] == System.DBNull.Value;
					case "RetryTime": return base.Row["RetryTime"] == System.DBNull.Value;
					case "RetryMinutes": return base.Row["RetryMinutes"] == System.DBNull.Value;
					case "MessageControlID": return base.Row["MessageControlID"] == System.DBNull.Value;
					case "Error": return base.Row["Error"] == System.DBNull.Value;
					case "HL7PartnerMessageUid": return base.Row["HL7PartnerMessageUid"] == System.DBNull.Value;
					case "HL7PartnerUid": return base.Row["HL7PartnerUid"] == System.DBNull.Value;
					case "Name": return base.Row["Name"] == System.DBNull.Value;
					case "MessageType": return base.Row["MessageType"] == System.DBNull.Value;
					case "LastModifiedDate": return base.Row["LastModifiedDate"] == System.DBNull.Value;
					case "InOut": return base.Row["InOut"] == System.DBNull.Value;
					case "Reprocess": return base.Row["Reprocess"] == System.DBNull.Value;
					case "Patient": return base.Row["Patient"] == System.DBNull.Value;
					case "Provider": return base.Row["Provider"] == System.DBNull.Value;
					case "ServiceSite": return base.Row["ServiceSite"] == System.DBNull.Value;
					case "Description": return base.Row["Description"] == System.DBNull.Value;
					case "Pharmacy": return base.Row["Pharmacy"] == System.DBNull.Value;
					case "VisitUid": return base.Row["VisitUid"] == System.DBNull.Value;
					case "PatientUid": return base.Row["PatientUid"] == System.DBNull.Value;
					case "ProviderUid": return base.Row["ProviderUid"] == System.DBNull.Value;
					case "ServiceSiteUid": return base.Row["ServiceSiteUid"] == System.DBNull.Value;
					case "PharmacyUid": return base.Row["PharmacyUid"] == System.DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// True only when Uid, Type, HL7PartnerMessageUid, HL7PartnerUid, InOut and Reprocess all
		/// hold a value; any other column may be DBNull. A row whose Reprocess cell is DBNull, for
		/// example, is incomplete even if every other column is set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return	Row["Uid"] != System.DBNull.Value
				     && Row["Type"] != System.DBNull.Value
							&& Row["HL7PartnerMessageUid"] != System.DBNull.Value
							&& Row["HL7PartnerUid"] != System.DBNull.Value
							&& Row["InOut"] != System.DBNull.Value
							&& Row["Reprocess"] != System.DBNull.Value
							;
			}
		}
		/// <summary>
		/// Gives access by name that mirrors the typed getters. For most columns a DBNull cell
		/// yields null. The cast gives the conditional operator a nullable type, so that null and
		/// the int or DateTime value can share one result. The Guid columns are returned straight
		/// from their getters with no DBNull check, so for an empty cell they give whatever
		/// GetRowValue yields. Names not listed fall through to EntityObject.GetProperty.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch ( propName )
			{
				case "Uid": return Uid;
				case "Type": return	Row["Type"] == System.DBNull.Value ? (int?)null : Type;
				case "ViewXmlMessage": return	Row["ViewXmlMessage"] == System.DBNull.Value ? (string)null : ViewXmlMessage;
				case "XmlMessageText": return	Row["XmlMessageText"] == System.DBNull.Value ? (string)null : XmlMessageText;
				case "XmlMessage": return	Row["XmlMessage"] == System.DBNull.Value ? (string)null : XmlMessage;
				case "RawMessage": return	Row["RawMessage"] == System.DBNull.Value ? (string)null : RawMessage;
				case "StatusCode": return	Row["StatusCode"] == System.DBNull.Value ? (int?)null : StatusCode;
				case "Status": return	Row["Status"] == System.DBNull.Value ? (string)null : Status;
				// RetryTime here, and LastModifiedDate below, come back through their getters, so
				// a set value is already in local time.
				case "RetryTime": return	Row["RetryTime"] == System.DBNull.Value ? (System.DateTime?)null : RetryTime;
				case "RetryMinutes": return	Row["RetryMinutes"] == System.DBNull.Value ? (int?)null : RetryMinutes;
				case "MessageControlID": return	Row["MessageControlID"] == System.DBNull.Value ? (int?)null : MessageControlID;
				case "Error": return	Row["Error"] == System.DBNull.Value ? (string)null : Error;
				case "HL7PartnerMessageUid": return HL7PartnerMessageUid;
				case "HL7PartnerUid": return HL7PartnerUid;
				case "Name": return	Row["Name"] == System.DBNull.Value ? (string)null : Name;
				case "MessageType": return	Row["MessageType"] == System.DBNull.Value ? (string)null : MessageType;
				case "LastModifiedDate": return	Row["LastModifiedDate"] == System.DBNull.Value ? (System.DateTime?)null : LastModifiedDate;
				case "InOut": return	Row["InOut"] == System.DBNull.Value ? (string)null : InOut;
				case "Reprocess": return	Row["Reprocess"] == System.DBNull.Value ? (int?)null : Reprocess;
				case "Patient": return	Row["Patient"] == System.DBNull.Value ? (string)null : ((string)Patient);
				case "Provider": return	Row["Provider"] == System.DBNull.Value ? (string)null : ((string)Provider);
				case "ServiceSite": return	Row["ServiceSite"] == System.DBNull.Value ? (string)null : ((string)ServiceSite);
				case "Description": return	Row["Description"] == System.DBNull.Value ? (string)null : ((string)Description);
				case "Pharmacy": return	Row["Pharmacy"] == System.DBNull.Value ? (string)null : ((string)Pharmacy);
				case "VisitUid": return VisitUid;
				case "PatientUid": return PatientUid;
				case "ProviderUid": return ProviderUid;
				case "ServiceSiteUid": return ServiceSiteUid;
				case "PharmacyUid": return PharmacyUid;
			}
			return base.GetProperty( propName );
		}
	}
	#endregion

	#region ViewMessagesHL7Relation
	/// <summary>
	/// Typed wrapper over ObjectRelationBase for a relation whose members are ViewMessagesHL7
	/// objects. Both constructors pass the owning entity, the relation name and the optional update
	/// and delete rules straight to the base.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewMessagesHL7Relation : ObjectRelationBase<ViewMessagesHL7>
	{
		public ViewMessagesHL7Relation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) {}
		public ViewMessagesHL7Relation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) {}

		/// <summary>
		/// Every call builds a new list from the context's EntityMapFactory before the base copies
		/// members into it and makes it read-only, so callers never receive a shared list instance.
		/// </summary>
		public IEntityObjectList<ViewMessagesHL7> GetReadOnlyList()
		{
			IEntityObjectList<ViewMessagesHL7> readonlyList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesHL7>();
			CopyToListAndMakeReadOnly( readonlyList );
			return readonlyList;
		}

		/// <summary>
		/// Sorts by one property name in the given direction; the overloads below take several
		/// property names or an IComparer. Each overload fills its own newly created list.
		/// </summary>
		public IEntityObjectList<ViewMessagesHL7> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<ViewMessagesHL7> list= ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesHL7>();
			CopyToListAndSort( list, propName, dir );
			return list;
		}

		public IEntityObjectList<ViewMessagesHL7> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<ViewMessagesHL7> list= ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesHL7>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		public IEntityObjectList<ViewMessagesHL7> GetSortedList( System.Collections.IComparer comparer )
		{
			IEntityObjectList<ViewMessagesHL7> list= ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesHL7>();
			CopyToListAndSort( list, comparer );
			return list;
		}

		/// <summary>
		/// Filters the relation with a qualifier format string and its parameters. The explicit
		/// cast of the base result throws InvalidCastException if that list is not an
		/// IEntityObjectList&lt;ViewMessagesHL7&gt;.
		/// </summary>
		public IEntityObjectList<ViewMessagesHL7> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<ViewMessagesHL7>)base.Find( qualifierFormat, parameters );
		}
	}
	#endregion
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Concrete entity type that the base and relation are parameterised on. Its protected internal
	/// constructor means only code in this assembly or a subclass can create an instance from a row
	/// and context.
	/// </summary>
	public class ViewMessagesHL7 : ViewMessagesHL7Base
	{
		protected internal ViewMessagesHL7(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
