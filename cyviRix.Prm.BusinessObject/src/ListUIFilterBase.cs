/*
 * Maps one row of the list UI filter table to a typed entity, plus a child-relation wrapper and a
 * factory for the same entity. ListUIFilterBase wraps a DataRow held by an ObjectContext. Its
 * constructor fills defaults on newly created rows and registers one owned child relation and five
 * parent lookups. Typed properties read and write columns through GetRowValue and SetRowValue, and
 * relation getters read a key column under the context's per-table read lock before resolving the
 * related object. GetProperty and SetProperty dispatch on a name string, mapping null to DBNull or
 * Guid.Empty depending on the column. ListUIFilterRelation returns child objects as typed lists,
 * and ListUIFilterFactory creates, finds and reloads objects by Guid key, qualifier string or
 * stored procedure name.
 */
using System;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base entity for ListUIFilter; every direct row access in its lambdas goes through
	/// Context.EntityObjectLock, keyed by emap.TableName, so all entities of the same table share
	/// one lock.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListUIFilterBase : EntityObject<ListUIFilter>
	{
		#region Constructors

		
		/// <summary>
		/// Child relation to RelUIFilterUserPRM objects; it is built once in the constructor and
		/// returned unchanged by the RelUIFilterUserPRMUIFilter property.
		/// </summary>
		private readonly RelUIFilterUserPRMRelation _RelUIFilterUserPRMUIFilter;
		public ListUIFilterBase ( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ) : base(aRow, aContext)
		{
			// Defaults are applied only to rows this context is creating; rows loaded from the
			// store keep their values, and any column already set on a new row is left alone
			// because only DBNull columns are filled.
			if (this.IsCreated)
			{	
				// The defaults are written under the table's write lock because they change the
				// shared row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					() => {
					
					if(base.Row[@"UIFilterUid"] == System.DBNull.Value)
					{
						Row[@"UIFilterUid"] = System.Guid.NewGuid();
					}
						
					if(base.Row[@"Inactive"] == System.DBNull.Value)
					{
						Row[@"Inactive"] = (bool)false;
					}
						
					if(base.Row[@"UserDefined"] == System.DBNull.Value)
					{
						// The short cast boxes the default as Int16, the same type the UserDefined
						// property reads back.
						Row[@"UserDefined"] = (short)1;
					}
						
					if(base.Row[@"LastModifiedDate"] == System.DBNull.Value)
					{
						// Stored in UTC because the LastModifiedDate getter converts to local time
						// on every read.
						Row[@"LastModifiedDate"] = DateTime.UtcNow;
					}
						
					});
			}

			// Passes Rule.None as the update rule and Rule.Cascade as the delete rule for this
			// child relation.
			_RelUIFilterUserPRMUIFilter = new RelUIFilterUserPRMRelation (this, "RelUIFilterUserPRMUIFilter", System.Data.Rule.None, System.Data.Rule.Cascade);
			// The name string must match both the relation info in the entity map and the name
			// given to the relation object above.
			AddRelation<RelUIFilterUserPRM> ("RelUIFilterUserPRMUIFilter", this.EntityMap.GetRelationInfo ("RelUIFilterUserPRMUIFilter"),_RelUIFilterUserPRMUIFilter);
			
			// Parent relations are registered without a held field; their getters below look the
			// related object up on each access.
			AddRelation("Filter", this.EntityMap.GetRelationInfo ("Filter"));
			AddRelation("SecurityGroup", this.EntityMap.GetRelationInfo ("SecurityGroup"));
			AddRelation("UIConfiguration", this.EntityMap.GetRelationInfo ("UIConfiguration"));
			AddRelation("UIFilterType", this.EntityMap.GetRelationInfo ("UIFilterType"));
			AddRelation("RestrictedTo", this.EntityMap.GetRelationInfo ("RestrictedTo"));
		}
				

		#endregion
		
		#region Properties
		public virtual System.Guid UIFilterUid {
			get {
				return this.GetRowValue<System.Guid>("UIFilterUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("UIFilterUid", value);
			}
		}
	
	
		public virtual System.Guid UIFilterTypeUid {
			get {
				return this.GetRowValue<System.Guid>("UIFilterTypeUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("UIFilterTypeUid", value);
			}
		}
	
	
		/// <summary>
		/// Passes false as a third argument, as the setters of every optional text and Guid column
		/// do; the setters of columns that IsComplete requires use the two-argument overload.
		/// </summary>
		public virtual String ExternalID {
			get {
				return this.GetRowValue<string>("ExternalID", false);
			}
			set {
				this.SetRowValue<string>("ExternalID", value, false);
			}
		}
	
	
		public virtual String Name {
			get {
				return this.GetRowValue<string>("Name", true);
			}
			set {
				this.SetRowValue<string>("Name", value);
			}
		}
	
	
		public virtual String Data {
			get {
				return this.GetRowValue<string>("Data", false);
			}
			set {
				this.SetRowValue<string>("Data", value, false);
			}
		}
	
	
		public virtual System.Guid UIConfigurationUid {
			get {
				return this.GetRowValue<System.Guid>("UIConfigurationUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("UIConfigurationUid", value, false);
			}
		}
	
	
		public virtual System.Guid FilterUid {
			get {
				return this.GetRowValue<System.Guid>("FilterUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("FilterUid", value, false);
			}
		}
	
	
		public virtual System.Guid RestrictedToUid {
			get {
				return this.GetRowValue<System.Guid>("RestrictedToUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("RestrictedToUid", value, false);
			}
		}
	
	
		public virtual Boolean Inactive {
			get {
				return this.GetRowValue<bool>("Inactive", true);
			}
			set {
				this.SetRowValue<bool>("Inactive", value);
			}
		}
	
	
		public virtual String Notes {
			get {
				return this.GetRowValue<string>("Notes", false);
			}
			set {
				this.SetRowValue<string>("Notes", value, false);
			}
		}
	
	
		public virtual Int16 UserDefined {
			get {
				return this.GetRowValue<short>("UserDefined", true);
			}
			set {
				this.SetRowValue<short>("UserDefined", value);
			}
		}
	
	
		public virtual Boolean AllowMaintenance {
			get {
				return this.GetRowValue<bool>("AllowMaintenance", true);
			}
			set {
				this.SetRowValue<bool>("AllowMaintenance", value);
			}
		}
	
	
		public virtual Boolean HasSecurity {
			get {
				return this.GetRowValue<bool>("HasSecurity", true);
			}
			set {
				this.SetRowValue<bool>("HasSecurity", value);
			}
		}
	
	
		public virtual System.Guid SecurityGroupUid {
			get {
				return this.GetRowValue<System.Guid>("SecurityGroupUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("SecurityGroupUid", value, false);
			}
		}
	
	
		public virtual System.Guid LastModifiedByUid {
			get {
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set {
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
	
	
		/// <summary>
		/// Stored as UTC and returned as local time; for example 12:00 stored on a machine at UTC+2
		/// reads back as 14:00. DateTime.MinValue is passed through unconverted in both directions,
		/// so an unset value stays exactly MinValue.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				var val = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set {
				// Convert.ChangeType leaves a DateTime as it is. ToUniversalTime then treats a
				// value of Kind Unspecified as local time, so callers should pass local or UTC
				// values with their Kind set.
				var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue ? val : val.ToUniversalTime()));
			}
		}


		/// <summary>
		/// The plain relation getters go through GetRelatedObject. The matching "Preferred" getters
		/// load the same object with LoadRules.Preferred instead.
		/// </summary>
		public virtual ListFilter Filter 
		{
			// Reads the key under the read lock, then resolves it through GetRelatedObject by
			// entity name outside the lock; a DBNull key yields null.
			get {
				var propVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
					return base.Row["FilterUid"];
					});
				if (propVal != DBNull.Value)
				{
					return (ListFilter)GetRelatedObject ("ListFilter", propVal);
				}
				return null;
			}
			set {
				SetRelatedObject(value, "FilterUid", "FilterUid");
			}
		}
		
		/// <summary>
		/// Same key as Filter, but the lookup runs entirely inside the read lock and uses
		/// GetObjectFromTable with LoadRules.Preferred; the setter is identical to Filter's.
		/// </summary>
		public virtual ListFilter FilterPreferred 
		{
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
					var propVal = Row["FilterUid"];
					if (propVal != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListFilter>(propVal, Neo.Core.ObjectContext.LoadRules.Preferred);																					}
					return null;
					});
			}
			set {
				SetRelatedObject(value, "FilterUid", "FilterUid");
			}
		}
		

		/// <summary>
		/// Follows the same pattern as Filter, using the SecurityGroupUid column and the
		/// ListSecurityGroup entity.
		/// </summary>
		public virtual ListSecurityGroup SecurityGroup 
		{
			get {
				var propVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
					return base.Row["SecurityGroupUid"];
					});
				if (propVal != DBNull.Value)
				{
					return (ListSecurityGroup)GetRelatedObject ("ListSecurityGroup", propVal);
				}
				return null;
			}
			set {
				SetRelatedObject(value, "SecurityGroupUid", "SecurityGroupUid");
			}
		}
		
		public virtual ListSecurityGroup SecurityGroupPreferred 
		{
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
					var propVal = Row["SecurityGroupUid"];
					if (propVal != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListSecurityGroup>(propVal, Neo.Core.ObjectContext.LoadRules.Preferred);																					}
					return null;
					});
			}
			set {
				SetRelatedObject(value, "SecurityGroupUid", "SecurityGroupUid");
			}
		}
		

		/// <summary>
		/// Follows the same pattern as Filter, using the UIConfigurationUid column and the
		/// ListUIConfiguration entity.
		/// </summary>
		public virtual ListUIConfiguration UIConfiguration 
		{
			get {
				var propVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
					return base.Row["UIConfigurationUid"];
					});
				if (propVal != DBNull.Value)
				{
					return (ListUIConfiguration)GetRelatedObject ("ListUIConfiguration", propVal);
				}
				return null;
			}
			set {
				SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid");
			}
		}
		
		public virtual ListUIConfiguration UIConfigurationPreferred 
		{
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
					var propVal = Row["UIConfigurationUid"];
					if (propVal != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListUIConfiguration>(propVal, Neo.Core.ObjectContext.LoadRules.Preferred);																					}
					return null;
					});
			}
			set {
				SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid");
			}
		}
		

		/// <summary>
		/// Follows the same pattern as Filter, using the UIFilterTypeUid column and the
		/// ListUIFilterType entity.
		/// </summary>
		public virtual ListUIFilterType UIFilterType 
		{
			get {
				var propVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
					return base.Row["UIFilterTypeUid"];
					});
				if (propVal != DBNull.Value)
				{
					return (ListUIFilterType)GetRelatedObject ("ListUIFilterType", propVal);
				}
				return null;
			}
			set {
				SetRelatedObject(value, "UIFilterTypeUid", "UIFilterTypeUid");
			}
		}
		
		public virtual ListUIFilterType UIFilterTypePreferred 
		{
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
					var propVal = Row["UIFilterTypeUid"];
					if (propVal != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListUIFilterType>(propVal, Neo.Core.ObjectContext.LoadRules.Preferred);																					}
					return null;
					});
			}
			set {
				SetRelatedObject(value, "UIFilterTypeUid", "UIFilterTypeUid");
			}
		}
		

		/// <summary>
		/// Resolves a Person by RestrictedToUid; unlike the other relations, the setter pairs two
		/// different column names, RestrictedToUid on this row and PersonUid on the Person side.
		/// </summary>
		public virtual Person RestrictedTo 
		{
			get {
				var propVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
					return base.Row["RestrictedToUid"];
					});
				if (propVal != DBNull.Value)
				{
					return (Person)GetRelatedObject ("Person", propVal);
				}
				return null;
			}
			set {
				// Changing the second name breaks the link, because Person's key column is
				// PersonUid, not RestrictedToUid.
				SetRelatedObject(value, "RestrictedToUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Preferred-load variant of RestrictedTo, with the same null-on-DBNull rule.
		/// </summary>
		public virtual Person RestrictedToPreferred 
		{
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
					var propVal = Row["RestrictedToUid"];
					if (propVal != DBNull.Value)
					{
						return Context.GetObjectFromTable<Person>(propVal, Neo.Core.ObjectContext.LoadRules.Preferred);																					}
					return null;
					});
			}
			set {
				SetRelatedObject(value, "RestrictedToUid", "PersonUid");
			}
		}
		

		/// <summary>
		/// Exposes the child relation built in the constructor; it is never replaced after
		/// construction.
		/// </summary>
		public RelUIFilterUserPRMRelation RelUIFilterUserPRMUIFilter {
			get {
				return _RelUIFilterUserPRMUIFilter;
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// Tests a column for DBNull under the read lock; only the sixteen column names listed are
		/// checked.
		/// </summary>
		public override bool IsDBNullValue (string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() => {
				switch (propName) {					
						case "UIFilterUid":
							return base.Row["UIFilterUid"] == DBNull.Value;
						case "UIFilterTypeUid":
							return base.Row["UIFilterTypeUid"] == DBNull.Value;
						case "ExternalID":
							return base.Row["ExternalID"] == DBNull.Value;
						case "Name":
							return base.Row["Name"] == DBNull.Value;
						case "Data":
							return base.Row["Data"] == DBNull.Value;
						case "UIConfigurationUid":
							return base.Row["UIConfigurationUid"] == DBNull.Value;
						case "FilterUid":
							return base.Row["FilterUid"] == DBNull.Value;
						case "RestrictedToUid":
							return base.Row["RestrictedToUid"] == DBNull.Value;
						case "Inactive":
							return base.Row["Inactive"] == DBNull.Value;
						case "Notes":
							return base.Row["Notes"] == DBNull.Value;
						case "UserDefined":
							return base.Row["UserDefined"] == DBNull.Value;
						case "AllowMaintenance":
							return base.Row["AllowMaintenance"] == DBNull.Value;
						case "HasSecurity":
							return base.Row["HasSecurity"] == DBNull.Value;
						case "SecurityGroupUid":
							return base.Row["SecurityGroupUid"] == DBNull.Value;
						case "LastModifiedByUid":
							return base.Row["LastModifiedByUid"] == DBNull.Value;
						case "LastModifiedDate":
							return base.Row["LastModifiedDate"] == DBNull.Value;
				}
				// Any other name, including relation names, returns false rather than being passed
				// to the base class.
				return false;
				});
		}
		
		/// <summary>
		/// True only when all seven required columns are non-null. The constructor defaults cover
		/// UIFilterUid, Inactive and UserDefined, so a new object still needs UIFilterTypeUid,
		/// Name, AllowMaintenance and HasSecurity set before this becomes true.
		/// </summary>
		public override bool IsComplete {
			get {
				return base.Row["UIFilterUid"] != DBNull.Value
 && 					base.Row["UIFilterTypeUid"] != DBNull.Value
 && 					base.Row["Name"] != DBNull.Value
 && 					base.Row["Inactive"] != DBNull.Value
 && 					base.Row["UserDefined"] != DBNull.Value
 && 					base.Row["AllowMaintenance"] != DBNull.Value
 && 					base.Row["HasSecurity"] != DBNull.Value;			} 
		}

		/// <summary>
		/// Returns a column or related object by name. Guid columns go straight through their
		/// properties, while text, bool, short and date columns return null when the row holds
		/// DBNull.
		/// </summary>
		public override object GetProperty (string propName)
		{
			switch (propName) {					
// No DBNull check here; the value comes straight from the typed property.
case "UIFilterUid" :
						return UIFilterUid;
						
case "UIFilterTypeUid" :
						return UIFilterTypeUid;
						
case "ExternalID" :
						if (Row["ExternalID"] == DBNull.Value)
						{
							return null;
						} else {
							return ExternalID;
						}

						
case "Name" :
						if (Row["Name"] == DBNull.Value)
						{
							return null;
						} else {
							return Name;
						}

						
case "Data" :
						if (Row["Data"] == DBNull.Value)
						{
							return null;
						} else {
							return Data;
						}

						
case "UIConfigurationUid" :
						return UIConfigurationUid;
						
case "FilterUid" :
						return FilterUid;
						
case "RestrictedToUid" :
						return RestrictedToUid;
						
case "Inactive" :
						if (Row["Inactive"] == DBNull.Value)
						{
							return null;
						} else {
							return Inactive;
						}

						
case "Notes" :
						if (Row["Notes"] == DBNull.Value)
						{
							return null;
						} else {
							return Notes;
						}

						
case "UserDefined" :
						if (Row["UserDefined"] == DBNull.Value)
						{
							return null;
						} else {
							return UserDefined;
						}

						
case "AllowMaintenance" :
						if (Row["AllowMaintenance"] == DBNull.Value)
						{
							return null;
						} else {
							return AllowMaintenance;
						}

						
case "HasSecurity" :
						if (Row["HasSecurity"] == DBNull.Value)
						{
							return null;
						} else {
							return HasSecurity;
						}

						
case "SecurityGroupUid" :
						return SecurityGroupUid;
						
case "LastModifiedByUid" :
						return LastModifiedByUid;
						
// Goes through the property, so a set value is returned in local time.
case "LastModifiedDate" :
						if (Row["LastModifiedDate"] == DBNull.Value)
						{
							return null;
						} else {
							return LastModifiedDate;
						}
						
				
				// Relations

				
case "Filter":
					// Relation names return the object from the plain getter, never the Preferred
					// variant.
					return this.Filter;
					
case "SecurityGroup":
					return this.SecurityGroup;
					
case "UIConfiguration":
					return this.UIConfiguration;
					
case "UIFilterType":
					return this.UIFilterType;
					
case "RestrictedTo":
					return this.RestrictedTo;
	
				// Any name not handled here is passed to EntityObject's own lookup.
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets a column by name, converting the value with Convert.ChangeType. For example, an int
		/// 2 given for UserDefined becomes Int16 2, while 40000 overflows Int16 and throws. Null is
		/// handled per column, as the cases below show.
		/// </summary>
		public override void SetProperty (string propName, object value)
		{
			switch (propName) {					
case "UIFilterUid" :
						// A null Guid becomes Guid.Empty and is written through the property, not
						// stored as DBNull.
						UIFilterUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
						break;
						
case "UIFilterTypeUid" :
						UIFilterTypeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
						break;
						
case "ExternalID" :
					if (value == null)
					{
						// A null value writes DBNull directly under the write lock, bypassing the
						// typed setter.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["ExternalID"] = DBNull.Value);
					}
					else
					{
						ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					}

					break;
						
case "Name" :
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["Name"] = DBNull.Value);
					}
					else
					{
						Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					}

					break;
						
case "Data" :
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["Data"] = DBNull.Value);
					}
					else
					{
						Data = (System.String)Convert.ChangeType(value, typeof(System.String));
					}

					break;
						
case "UIConfigurationUid" :
						UIConfigurationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
						break;
						
case "FilterUid" :
						FilterUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
						break;
						
case "RestrictedToUid" :
						RestrictedToUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
						break;
						
case "Inactive" :
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["Inactive"] = DBNull.Value);
					}
					else
					{
						Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}

					break;
						
