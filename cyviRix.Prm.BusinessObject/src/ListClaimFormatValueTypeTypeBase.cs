using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity Base-class Implementation for the cyviRix.Prm.BusinessObject.ListClaimFormatValueTypeType object
	/// </summary>
	/// <remarks>
	/// This class is generated. Do not edit it. Any changes you make WILL be overwritten.
	/// If you need a place to put "extra" code, see the cyviRix.Prm.BusinessObject.ListClaimFormatValueTypeType class.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ListClaimFormatValueTypeTypeBase : EntityObject<ListClaimFormatValueTypeType>
	{
		public ListClaimFormatValueTypeTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					// If property ClaimFormatValueTypeTypeUid value is DBNull, use generated value
					if (Row["ClaimFormatValueTypeTypeUid"] == DBNull.Value)
						Row["ClaimFormatValueTypeTypeUid"] = Guid.NewGuid();
						
					// If property DisplayOrder value is DBNull and Nullable, use value from property
					if (Row["DisplayOrder"] == DBNull.Value)
						Row["DisplayOrder"] = 0;
					
					// If property LastModifiedDate value is DBNull, use generated value
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
											
					// If property UserDefined value is DBNull and Nullable, use value from property
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;						

					// If property AllowUserDataEntry value is DBNull and Nullable, use value from property
					if (Row["AllowUserDataEntry"] == DBNull.Value)
						Row["AllowUserDataEntry"] = true;
					
					// If property UserSelectableType value is DBNull and Nullable, use value from property
					if (Row["UserSelectableType"] == DBNull.Value)
						Row["UserSelectableType"] = false;
				});
			}
			// Set up the ListClaimFormatOptionTypeClaimFormatValueTypeType relationship
			_ListClaimFormatOptionTypeClaimFormatValueTypeType = new ListClaimFormatOptionTypeRelation(this, "ListClaimFormatOptionTypeClaimFormatValueTypeType", Rule.None, Rule.None);
			AddRelation("ListClaimFormatOptionTypeClaimFormatValueTypeType", base.EntityMap.GetRelationInfo("ListClaimFormatOptionTypeClaimFormatValueTypeType"), _ListClaimFormatOptionTypeClaimFormatValueTypeType);
			// Set up the ListClaimFormatValueTypeClaimFormatValueTypeType relationship
			_ListClaimFormatValueTypeClaimFormatValueTypeType = new ListClaimFormatValueTypeRelation(this, "ListClaimFormatValueTypeClaimFormatValueTypeType", Rule.None, Rule.None);
			AddRelation("ListClaimFormatValueTypeClaimFormatValueTypeType", base.EntityMap.GetRelationInfo("ListClaimFormatValueTypeClaimFormatValueTypeType"), _ListClaimFormatValueTypeClaimFormatValueTypeType);
		}			

		#region Properties and Relations
		/// <summary>
		/// The ClaimFormatValueTypeTypeUid genericTypeString column. 
		/// This is a required and non-nullable property.
		/// THIS PROPERTY IS DEFINED IN THE ENTITY MAP - AND IS PART OF THE PRIMARY KEY
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification="Matches the generated code")]
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Long", Justification="Matches the generated code")]
		public virtual System.Guid ClaimFormatValueTypeTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClaimFormatValueTypeTypeUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ClaimFormatValueTypeTypeUid", value, true);
			}
		}

		/// <summary>
		/// The Name genericTypeString column. 
		/// This is a required property.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification="Matches the generated code")]
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Long", Justification="Matches the generated code")]
		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>("Name", true);
			}
			set
			{
				SetRowValue<System.String>("Name", value, true);
			}
		}
	
		/// <summary>
		/// The Tag genericTypeString column. 
		/// This is a required property.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification="Matches the generated code")]
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Long", Justification="Matches the generated code")]
		public virtual System.String Tag
		{
			get
			{
				return GetRowValue<System.String>("Tag", true);
			}
			set
			{
				SetRowValue<System.String>("Tag", value, true);
			}
		}
	
		/// <summary>
		/// The DisplayOrder genericTypeString column. 
		/// This is a required non-nullable property - so a value of 0 is given to it if dbnull.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification="Matches the generated code")]
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Long", Justification="Matches the generated code")]
		public virtual System.Int32 DisplayOrder
		{
			get
			{
				return GetRowValue<System.Int32>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<System.Int32>("DisplayOrder", value, true);
			}
		}
	
		/// <summary>
		/// The LastModifiedByUid genericTypeString column. 
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification="Matches the generated code")]
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Long", Justification="Matches the generated code")]
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
	
		/// <summary>
		/// The LastModifiedDate genericTypeString column. 
		/// This is a required non-nullable property.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification="Matches the generated code")]
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Long", Justification="Matches the generated code")]
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
				System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
	
		/// <summary>
		/// The UserDefined genericTypeString column. 
		/// This is a required non-nullable property - so a value of 0 is given to it if dbnull.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification="Matches the generated code")]
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Long", Justification="Matches the generated code")]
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
	
		/// <summary>
		/// The AllowUserDataEntry genericTypeString column. 
		/// This is a required non-nullable property.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification="Matches the generated code")]
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Long", Justification="Matches the generated code")]
		public virtual System.Boolean AllowUserDataEntry
		{
			get
			{
				return GetRowValue<System.Boolean>("AllowUserDataEntry", true);
			}
			set
			{
				SetRowValue<System.Boolean>("AllowUserDataEntry", value, true);
			}
		}
	
		/// <summary>
		/// The UserSelectableType genericTypeString column. 
		/// This is a required non-nullable property.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification="Matches the generated code")]
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Long", Justification="Matches the generated code")]
		public virtual System.Boolean UserSelectableType
		{
			get
			{
				return GetRowValue<System.Boolean>("UserSelectableType", true);
			}
			set
			{
				SetRowValue<System.Boolean>("UserSelectableType", value, true);
			}
		}
	
		private readonly ListClaimFormatOptionTypeRelation _ListClaimFormatOptionTypeClaimFormatValueTypeType;
		/// <summary>
		/// Accesses the ListClaimFormatOptionTypeClaimFormatValueTypeType one to many relationship.
		/// </summary>
		public ListClaimFormatOptionTypeRelation ListClaimFormatOptionTypeClaimFormatValueTypeType { get { return _ListClaimFormatOptionTypeClaimFormatValueTypeType; } }
		private readonly ListClaimFormatValueTypeRelation _ListClaimFormatValueTypeClaimFormatValueTypeType;
		/// <summary>
		/// Accesses the ListClaimFormatValueTypeClaimFormatValueTypeType one to many relationship.
		/// </summary>
		public ListClaimFormatValueTypeRelation ListClaimFormatValueTypeClaimFormatValueTypeType { get { return _ListClaimFormatValueTypeClaimFormatValueTypeType; } }
		#endregion
		#region Basic Overrides
		/// <summary>
		/// Determines if the specific property is DBNull or not.
		/// If the property is indeed DBNull, this returns true.
		/// </summary>
		/// <param name="propName">The name of the property to test</param>
		/// <returns>A boolean value as described above.</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Matches the generated code")]
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch(propName)
				{
					case "ClaimFormatValueTypeTypeUid": return Row["ClaimFormatValueTypeTypeUid"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "Tag": return Row["Tag"] == DBNull.Value;
					case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "AllowUserDataEntry": return Row["AllowUserDataEntry"] == DBNull.Value;
					case "UserSelectableType": return Row["UserSelectableType"] == DBNull.Value;
				}
				return false;
			});
		}
					
		/// <summary>
		/// Determines if this object is complete
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if(Row["ClaimFormatValueTypeTypeUid"] == DBNull.Value) return false;
				if(Row["Name"] == DBNull.Value) return false;
				if(Row["Tag"] == DBNull.Value) return false;
				if(Row["DisplayOrder"] == DBNull.Value) return false;
				if(Row["UserDefined"] == DBNull.Value) return false;
				if(Row["AllowUserDataEntry"] == DBNull.Value) return false;
				if(Row["UserSelectableType"] == DBNull.Value) return false;
				return true;
			}
		}

		/// <summary>
		/// Gets a property. <see cref="Neo.Framework.EntityObject.GetProperty"/>
		/// </summary>
		/// <param name="propName">The name of the property. Case SENSITIVE!</param>
		/// <returns>The value of the property - a null if the value was DBNull</returns>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "ClaimFormatValueTypeTypeUid": return ClaimFormatValueTypeTypeUid;
				case "Name": if(Row["Name"] == DBNull.Value) return null; return Name;
				case "Tag": if(Row["Tag"] == DBNull.Value) return null; return Tag;
				case "DisplayOrder": if(Row["DisplayOrder"] == DBNull.Value) return null; return DisplayOrder;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": if(Row["LastModifiedDate"] == DBNull.Value) return null; return LastModifiedDate;
				case "UserDefined": if(Row["UserDefined"] == DBNull.Value) return null; return UserDefined;
				case "AllowUserDataEntry": if(Row["AllowUserDataEntry"] == DBNull.Value) return null; return AllowUserDataEntry;
				case "UserSelectableType": if(Row["UserSelectableType"] == DBNull.Value) return null; return UserSelectableType;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Sets a property.  <see cref="Neo.Framework.EntityObject.SetProperty"/>
		/// </summary>
		/// <param name="propName">The name of the property. Case SENSITIVE!</param>
		/// <param name="value">The value to set the property to. Will be cast to the appropriate type. If appropriate, null will set the value to DBNull</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Matches the generated code")]
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "ClaimFormatValueTypeTypeUid": ClaimFormatValueTypeTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "Name": if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Name"] = DBNull.Value; }); } else { Name = (System.String)Convert.ChangeType(value, typeof(System.String)); } break;
				case "Tag": if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Tag"] = DBNull.Value; }); } else { Tag = (System.String)Convert.ChangeType(value, typeof(System.String)); } break;
				case "DisplayOrder": if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["DisplayOrder"] = DBNull.Value; }); } else { DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); } break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "LastModifiedDate": if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; }); } else { LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); } break;
				case "UserDefined": if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["UserDefined"] = DBNull.Value; }); } else { UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); } break;
				case "AllowUserDataEntry": if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["AllowUserDataEntry"] = DBNull.Value; }); } else { AllowUserDataEntry = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); } break;
				case "UserSelectableType": if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["UserSelectableType"] = DBNull.Value; }); } else { UserSelectableType = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); } break;
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
}
