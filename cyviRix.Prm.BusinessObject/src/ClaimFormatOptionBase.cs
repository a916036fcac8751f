using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base entity for a claim format option; it fills defaults on newly created rows and registers
	/// its three parent relations.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ClaimFormatOptionBase : EntityObject<ClaimFormatOption>
	{
		public ClaimFormatOptionBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are written only for newly created rows and only into DBNull columns, so
			// values already in the row are kept. The write lock is keyed on the table name, so
			// rows of the same table are not written at the same time.
			if (IsCreated) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				if (Row["ClaimFormatOptionUid"] == DBNull.Value)
					Row["ClaimFormatOptionUid"] = Guid.NewGuid();
				if (Row["UserDefined"] == DBNull.Value)
					Row["UserDefined"] = 1;
				if (Row["LastModifiedDate"] == DBNull.Value)
					Row["LastModifiedDate"] = DateTime.UtcNow;
			});
			// Relation names must match the names the entity map returns relation info for.
			AddRelation("ClaimFormatValueType", EntityMap.GetRelationInfo("ClaimFormatValueType"));
			AddRelation("ClaimFormat", EntityMap.GetRelationInfo("ClaimFormat"));
			AddRelation("ClaimFormatOptionType", EntityMap.GetRelationInfo("ClaimFormatOptionType"));
			
		}
		
				#region Properties

		
		
		/// <summary>Gets or sets the ClaimFormatOptionUid property.</summary>
		public virtual System.Guid ClaimFormatOptionUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClaimFormatOptionUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ClaimFormatOptionUid", value, true);
			}
		}
		
			
		/// <summary>Gets or sets the ClaimFormatUid property.</summary>
		public virtual System.Guid ClaimFormatUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClaimFormatUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ClaimFormatUid", value, true);
			}
		}
		
			
		/// <summary>Gets or sets the ClaimFormatOptionTypeUid property.</summary>
		public virtual System.Guid ClaimFormatOptionTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClaimFormatOptionTypeUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ClaimFormatOptionTypeUid", value, true);
			}
		}
		
			
		/// <summary>Gets or sets the ClaimFormatValueTypeUid property.</summary>
		public virtual System.Guid ClaimFormatValueTypeUid
		{
			get => GetRowValue<System.Guid>("ClaimFormatValueTypeUid", false);
			// The third argument is false here and true for the key and required columns; it
			// differs by column and should follow the column's requirement.
			set => SetRowValue<System.Guid>("ClaimFormatValueTypeUid", value, false);
		}
		
			
		/// <summary>Gets or sets the FixedValue property.</summary>
		public virtual System.String FixedValue
		{
			get
			{
				return GetRowValue<System.String>("FixedValue", false);
			}
			set
			{
				SetRowValue<System.String>("FixedValue", value, false);
			}
		}
		
			
		/// <summary>Gets or sets the Codes property.</summary>
		public virtual System.String Codes
		{
			get
			{
				return GetRowValue<System.String>("Codes", false);
			}
			set
			{
				SetRowValue<System.String>("Codes", value, false);
			}
		}
		
			
		/// <summary>Gets or sets the UserDefined property.</summary>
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
		
			
		/// <summary>Gets or sets the LastModifiedDate property.
		/// The value is stored in UTC and returned in local time.</summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unconverted, since converting it could move
				// it out of range; it stands for an unset date.
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
				// Any value is converted to UTC before storing, so a local time 09:00 at UTC+2 is
				// stored as 07:00 and read back as 09:00.
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
		
			
		/// <summary>Gets or sets the LastModifiedByUid property.</summary>
		public virtual System.Guid LastModifiedByUid
		{
			get => GetRowValue<System.Guid>("LastModifiedByUid", false);
			set => SetRowValue<System.Guid>("LastModifiedByUid", value, false);
		}
		
			
			
		/// <summary>Gets or sets the related ListClaimFormatValueType object. Will return null if
		/// the related object does not exist.</summary>
		public virtual ListClaimFormatValueType ClaimFormatValueType
		{
			get
			{
				// Only the key read happens under the read lock; the related object is resolved
				// after the lock is released.
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ClaimFormatValueTypeUid"]);
				
				// A DBNull key gives null; an empty Guid is not DBNull, so it is still looked up.
				if( id != DBNull.Value )
					return (ListClaimFormatValueType)GetRelatedObject("ListClaimFormatValueType", id);
				
				return null;
			}
			set
			{
				SetRelatedObject(value, "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid");
			}
		}
		
		/// <summary>Gets or sets the related ListClaimFormatValueType object, loaded with the preferred
		/// load rules. Will return null if the related object does not exist.</summary>
		public virtual ListClaimFormatValueType ClaimFormatValueTypePreferred
		{
			get
			{
				// Unlike ClaimFormatValueType, the whole lookup runs inside the read lock, using
				// the Preferred load rules.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["ClaimFormatValueTypeUid"];
					if (id != DBNull.Value)
						return Context.GetObjectFromTable<ListClaimFormatValueType>(id, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid");
			}
		}
		
			
			
		/// <summary>Gets or sets the related ListClaimFormat object. Will return null if
		/// the related object does not exist.</summary>
		public virtual ListClaimFormat ClaimFormat
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ClaimFormatUid"]);
				
				if( id != DBNull.Value )
					return (ListClaimFormat)GetRelatedObject("ListClaimFormat", id);
				
				return null;
			}
			set
			{
				SetRelatedObject(value, "ClaimFormatUid", "ClaimFormatUid");
			}
		}
		
		/// <summary>Gets or sets the related ListClaimFormat object, loaded with the preferred
		/// load rules. Will return null if the related object does not exist.</summary>
		public virtual ListClaimFormat ClaimFormatPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["ClaimFormatUid"];
					if (id != DBNull.Value)
						return Context.GetObjectFromTable<ListClaimFormat>(id, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ClaimFormatUid", "ClaimFormatUid");
			}
		}
		
			
			
		/// <summary>Gets or sets the related ListClaimFormatOptionType object. Will return null if
		/// the related object does not exist.</summary>
		public virtual ListClaimFormatOptionType ClaimFormatOptionType
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ClaimFormatOptionTypeUid"]);
				
				if( id != DBNull.Value )
					return (ListClaimFormatOptionType)GetRelatedObject("ListClaimFormatOptionType", id);
				
				return null;
			}
			set
			{
				SetRelatedObject(value, "ClaimFormatOptionTypeUid", "ClaimFormatOptionTypeUid");
			}
		}
		
		/// <summary>Gets or sets the related ListClaimFormatOptionType object, loaded with the preferred
		/// load rules. Will return null if the related object does not exist.</summary>
		public virtual ListClaimFormatOptionType ClaimFormatOptionTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object id = Row["ClaimFormatOptionTypeUid"];
					if (id != DBNull.Value)
						return Context.GetObjectFromTable<ListClaimFormatOptionType>(id, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ClaimFormatOptionTypeUid", "ClaimFormatOptionTypeUid");
			}
		}
		
			
		
		
		#endregion

		#region Methods
		/// <summary>
		/// IsDBNullValue method, overridden and generated to indicate
		/// if a given property name is DBNull or not.
		/// <seealso cref="EntityObject"/>
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>A <see cref="bool"/> object indicating whether the property is DBNull</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names report false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			propName switch
			{
				"ClaimFormatOptionUid" => Row["ClaimFormatOptionUid"] == DBNull.Value,
				"ClaimFormatUid" => Row["ClaimFormatUid"] == DBNull.Value,
				"ClaimFormatOptionTypeUid" => Row["ClaimFormatOptionTypeUid"] == DBNull.Value,
				"ClaimFormatValueTypeUid" => Row["ClaimFormatValueTypeUid"] == DBNull.Value,
				"FixedValue" => Row["FixedValue"] == DBNull.Value,
				"Codes" => Row["Codes"] == DBNull.Value,
				"UserDefined" => Row["UserDefined"] == DBNull.Value,
				"LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value,
				"LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value,
				_ => false,
			});
		}
		
		/// <summary>
		/// IsComplete method, overridden and generated to check that the required
		/// properties are in-fact set to a non-null value.
		/// <seealso cref="EntityObject"/>
		/// </summary>
		/// <returns>Returns a <see cref="bool"/> indicating that this object has
		/// the required properties and that they are not null. Returns false if any
		/// of them is null.</returns>
		public override bool IsComplete
		{
			get
			{
				// ClaimFormatValueTypeUid, FixedValue, Codes, LastModifiedDate and
				// LastModifiedByUid are optional; LastModifiedDate is filled by the constructor on
				// new rows anyway.
				return Row["ClaimFormatOptionUid"] != DBNull.Value &&
					Row["ClaimFormatUid"] != DBNull.Value &&
					Row["ClaimFormatOptionTypeUid"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value;
			}
		}
		

		/// <summary>
		/// GetProperty method, overridden and generated to get a given property value.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>Returns an <see cref="object"/> representing the property value.</returns>
		/// <remarks>All properties including relations are handled in this method. Relations return
		/// related <see cref="IEntityObject"/> objects, or null if none exists. Unknown names
		/// are passed on to the base class.</remarks>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{						
				// Guid properties are returned as they are even when the column is DBNull; only
				// the nullable columns below check for DBNull and return null.
				case "ClaimFormatOptionUid":
					return this.ClaimFormatOptionUid;
				case "ClaimFormatUid":
					return this.ClaimFormatUid;
				case "ClaimFormatOptionTypeUid":
					return this.ClaimFormatOptionTypeUid;
				case "ClaimFormatValueTypeUid":
					return this.ClaimFormatValueTypeUid;
				case "FixedValue":
					if (Row["FixedValue"] == DBNull.Value)
						return null;
					return this.FixedValue;
				case "Codes":
					if (Row["Codes"] == DBNull.Value)
						return null;
					return this.Codes;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value)
						return null;
					return this.UserDefined;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				
					case "ClaimFormatValueType":
						return this.ClaimFormatValueType;
					case "ClaimFormat":
						return this.ClaimFormat;
					case "ClaimFormatOptionType":
						return this.ClaimFormatOptionType;
					
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// SetProperty method, overridden and generated to set a given property value.
		/// </summary>
		/// <param name="propName">Given property to set</param>
		/// <param name="value">New value for this property</param>
		/// <remarks>
		/// Each property is explicitly handled. Passing null stores Guid.Empty for Guid properties
		/// and DBNull for the other properties. Unknown names are passed on to the base class.</remarks>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{						
				case "ClaimFormatOptionUid":
					// Null becomes Guid.Empty, not DBNull, so a cleared key is stored as an empty
					// Guid.
					this.ClaimFormatOptionUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					return;
				case "ClaimFormatUid":
					this.ClaimFormatUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					return;
				case "ClaimFormatOptionTypeUid":
					this.ClaimFormatOptionTypeUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					return;
				case "ClaimFormatValueTypeUid":
					this.ClaimFormatValueTypeUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					return;
				case "FixedValue":
					// Null clears the column to DBNull under the write lock, bypassing the typed
					// setter.
					if( value == null )
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FixedValue"] = DBNull.Value);
						return;
					}
					this.FixedValue = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "Codes":
					if( value == null )
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Codes"] = DBNull.Value);
						return;
					}
					this.Codes = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "UserDefined":
					if( value == null )
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
						return;
					}
					this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					return;
				case "LastModifiedDate":
					if( value == null )
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						return;
					}
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					return;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					return;
			}
			// Names not handled above, including relation names, are passed to the base class.
			base.SetProperty(propName, value);
		}

		
		#endregion

		}
	}