case "Notes" :
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["Notes"] = DBNull.Value);
					}
					else
					{
						Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					}

					break;
						
case "UserDefined" :
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["UserDefined"] = DBNull.Value);
					}
					else
					{
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}

					break;
						
case "AllowMaintenance" :
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["AllowMaintenance"] = DBNull.Value);
					}
					else
					{
						AllowMaintenance = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}

					break;
						
case "HasSecurity" :
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["HasSecurity"] = DBNull.Value);
					}
					else
					{
						HasSecurity = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}

					break;
						
case "SecurityGroupUid" :
						SecurityGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
						break;
						
case "LastModifiedByUid" :
						LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
						break;
						
case "LastModifiedDate" :
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						// A non-null date goes through the property setter, so it is converted to
						// UTC before storage.
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}

					break;
						
			
				// Names not listed, including relation names, are passed to the base class.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}

	/// <summary>
	/// Defines a relationship to the child <see cref="ListUIFilter"/>
	/// objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListUIFilterRelation : Neo.Framework.ObjectRelationBase<ListUIFilter>
	{
		#region Constructors
	
		/// <summary>
		/// Builds the relation without explicit update and delete rules.
		/// </summary>
		public ListUIFilterRelation (IEntityObject eo, string aRelation) : base (eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the given update and delete rules to the base relation; the entity constructor
		/// uses this form.
		/// </summary>
		public ListUIFilterRelation (IEntityObject eo,
								string aRelation,
								System.Data.Rule updateRule,
								System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion

		#region Methods
	
		/// <summary>
		/// Gets an entity object list containing all of the child objects
		/// in the context that are part of the relation.  The list is
		/// <i>read only</i>, meaning that an exception will be thrown if an
		/// attempt is made to add an entity object to the list.  Also, items
		/// can not be removed from the list.
		/// </summary>
		/// <returns>An <see cref="IEntityObjectList{T}"/></returns>
		public Neo.Core.IEntityObjectList<ListUIFilter> GetReadOnlyList ()
		{
			// A fresh list from the entity map factory is filled with the relation's members and
			// made read-only by the base class.
			Neo.Core.IEntityObjectList<ListUIFilter> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListUIFilter>();
			base.CopyToListAndMakeReadOnly (list);
			return list;
		}

		/// <summary>
		/// If the child objects have been retrieved, the cached set of
		/// objects is copied to the return list and sorted.  Otherwise a
		/// search is performed on the back-end data source and the results
		/// of the search are <i>not</i> cached.
		/// </summary>
		/// <param name="propName">The property name to be sorted</param>
		/// <param name="dir">The sorting direction</param>
		/// <remarks>The list returned from this method can be changed
		/// without affecting the cache.</remarks>
		/// <seealso cref="GetReadOnlyList"/>
		public Neo.Core.IEntityObjectList<ListUIFilter> GetSortedList (string propName, Neo.Core.SortDirection dir)
		{
			// The sort runs on a new list, so the relation's own members keep their order.
			Neo.Core.IEntityObjectList<ListUIFilter> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListUIFilter>();
			base.CopyToListAndSort (list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Same as <see cref="GetSortedList(string,SortDirection)"/> but
		/// sorts the by multiple property names.
		/// </summary>
		/// <param name="propertyNames">The properties to sort by</param>
		/// <param name="dir">The sort direction</param>
		/// <seealso cref="GetSortedList(string,SortDirection)"/>
		public Neo.Core.IEntityObjectList<ListUIFilter> GetSortedList (string[] propertyNames, Neo.Core.SortDirection dir)
		{
			// Same as the single-property sort, with several property names.
			Neo.Core.IEntityObjectList<ListUIFilter> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListUIFilter>();
			base.CopyToListAndSort (list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Same as <see cref="GetSortedList(string,SortDirection)"/> but
		/// sorts the items based upon the provided comparer.
		/// </summary>
		/// <param name="comparer">The sort comparer</param>
		/// <seealso cref="GetSortedList(string,SortDirection)"/>
		public Neo.Core.IEntityObjectList<ListUIFilter> GetSortedList (System.Collections.IComparer comparer)
		{
			// Sorts with the caller's comparer instead of property names.
			Neo.Core.IEntityObjectList<ListUIFilter> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListUIFilter>();
			base.CopyToListAndSort (list, comparer);
			return list;
		}		

						
		/// <summary>
		/// Force a search to occur on the back-end data source.  The arguments
		/// to this method create a new, lightweight query that returns
		/// only the primary keys for the data.  Each row from that query
		/// is loaded individually into the context.  If the data exists
		/// in the context, the version of the data in the context is
		/// <i>not</i> replaced. using the version from the back-end store.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format</param>
		/// <param name="parameters">The parameters</param>
		/// <remarks>All of the cached versions of the
		/// objects are copied to a brand new cache.</remarks>			
		public new Neo.Core.IEntityObjectList<ListUIFilter> Find (string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find and casts its result to the typed list.
			return (Neo.Core.IEntityObjectList<ListUIFilter>)base.Find(qualifierFormat,parameters);
		}

		#endregion

	}

	/// <summary>
	/// Factory object that creates and searches for
	/// <see cref="ListUIFilter"/> objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListUIFilterFactory : Neo.Framework.ObjectFactoryTable<ListUIFilter>
	{
		#region Constructors
		
		/// <summary>
		/// Binds the factory to one ObjectContext; every object it creates or finds belongs to that
		/// context.
		/// </summary>
		public ListUIFilterFactory (ObjectContext context) : base(context)
		{
		}
		#endregion

		#region Methods
						
		/// <summary>
		/// Creates a new object with the given primary key; the entity constructor then fills
		/// defaults on its row.
		/// </summary>
		public ListUIFilter CreateObject (System.Guid pkvalue) {

			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Delegates to ReloadObject in the base factory, not to an operation named Replace.
		/// </summary>
		public ListUIFilter ReplaceObject(System.Guid arg0)		
		{
			return base.ReloadObject(arg0);
		}
		
		/// <summary>
		/// Looks up a single object by its Guid primary key through the base factory.
		/// </summary>
		public ListUIFilter FindObject(System.Guid arg0)		
		{
			return base.FindObject(arg0);
		}
						
		/// <summary>
		/// Hides the base Find for a prebuilt qualifier and returns the typed list.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ListUIFilter> Find(Qualifier q)
		{
			return base.Find (q);
		}

		public Neo.Core.IEntityObjectList<ListUIFilter> Find (string qualifierFormat,
					params object[] parameters)
		{
			// Builds a Qualifier from the format string and its parameters, then searches with it.
			Qualifier q = Qualifier.Format (qualifierFormat, parameters);
			return base.Find (q);
		}
		
		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to the
		/// typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListUIFilter> FetchEntityList (string sSPName, 
					params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListUIFilter>)base.FindStoredProcedure(sSPName,args);
		}
		
		/// <summary>
		/// Returns every ListUIFilter through the base factory, cast to the typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListUIFilter> FindAllObjects ()
		{
			return (Neo.Core.IEntityObjectList<ListUIFilter>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through Context.ReplaceEntityList, not the factory base, with the procedure name
		/// and arguments.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListUIFilter> ReplaceEntityList (string sSPName,
					params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListUIFilter>)base.Context.ReplaceEntityList(sSPName,args);
		}

		/// <summary>
		/// Same as the formatted Find, with a limit passed to FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListUIFilter> FindWithLimit(int limit, string qualifierFormat,
					params object[] parameters)
		{
			Qualifier q = Qualifier.Format (qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListUIFilter>)base.FindWithLimit (limit, q);
		}
		#endregion
	}
}
