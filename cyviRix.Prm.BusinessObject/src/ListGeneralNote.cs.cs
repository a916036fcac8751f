/*
 * Wraps one DataRow of the ListGeneralNote table as an entity: typed properties read and write
 * columns through GetRowValue and SetRowValue, while the string-keyed GetProperty, SetProperty and
 * IsDBNullValue switch on column names for generic callers. Most direct row access runs inside the
 * context's EntityObjectLock, with the write lock for changes and the read lock for reads, both
 * keyed by the table name. A newly created row gets defaults in the constructor. Two relations are
 * also registered there: the parent note type, and the child CppPatientInstruction rows that point
 * at this note. ListGeneralNoteRelation gives typed lists of these entities for a relation held by
 * another entity.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListGeneralNoteBase : EntityObject<ListGeneralNote>
    {
		/// <summary>
		/// Child relation to the CppPatientInstruction rows whose UserNotesUid holds this note's
		/// GeneralNoteUid. It is created once in the constructor and handed out as-is by the
		/// CppPatientInstructionUserNotes property.
		/// </summary>
		private readonly CppPatientInstructionRelation _CppPatientInstructionUserNotes;

		public ListGeneralNoteBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are written only for a newly created row, and only into columns still
			// holding DBNull, so values already set keep theirs.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{ 
					if (Row["GeneralNoteUid"] == DBNull.Value) Row["GeneralNoteUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// Changes to this note's key are not passed to the instructions (Rule.None), while
			// deleting the note cascades to them (Rule.Cascade). These are the same rules as the
			// map's RelationInfo and DataSet relation for this link.
			_CppPatientInstructionUserNotes = new CppPatientInstructionRelation(this, "CppPatientInstructionUserNotes", Rule.None, Rule.Cascade);
			AddRelation<CppPatientInstruction>("CppPatientInstructionUserNotes", emap.GetRelationInfo("CppPatientInstructionUserNotes"), _CppPatientInstructionUserNotes);

			// Parent relation to the note type, looked up by name in the map; unlike the child
			// relation it keeps no field.
			AddRelation("GeneralNoteType", emap.GetRelationInfo("GeneralNoteType"));
		}

		#region Properties
		/// <summary>
		/// The last SetRowValue argument is true for exactly the columns the map's IsRequired
		/// lists, and false for ExternalID, Notes and LastModifiedByUid.
		/// </summary>
		public virtual Guid GeneralNoteUid
		{
			get { return GetRowValue<Guid>("GeneralNoteUid"); }
			set { SetRowValue<Guid>("GeneralNoteUid", value, true); }
		}

		public virtual Guid GeneralNoteTypeUid
		{
			get { return GetRowValue<Guid>("GeneralNoteTypeUid"); }
			set { SetRowValue<Guid>("GeneralNoteTypeUid", value, true); }
		}

		public virtual String ExternalID
		{
			get { return GetRowValue<String>("ExternalID"); }
			set { SetRowValue<String>("ExternalID", value, false); }
		}

		public virtual String Name
		{
			get { return GetRowValue<String>("Name", true); }
			set { SetRowValue<String>("Name", value, true); }
		}

		public virtual String Notes
		{
			get { return GetRowValue<String>("Notes"); }
			set { SetRowValue<String>("Notes", value, false); }
		}

		public virtual Boolean Inactive
		{
			get { return GetRowValue<Boolean>("Inactive", true); }
			set { SetRowValue<Boolean>("Inactive", value, true); }
		}

		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid"); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Stored in UTC and returned in local time, in line with the map's DateTimeBehavior.Utc
		/// for this column. DateTime.MinValue passes through both ways unchanged, so an unset value
		/// stays MinValue and is never shifted by the time-zone offset.
		/// </summary>
		public virtual DateTime LastModifiedDate
        {
			get
			{
                DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
                return (val == DateTime.MinValue ? val : val.ToLocalTime());
			}
            set
            {
                // ToUniversalTime treats a value of Unspecified kind as local. For example, 10:00
                // Unspecified on a machine at UTC+2 is stored as 08:00 UTC and read back as 10:00
                // local.
                var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }

		public virtual ListGeneralNoteType GeneralNoteType
		{
			get
			{
				// Only the key read is under the read lock. A DBNull key gives null without any
				// lookup; otherwise GetRelatedObject resolves the key.
				var thisKeyValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["GeneralNoteTypeUid" ]);
				return thisKeyValue == DBNull.Value ? default(ListGeneralNoteType) : (ListGeneralNoteType) GetRelatedObject("ListGeneralNoteType", thisKeyValue);
			}
			set { SetRelatedObject(value, "GeneralNoteTypeUid" , "GeneralNoteTypeUid" ); }
		}

		public virtual ListGeneralNoteType GeneralNoteTypePreferred
		{
			get
			{
				// Unlike GeneralNoteType, the whole lookup runs inside the read lock, and the type
				// is loaded through GetObjectFromTable with LoadRules.Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var o = Row["GeneralNoteTypeUid" ];
					return o == DBNull.Value ? default(ListGeneralNoteType) : Context.GetObjectFromTable<ListGeneralNoteType>(o, ObjectContext.LoadRules.Preferred);
				});
			}
			// Both setters copy the related type's GeneralNoteTypeUid into this row's column of
			// the same name.
			set { SetRelatedObject(value, "GeneralNoteTypeUid" , "GeneralNoteTypeUid" ); }
		}

		public CppPatientInstructionRelation CppPatientInstructionUserNotes
		{
			get
			{
				return _CppPatientInstructionUserNotes;
			}
		}
		#endregion
		#region GetSet
		/// <summary>
		/// Checks under the read lock whether the named column holds DBNull. Names that are not
		/// columns, such as the relation names, return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch( propName )
				{
				case "GeneralNoteUid": return Row["GeneralNoteUid"]== DBNull.Value;
				case "GeneralNoteTypeUid": return Row["GeneralNoteTypeUid"]== DBNull.Value;
				case "ExternalID": return Row["ExternalID"]== DBNull.Value;
				case "Name": return Row["Name"]== DBNull.Value;
				case "Notes": return Row["Notes"]== DBNull.Value;
				case "Inactive": return Row["Inactive"]== DBNull.Value;
				case "UserDefined": return Row["UserDefined"]== DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"]== DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"]== DBNull.Value;
				default: return false;
				}
			});
		}

		/// <summary>
		/// True only when the key, type key, Name, Inactive and UserDefined all hold values; the
		/// other columns are not checked here.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["GeneralNoteUid"]!= DBNull.Value &&
					Row["GeneralNoteTypeUid"]!= DBNull.Value &&
					Row["Name"]!= DBNull.Value &&
					Row["Inactive"]!= DBNull.Value &&
					Row["UserDefined"]!= DBNull.Value;
			}
		}
		
		/// <summary>
		/// Columns that can be DBNull return null in that case, with value types boxed as nullable,
		/// so a generic caller can tell an empty column from a default value. The Guid columns go
		/// straight to their typed properties. Unlisted names, including
		/// CppPatientInstructionUserNotes, fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch( propName )
			{
			case "GeneralNoteUid": return GeneralNoteUid;
			case "GeneralNoteTypeUid": return GeneralNoteTypeUid;
			case "ExternalID": return Row["ExternalID"]== DBNull.Value ? (String) null : ExternalID;
			case "Name": return Row["Name"]== DBNull.Value ? (String) null : Name;
			case "Notes": return Row["Notes"]== DBNull.Value ? (String) null : Notes;
			case "Inactive": return Row["Inactive"]== DBNull.Value ? (Boolean?) null : Inactive;
			case "UserDefined": return Row["UserDefined"]== DBNull.Value ? (System.Int16?) null : UserDefined;
			case "LastModifiedByUid": return LastModifiedByUid;
			case "LastModifiedDate": return Row["LastModifiedDate"]== DBNull.Value ? (DateTime?) null : LastModifiedDate;
			case "GeneralNoteType": return this.GeneralNoteType;
			default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value writes DBNull directly under the write lock, except for the three Guid
		/// columns, which store Guid.Empty instead. Other values go through Convert.ChangeType, so
		/// SetProperty("UserDefined", "2") stores 2, while "40000" throws OverflowException because
		/// it exceeds Int16.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
			case "GeneralNoteUid" : GeneralNoteUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
			case "GeneralNoteTypeUid" : GeneralNoteTypeUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
			case "ExternalID" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); break; } ExternalID = (String) Convert.ChangeType(value, typeof(String)); break;
			case "Name" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); break; } Name = (String) Convert.ChangeType(value, typeof(String)); break;
			case "Notes" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); break; } Notes = (String) Convert.ChangeType(value, typeof(String)); break;
			case "Inactive" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); break; } Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean)); break;
			case "UserDefined" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); break; } UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16)); break;
			case "LastModifiedByUid" : LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
			// A non-null value goes through the LastModifiedDate setter, so it is converted to UTC
			// before it is stored.
			case "LastModifiedDate" : if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); break; } LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break;
			default : base.SetProperty(propName, value); break;
			}
		}
		#endregion
    }


	/// <summary>
	/// Typed view of a relation whose members are ListGeneralNote entities. Each method hides its
	/// untyped base member with new, so callers get IEntityObjectList&lt;ListGeneralNote&gt;.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListGeneralNoteRelation : ObjectRelationBase<ListGeneralNote>
	{
		public ListGeneralNoteRelation( IEntityObject eo, string aRelation ) : base(eo, aRelation) { }
		public ListGeneralNoteRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Every call builds a new list through EntityMapFactory and lets the base class fill it.
		/// The read-only list and the sorted lists differ only in which base fill method they use.
		/// </summary>
		public new IEntityObjectList<ListGeneralNote> GetReadOnlyList()
		{
			var l = ObjectContext.EntityMapFactory.CreateEntityList<ListGeneralNote>();
			CopyToListAndMakeReadOnly(l);
			return l;
		}
		public new IEntityObjectList<ListGeneralNote> GetSortedList(string propName, SortDirection dir)
		{
			var l = ObjectContext.EntityMapFactory.CreateEntityList<ListGeneralNote>();
			CopyToListAndSort(l, propName, dir);
			return l;
		}
		public new IEntityObjectList<ListGeneralNote> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var l = ObjectContext.EntityMapFactory.CreateEntityList<ListGeneralNote>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}
		public new IEntityObjectList<ListGeneralNote> GetSortedList(System.Collections.IComparer comparer)
		{
			var l = ObjectContext.EntityMapFactory.CreateEntityList<ListGeneralNote>();
			CopyToListAndSort(l, comparer);
			return l;
		}
		/// <summary>
		/// The cast succeeds only if the base Find returns a list of this entity type.
		/// </summary>
		public new IEntityObjectList<ListGeneralNote> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListGeneralNote>)base.Find(qualifierFormat, parameters);
		}
	}
}
