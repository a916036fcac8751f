/*
 * Typed wrapper around one DataRow of the ListLetterModel table, held in an ObjectContext. Each
 * property reads or writes its column through GetRowValue and SetRowValue. Code that touches Row
 * directly first takes the context's lock for this table: a write lock to change it, a read lock
 * to look. When an object is newly created, the constructor fills in a new key, Inactive false,
 * UserDefined 1 and the current UTC time. It then registers three relation collections and the
 * AttachmentGroup reference. GetProperty and SetProperty reach the same columns by name, mapping
 * DBNull to null and back.
 */
using System;
using System.Data;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ListLetterModelBase : EntityObject<ListLetterModel>
	{
		#region Constructor
		public ListLetterModelBase(DataRow aRow, ObjectContext aContext) 
			: base(aRow, aContext)

		{
			// Defaults are applied only when IsCreated is true, and only to columns still holding
			// DBNull, so values already on the row are kept.
			if (IsCreated)
			{
				// All four defaults are written inside one write lock on this table, so other code
				// using the same lock sees all of them or none.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["LetterModelUid"] == DBNull.Value)
						Row["LetterModelUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short) 1;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
		
			#region Auto-generated initializations for relation objects
			// Each relation object is kept in a readonly field for its typed property. It is also
			// passed to AddRelation together with the RelationInfo the entity map holds under the
			// same name, with Rule.None for update and delete.
			_ListReimbursementRuleLetterModel = new ListReimbursementRuleRelation(this, @"ListReimbursementRuleLetterModel", Rule.None, Rule.None);
			AddRelation(@"ListReimbursementRuleLetterModel", EntityMap.GetRelationInfo(@"ListReimbursementRuleLetterModel"), _ListReimbursementRuleLetterModel);
			_RelReimbursementRuleEnforcedLetterModel = new RelReimbursementRuleEnforcedRelation(this, @"RelReimbursementRuleEnforcedLetterModel", Rule.None, Rule.None);
			AddRelation(@"RelReimbursementRuleEnforcedLetterModel", EntityMap.GetRelationInfo(@"RelReimbursementRuleEnforcedLetterModel"), _RelReimbursementRuleEnforcedLetterModel);
			_RelReimbursementRuleLetterModelLetterModel = new RelReimbursementRuleLetterModelRelation(this, @"RelReimbursementRuleLetterModelLetterModel", Rule.None, Rule.None);
			AddRelation(@"RelReimbursementRuleLetterModelLetterModel", EntityMap.GetRelationInfo(@"RelReimbursementRuleLetterModelLetterModel"), _RelReimbursementRuleLetterModelLetterModel);
			// AttachmentGroup gets no collection object. It is a single reference, read through
			// the AttachmentGroup property.
			AddRelation(@"AttachmentGroup", EntityMap.GetRelationInfo(@"AttachmentGroup"));
			#endregion
		}
		#endregion

		#region Properties

		
		public virtual System.Guid LetterModelUid 
		{ 
			get
			{
			    return GetRowValue<System.Guid>("LetterModelUid", false); 
			}
			set 
			{
			    // The setter passes true as a third argument only for the four columns the
			    // constructor defaults: LetterModelUid, Inactive, UserDefined and
			    // LastModifiedDate.
			    SetRowValue<System.Guid>("LetterModelUid", value, true); 
			}
		}
		
		public virtual System.String ExternalID 
		{ 
			get
			{
			    return GetRowValue<System.String>("ExternalID", false); 
			}
			set 
			{
			    SetRowValue<System.String>("ExternalID", value); 
			}
		}
		
		public virtual System.String Name 
		{ 
			get
			{
			    return GetRowValue<System.String>("Name", false); 
			}
			set 
			{
			    SetRowValue<System.String>("Name", value); 
			}
		}
		
		public virtual System.String Notes 
		{ 
			get
			{
			    return GetRowValue<System.String>("Notes", false); 
			}
			set 
			{
			    SetRowValue<System.String>("Notes", value); 
			}
		}
		
		public virtual System.Boolean Inactive 
		{ 
			get
			{
			    return GetRowValue<System.Boolean>("Inactive", true); 
			}
			set 
			{
			    SetRowValue<System.Boolean>("Inactive", value, true); 
			}
		}
		
		public virtual System.Int16 UserDefined 
		{ 
			get
			{
			    return GetRowValue<System.Int16>("UserDefined", true); 
			}
			set 
			{
			    SetRowValue<System.Int16>("UserDefined", value, true); 
			}
		}
		
		public virtual System.Guid LastModifiedByUid 
		{ 
			get
			{
			    return GetRowValue<System.Guid>("LastModifiedByUid", false); 
			}
			set 
			{
			    SetRowValue<System.Guid>("LastModifiedByUid", value); 
			}
		}
		
		public virtual System.DateTime LastModifiedDate 
		{ 
			get
			{
			    // The row holds UTC, and the getter turns it into local time. DateTime.MinValue is
			    // returned as is, so an empty value is not shifted. For example, a stored 12:00
			    // UTC reads as 14:00 on a machine two hours ahead of UTC.
			    var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
			    return value == DateTime.MinValue ? value : value.ToLocalTime(); 
			}
			set 
			{
			    // Convert.ChangeType returns a DateTime unchanged. The value is then converted to
			    // UTC unless it is MinValue. ToUniversalTime treats a value whose Kind is
			    // Unspecified as local.
			    var v = (DateTime) Convert.ChangeType(value, typeof(DateTime));
			    SetRowValue<System.DateTime>("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true); 
			}
		}
		
		public virtual System.String Path 
		{ 
			get
			{
			    return GetRowValue<System.String>("Path", false); 
			}
			set 
			{
			    SetRowValue<System.String>("Path", value); 
			}
		}
		
		public virtual System.Guid AttachmentGroupUid 
		{ 
			get
			{
			    return GetRowValue<System.Guid>("AttachmentGroupUid", false); 
			}
			set 
			{
			    SetRowValue<System.Guid>("AttachmentGroupUid", value); 
			}
		}
		
		public virtual cyviRix.Prm.BusinessObject.AttachmentGroup AttachmentGroup 
		{ 
			get
			{ 
			    // Only the foreign key read happens under the read lock; GetRelatedObject runs
			    // after the lock is released. DBNull in the key gives null.
			    var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AttachmentGroupUid"]);
			    if (val != DBNull.Value)
			        return (cyviRix.Prm.BusinessObject.AttachmentGroup) GetRelatedObject(@"AttachmentGroup", val);
			    return null;
			}
			set
			{
				SetRelatedObject(value, "AttachmentGroupUid", "AttachmentGroupUid");
			}
		}
		
		/// <summary>
		/// Same link as AttachmentGroup, but the lookup uses Context.GetObjectFromTable and runs
		/// entirely inside the read lock.
		/// </summary>
		public virtual AttachmentGroup AttachmentGroupPreferred 
		{ 
			get
			{ 
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			    {
    				var val = Row["AttachmentGroupUid"];
    				if (val != DBNull.Value)
    					return Context.GetObjectFromTable<AttachmentGroup>(val);
    				else
    					return null;
			    });
			}
			set
			{
				SetRelatedObject(value, "AttachmentGroupUid", "AttachmentGroupUid");
			}
		}

		#region Auto-generated properties for relations
		/// <summary>
		/// Created once in the constructor and never replaced.
		/// </summary>
		private readonly ListReimbursementRuleRelation _ListReimbursementRuleLetterModel;
		public ListReimbursementRuleRelation ListReimbursementRuleLetterModel
		{
			get { return _ListReimbursementRuleLetterModel; }
		}

		private readonly RelReimbursementRuleEnforcedRelation _RelReimbursementRuleEnforcedLetterModel;
		public RelReimbursementRuleEnforcedRelation RelReimbursementRuleEnforcedLetterModel
		{
			get { return _RelReimbursementRuleEnforcedLetterModel; }
		}

		private readonly RelReimbursementRuleLetterModelRelation _RelReimbursementRuleLetterModelLetterModel;
		public RelReimbursementRuleLetterModelRelation RelReimbursementRuleLetterModelLetterModel
		{
			get { return _RelReimbursementRuleLetterModelLetterModel; }
		}
		#endregion
		#endregion

		#region Methods
		///<summary>
		///Determines if the underlying DB value is DBNull
		///</summary>
		public override bool IsDBNullValue(string propName)
		{
			// Each check reads the column under the table's read lock. A name not listed,
			// AttachmentGroup included, returns false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "LetterModelUid": { return Row["LetterModelUid"] == DBNull.Value; }
					case "ExternalID": { return Row["ExternalID"] == DBNull.Value; }
					case "Name": { return Row["Name"] == DBNull.Value; }
					case "Notes": { return Row["Notes"] == DBNull.Value; }
					case "Inactive": { return Row["Inactive"] == DBNull.Value; }
					case "UserDefined": { return Row["UserDefined"] == DBNull.Value; }
					case "LastModifiedByUid": { return Row["LastModifiedByUid"] == DBNull.Value; }
					case "LastModifiedDate": { return Row["LastModifiedDate"] == DBNull.Value; }
					case "Path": { return Row["Path"] == DBNull.Value; }
					case "AttachmentGroupUid": { return Row["AttachmentGroupUid"] == DBNull.Value; }
					default: return false;
				}
			});
		}

		/// <summary>
		/// True once LetterModelUid, Inactive and UserDefined all hold values, which a new object
		/// has as soon as its constructor ran. LastModifiedDate is not checked here.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["LetterModelUid"] != DBNull.Value
					&& Row["Inactive"] != DBNull.Value
					&& Row["UserDefined"] != DBNull.Value;
			}
		}

		///<summary>
		///Generically retrieves the value of a property.  Using strings to get/set values is slower
		///than using the direct typesafe properties.
		///</summary>
		public override object GetProperty(string propName)
		{
			// Nullable columns return null when the row holds DBNull, and value types come back
			// boxed. The three Guid columns skip that check and return whatever GetRowValue
			// yields. LastModifiedDate comes back in local time.
			switch (propName)
			{
				case "LetterModelUid": { return this.LetterModelUid; }
				case "ExternalID": { return (Row["ExternalID"] == DBNull.Value ? null : this.ExternalID); }
				case "Name": { return (Row["Name"] == DBNull.Value ? null : this.Name); }
				case "Notes": { return (Row["Notes"] == DBNull.Value ? null : this.Notes); }
				case "Inactive": { return (Row["Inactive"] == DBNull.Value ? null : (object) this.Inactive); }
				case "UserDefined": { return (Row["UserDefined"] == DBNull.Value ? null : (object) this.UserDefined); }
				case "LastModifiedByUid": { return this.LastModifiedByUid; }
				case "LastModifiedDate": { return (Row["LastModifiedDate"] == DBNull.Value ? null : (object) this.LastModifiedDate); }
				case "Path": { return (Row["Path"] == DBNull.Value ? null : this.Path); }
				case "AttachmentGroupUid": { return this.AttachmentGroupUid; }
				// Returns the related AttachmentGroup object, or null, rather than its key.
				case "AttachmentGroup": { return this.AttachmentGroup; }
				default:
					return base.GetProperty(propName);
			}
		}

		///<summary>
		///Generically assigns a value to a property.  Using strings to get/set values is slower
		///than using the direct typesafe properties.
		///</summary>
		public override void SetProperty(string propName, object value)
		{
			// A null value writes DBNull straight to the row under the write lock, bypassing the
			// typed setter. Other values go through Convert.ChangeType and the typed property. For
			// the three Guid columns, null becomes Guid.Empty: SetProperty("AttachmentGroupUid",
			// null) stores Guid.Empty, not DBNull.
			switch (propName)
			{
				case "LetterModelUid":
				{
					this.LetterModelUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				}
				case "ExternalID":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					else
						this.ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
				}
				case "Name":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else
						this.Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
				}
				case "Notes":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else
						this.Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
				}
				case "Inactive":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						this.Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					break;
				}
				case "UserDefined":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						this.UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					break;
				}
				case "LastModifiedByUid":
				{
					this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				}
				case "LastModifiedDate":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					break;
				}
				case "Path":
				{
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Path"] = DBNull.Value);
					else
						this.Path = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
				}
				case "AttachmentGroupUid":
				{
					this.AttachmentGroupUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				}
				default:
					// Names not listed here, AttachmentGroup included, go to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}
