/*
 * Exposes one row of the ViewFNDConfiguration view as an entity object. Each property reads its
 * own column through GetRowValue, and the base EntityObject supplies the DataRow and the
 * ObjectContext. IsDBNullValue, IsComplete and GetProperty all look up the same DataRow by column
 * name, so their string cases must match the column names declared in ViewFNDConfigurationMap. No
 * property declares a setter.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFNDConfigurationBase : Neo.Framework.EntityObject<ViewFNDConfiguration>
	{
		public ViewFNDConfigurationBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			var isCreated = this.IsCreated; // avoid warning
		}

		/// <summary>
		/// The Guid and string columns pass false as the second GetRowValue argument, while
		/// Inactive, UserDefined and LastModifiedDate pass true.
		/// </summary>
		public virtual global::System.Guid UIConfigurationUid {
			get{ return this.GetRowValue<System.Guid>("UIConfigurationUid", false); }
			}

		public virtual global::System.Guid UIConfigurationDataTypeUid {
			get{ return this.GetRowValue<System.Guid>("UIConfigurationDataTypeUid", false); }
			}

		public virtual string ExternalID {
			get{ return this.GetRowValue<string>("ExternalID", false); }
			}

		public virtual string Name {
			get{ return this.GetRowValue<string>("Name", false); }
			}

		public virtual string Notes {
			get{ return this.GetRowValue<string>("Notes", false); }
			}

		public virtual string Data {
			get{ return this.GetRowValue<string>("Data", false); }
			}

		public virtual bool Inactive {
			get{ return this.GetRowValue<bool>("Inactive", true); }
			}

		public virtual short UserDefined {
			get{ return this.GetRowValue<short>("UserDefined", true); }
			}

		public virtual global::System.Guid LastModifiedByUid {
			get{ return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			}

		/// <summary>
		/// A value equal to DateTime.MinValue is returned unchanged, so it still compares equal to
		/// DateTime.MinValue. Any other value goes through ToLocalTime, so 12:00 UTC reads back as
		/// 14:00 on a machine two hours east of UTC.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
					var val = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
					return val != System.DateTime.MinValue ? val.ToLocalTime() : val;
				}
			}


		/// <summary>
		/// Reports whether the named column holds DBNull, reading the row inside the context's read
		/// lock for this entity's table. A name that is not a column of this view returns false
		/// instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
						switch(propName)
						{
							case "UIConfigurationUid" : return (Row["UIConfigurationUid"] == DBNull.Value);
							case "UIConfigurationDataTypeUid" : return (Row["UIConfigurationDataTypeUid"] == DBNull.Value);
							case "ExternalID" : return (Row["ExternalID"] == DBNull.Value);
							case "Name" : return (Row["Name"] == DBNull.Value);
							case "Notes" : return (Row["Notes"] == DBNull.Value);
							case "Data" : return (Row["Data"] == DBNull.Value);
							case "Inactive" : return (Row["Inactive"] == DBNull.Value);
							case "UserDefined" : return (Row["UserDefined"] == DBNull.Value);
							case "LastModifiedByUid" : return (Row["LastModifiedByUid"] == DBNull.Value);
							case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value);
							default : return false;
						}
					} );
		}


		/// <summary>
		/// True only when UIConfigurationUid, Inactive and UserDefined are all non-null; every
		/// other column may be null. Unlike IsDBNullValue, this reads the row without taking the
		/// read lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["UIConfigurationUid"] != DBNull.Value)
					&& (Row["Inactive"] != DBNull.Value)
					&& (Row["UserDefined"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Returns a column value boxed as object, for access by name. Nullable columns return null
		/// for DBNull, the three Guid columns go straight to their typed getters without that
		/// check, and unknown names fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "UIConfigurationUid" : return UIConfigurationUid;
				case "UIConfigurationDataTypeUid" : return UIConfigurationDataTypeUid;
				case "ExternalID" : if(Row["ExternalID"] == DBNull.Value) return null; return ExternalID;
				case "Name" : if(Row["Name"] == DBNull.Value) return null; return Name;
				case "Notes" : if(Row["Notes"] == DBNull.Value) return null; return Notes;
				case "Data" : if(Row["Data"] == DBNull.Value) return null; return Data;
				case "Inactive" : if(Row["Inactive"] == DBNull.Value) return null; return Inactive;
				case "UserDefined" : if(Row["UserDefined"] == DBNull.Value) return null; return UserDefined;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "LastModifiedDate" : if(Row["LastModifiedDate"] == DBNull.Value) return null; return LastModifiedDate;
				default : return base.GetProperty(propName);
			}
		}
	}
}
