/*
 * Maps one payer table row to a Neo entity object with typed properties over its DataRow. For a
 * new row, the constructor fills defaults under the table's write lock: the key, Inactive,
 * UserDefined and LastModifiedDate. It then wires a relation to InsuranceCarrier with no update or
 * delete rules. IsDBNullValue, GetProperty and SetProperty work by property name, turning DBNull
 * into null and back, and send unknown names to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	#region Entity Class
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListClaimStatusPayerBase : EntityObject<ListClaimStatusPayer>
	{
		/// <summary>
		/// Relation to InsuranceCarrier. It is built in the constructor and exposed only through a
		/// getter.
		/// </summary>
		private readonly InsuranceCarrierRelation _InsuranceCarrierClaimStatusPayer;

		public ListClaimStatusPayerBase(DataRow aRow, ObjectContext aContext) : 
				base(aRow, aContext)
		{
			// Defaults are filled only for a newly created row. A loaded row keeps its stored
			// DBNull values.
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A key the row already holds is kept. Only a DBNull key gets a new Guid.
					if(Row["ClaimStatusPayerUid"] == System.DBNull.Value)
						Row["ClaimStatusPayerUid"] = Guid.NewGuid();

					// Default for property 'Inactive'
					if(Row["Inactive"] == System.DBNull.Value)
						Row["Inactive"] = false;

					// Default for property 'UserDefined'
					if(Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = 1;

					// The default is the current UTC time, which the LastModifiedDate getter
					// converts to local time.
					if(Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;


				}
				);
			}
 			// Both rules are None, so nothing cascades through this relation.
 			_InsuranceCarrierClaimStatusPayer = new InsuranceCarrierRelation(this, "InsuranceCarrierClaimStatusPayer", Rule.None, Rule.None);
 			AddRelation<InsuranceCarrier>("InsuranceCarrierClaimStatusPayer", EntityMap.GetRelationInfo("InsuranceCarrierClaimStatusPayer"), _InsuranceCarrierClaimStatusPayer);
		}

		/// <summary>
		/// 'ClaimStatusPayerUid' Readwrite Property
		/// </summary>
		public virtual System.Guid ClaimStatusPayerUid
		{
			get { return GetRowValue<System.Guid>("ClaimStatusPayerUid"); }
			set { SetRowValue("ClaimStatusPayerUid", value, true); }
		}

		/// <summary>
		/// 'ExternalID' Readwrite Property
		/// </summary>
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID"); }
			set { SetRowValue("ExternalID", value); }
		}

		/// <summary>
		/// 'Inactive' Readwrite Property
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue("Inactive", value, true); }
		}

		/// <summary>
		/// 'Name' Readwrite Property
		/// </summary>
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue("Name", value, true); }
		}

		/// <summary>
		/// 'UserDefined' Readwrite Property
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue("UserDefined", value, true); }
		}

		/// <summary>
		/// 'LastModifiedDate' Readwrite Property
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// The stored value is treated as UTC and returned as local time. DateTime.MinValue
			// passes through in both directions without an offset shift.
			get { System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
			      return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime(); }
			set { DateTime tmp = ((DateTime)Convert.ChangeType(value, typeof(DateTime)));
			      SetRowValue("LastModifiedDate", (tmp == DateTime.MinValue) ? tmp : tmp.ToUniversalTime(), true); }
		}

		/// <summary>
		/// 'LastModifiedByUid' Readwrite Property
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid"); }
			set { SetRowValue("LastModifiedByUid", value); }
		}

		//  Relationship : InsuranceCarrierClaimStatusPayer 
		public InsuranceCarrierRelation InsuranceCarrierClaimStatusPayer
		{
			get { return _InsuranceCarrierClaimStatusPayer; }
		}
		/// <summary>
		/// Checks the raw cell under the read lock. Unknown names return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "ClaimStatusPayerUid":
						return Row["ClaimStatusPayerUid"] == System.DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == System.DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == System.DBNull.Value;
					case "Name":
						return Row["Name"] == System.DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					default:
						return false;
				}
			}
			);
		}

		/// <summary>
		/// True only when ClaimStatusPayerUid, Inactive, Name and UserDefined hold values.
		/// ExternalID, LastModifiedDate and LastModifiedByUid may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["ClaimStatusPayerUid"] != System.DBNull.Value &&
				Row["Inactive"] != System.DBNull.Value &&
				Row["Name"] != System.DBNull.Value &&
				Row["UserDefined"] != System.DBNull.Value);
			}
		}

		/// <summary>
		/// Returns null for DBNull cells, except for the two Guid columns, which are read straight
		/// through their typed properties.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
					case "ClaimStatusPayerUid":
						return ClaimStatusPayerUid;
					case "ExternalID":
						if(Row["ExternalID"] == System.DBNull.Value)
							return null;
						return ExternalID;
					case "Inactive":
						if(Row["Inactive"] == System.DBNull.Value)
							return null;
						return Inactive;
					case "Name":
						if(Row["Name"] == System.DBNull.Value)
							return null;
						return Name;
					case "UserDefined":
						if(Row["UserDefined"] == System.DBNull.Value)
							return null;
						return UserDefined;
					case "LastModifiedDate":
						if(Row["LastModifiedDate"] == System.DBNull.Value)
							return null;
						return LastModifiedDate;
					case "LastModifiedByUid":
						return LastModifiedByUid;
				default:
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// A null value writes DBNull under the write lock. Any other value goes through
		/// Convert.ChangeType, which throws when it cannot convert. For example, 5 becomes Int16 5
		/// for UserDefined, while 70000 overflows and throws.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
					case "ClaimStatusPayerUid":
						// A null key becomes Guid.Empty, not DBNull.
						ClaimStatusPayerUid = ((System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)));
						break;
					case "ExternalID":
						if (value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
						else
							ExternalID = ((System.String) Convert.ChangeType(value, typeof(System.String)));
						break;
					case "Inactive":
						if (value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
						else
							Inactive = ((System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)));
						break;
					case "Name":
						if (value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
						else
							Name = ((System.String) Convert.ChangeType(value, typeof(System.String)));
						break;
					case "UserDefined":
						if (value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
						else
							UserDefined = ((System.Int16) Convert.ChangeType(value, typeof(System.Int16)));
						break;
					case "LastModifiedDate":
						if (value == null)
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						else
							LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
						break;
					case "LastModifiedByUid":
						// As with the key, null becomes Guid.Empty, so SetProperty cannot clear
						// this column to DBNull.
						LastModifiedByUid = ((System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)));
						break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	#endregion Entity Class
}
