using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base entity for one row of the GarvivexListPrimaryInsType table; every accessor reads or writes
	/// the underlying DataRow.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexListPrimaryInsTypeBase : EntityObject<GarvivexListPrimaryInsType>
	{
		private readonly GarvivexListApprovalSettingCategoryRelation _GarvivexListApprovalSettingCategoryPrimaryInsType;
		public GarvivexListPrimaryInsTypeBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, and only where the column is still
			// DBNull, so values set before construction are kept.
			if (IsCreated)
			{
				// Row writes go through the table's write lock, the same lock IsDBNullValue reads
				// under.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["PrimaryInsTypeUid"] == DBNull.Value) Row["PrimaryInsTypeUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					// UserDefined is a short here, so the literal is cast to Int16 to match the
					// column type.
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (System.Int16)1;
					// Stored in UTC; the LastModifiedDate getter converts it back to local time.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});

			}

#pragma warning disable 612, 618
			// The Rule arguments are passed to an obsolete constructor overload, which is why
			// warnings 612 and 618 are suppressed around it.
			_GarvivexListApprovalSettingCategoryPrimaryInsType = new GarvivexListApprovalSettingCategoryRelation(this, "GarvivexListApprovalSettingCategoryPrimaryInsType", Rule.None, Rule.None);
			// The name must match the key registered in the map's GetRelationInfos, or the lookup
			// finds no relation info.
			AddRelation<GarvivexListApprovalSettingCategory>("GarvivexListApprovalSettingCategoryPrimaryInsType", EntityMap.GetRelationInfo("GarvivexListApprovalSettingCategoryPrimaryInsType"), _GarvivexListApprovalSettingCategoryPrimaryInsType);
#pragma warning restore 612, 618
		}

		/// <remarks> [not null] [type UNIQUEIDENTIFIER]</remarks>
		public virtual System.Guid PrimaryInsTypeUid
		{

			get
			{
				return GetRowValue<System.Guid>( "PrimaryInsTypeUid", false);
			}
			set
			{
				SetRowValue<System.Guid>( "PrimaryInsTypeUid", value, true);
			}
		}
		public virtual string ExternalID
		{

			get
			{
				return GetRowValue<string>( "ExternalID", false);
			}
			set
			{
				SetRowValue<string>( "ExternalID", value, false);
			}
		}
		public virtual bool Inactive
		{

			get
			{
				return GetRowValue<bool>( "Inactive", true);
			}
			set
			{
				SetRowValue<bool>( "Inactive", value, true);
			}
		}
		public virtual string Name
		{

			get
			{
				return GetRowValue<string>( "Name", true);
			}
			set
			{
				SetRowValue<string>( "Name", value, true);
			}
		}
		public virtual string Notes
		{

			get
			{
				return GetRowValue<string>( "Notes", false);
			}
			set
			{
				SetRowValue<string>( "Notes", value, false);
			}
		}
		public virtual short UserDefined
		{

			get
			{
				return GetRowValue<short>( "UserDefined", true);
			}
			set
			{
				SetRowValue<short>( "UserDefined", value, true);
			}
		}
		public virtual System.Guid LastModifiedByUid
		{

			get
			{
				return GetRowValue<System.Guid>( "LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>( "LastModifiedByUid", value, false);
			}
		}
		public virtual System.DateTime LastModifiedDate
		{

			get
			{
				// DateTime.MinValue is returned unchanged, so an unset value is not shifted by the
				// local offset.
				System.DateTime value = GetRowValue<System.DateTime>( "LastModifiedDate", true);
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				// The same MinValue guard applies on write; any other value is stored as UTC.
				System.DateTime inputValue = (System.DateTime)Convert.ChangeType( value, typeof(System.DateTime) );
				SetRowValue<System.DateTime>( "LastModifiedDate", inputValue == DateTime.MinValue ? inputValue : inputValue.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Gets a reference to the relation that links <see cref="GarvivexListPrimaryInsType"/> objects
		/// and <see cref="GarvivexListApprovalSettingCategory"/> objects.
		/// </summary>
		/// <remarks>
		/// This is a "foreign key" relation type.<br/>
		/// <br/>
		/// This relation links a local property named <b>PrimaryInsTypeUid</b> 
		/// to a property named <b>PrimaryInsTypeUid</b> 
		/// on a <see cref="GarvivexListApprovalSettingCategory"/> object.<br/>
		/// </remarks>
		public GarvivexListApprovalSettingCategoryRelation GarvivexListApprovalSettingCategoryPrimaryInsType { get { return _GarvivexListApprovalSettingCategoryPrimaryInsType; } }

		/// <summary>
		/// Returns true if the named value is flagged as <see cref="DBNull"/> value in this row.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				// A name that is not one of the eight columns gives false and does not throw.
				return ( propName == "PrimaryInsTypeUid" && Row["PrimaryInsTypeUid"] == DBNull.Value)
					|| ( propName == "ExternalID" && Row["ExternalID"] == DBNull.Value)
					|| ( propName == "Inactive" && Row["Inactive"] == DBNull.Value)
					|| ( propName == "Name" && Row["Name"] == DBNull.Value)
					|| ( propName == "Notes" && Row["Notes"] == DBNull.Value)
					|| ( propName == "UserDefined" && Row["UserDefined"] == DBNull.Value)
					|| ( propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value)
					|| ( propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value)
					;
			});
		}
		
		/// <summary>
		/// Returns true if this object is populated enough to be inserted in the database.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// LastModifiedDate is not checked here even though the map marks it required; the
				// constructor fills it for new rows.
				return Row["PrimaryInsTypeUid"] != DBNull.Value
					&& Row["Inactive"] != DBNull.Value
					&& Row["Name"] != DBNull.Value
					&& Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Returns the value of a named property for this object.
		/// </summary>
		/// <remarks>
		/// This version may be used to get properties of this object that are not mapped in the object model
		/// XML file.
		/// </remarks>
		public override object GetProperty( string propName )
		{
			switch (propName)
			{
				// PrimaryInsTypeUid and LastModifiedByUid get no DBNull guard; every other column
				// returns null for DBNull instead of a default value.
				case "PrimaryInsTypeUid":
					return PrimaryInsTypeUid;
				case "ExternalID":
					if ( Row["ExternalID"] == DBNull.Value)
						return null;
					else
						return ExternalID;
				case "Inactive":
					if ( Row["Inactive"] == DBNull.Value)
						return null;
					else
						return Inactive;
				case "Name":
					if ( Row["Name"] == DBNull.Value)
						return null;
					else
						return Name;
				case "Notes":
					if ( Row["Notes"] == DBNull.Value)
						return null;
					else
						return Notes;
				case "UserDefined":
					if ( Row["UserDefined"] == DBNull.Value)
						return null;
					else
						return UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if ( Row["LastModifiedDate"] == DBNull.Value)
						return null;
					else
						return LastModifiedDate;
				// Names that are not mapped fall through to the base implementation.
				default:
					return base.GetProperty( propName );
			}
		}

		/// <summary>
		/// Sets the value of a named property of this object.
		/// </summary>
		/// <remarks>
		/// This version may be used to set properties of this object that are not mapped in the object model
		/// XML file.
		/// </remarks>
		public override void SetProperty( string propName, object value )
		{
			switch (propName)
			{
				case "PrimaryInsTypeUid":
					// Null becomes Guid.Empty rather than DBNull for both Guid columns.
					PrimaryInsTypeUid = (System.Guid)Convert.ChangeType( (value == null ? System.Guid.Empty : value), typeof(System.Guid) );
					return;
				case "ExternalID":
					// Null is written as DBNull directly under the write lock, bypassing the typed
					// setter.
					if ( value == null )
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["ExternalID"] = DBNull.Value);
					}
					else
					{
						ExternalID = (string)Convert.ChangeType( value, typeof(string) );
					}
					return;
				case "Inactive":
					if ( value == null )
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["Inactive"] = DBNull.Value);
					}
					else
					{
						Inactive = (bool)Convert.ChangeType( value, typeof(bool) );
					}
					return;
				case "Name":
					if ( value == null )
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["Name"] = DBNull.Value);
					}
					else
					{
						Name = (string)Convert.ChangeType( value, typeof(string) );
					}
					return;
				case "Notes":
					if ( value == null )
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["Notes"] = DBNull.Value);
					}
					else
					{
						Notes = (string)Convert.ChangeType( value, typeof(string) );
					}
					return;
				case "UserDefined":
					if ( value == null )
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["UserDefined"] = DBNull.Value);
					}
					else
					{
						UserDefined = (short)Convert.ChangeType( value, typeof(short) );
					}
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType( (value == null ? System.Guid.Empty : value), typeof(System.Guid) );
					return;
				case "LastModifiedDate":
					if ( value == null )
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						LastModifiedDate = (System.DateTime)Convert.ChangeType( value, typeof(System.DateTime) );
					}
					return;
				default:
					base.SetProperty( propName, value );
					return;
			}
		}
	}
}
