/*
 * Exposes one row of the ViewSecurity view as typed, read-only properties over the entity's
 * DataRow. Each getter reads its column through GetRowValue. IsDBNullValue, IsComplete and
 * GetProperty compare the same row cells with DBNull directly, which lets callers tell a missing
 * value from a typed one. GetProperty is the lookup by name: it returns null for a DBNull cell in
 * the columns it checks and hands unknown names to the base class.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System;

namespace cyviRix.Prm.BusinessObject
{
	using DataColumn = System.Data.DataColumn;
	using EntityObject = Neo.Framework.EntityObject;

	[ExcludeFromCodeCoverage]
	public class ViewSecurityBase : EntityObject<ViewSecurity>
	{
		/// <summary>
		/// Binds the entity to an existing row and context; no column values are set here.
		/// </summary>
		public ViewSecurityBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			bool init = IsCreated;
		}

		/// <summary>
		/// Getter only. No property in this class has a setter, so values change only through the
		/// underlying row.
		/// </summary>
		public virtual System.Guid SecurityUid
		{
			get
			{
				return GetRowValue<System.Guid>("SecurityUid", false); 
			}
		}

		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false); 
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true); 
			}
		}

		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true); 
			}
		}

		public virtual System.Guid SecurityGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("SecurityGroupUid", false); 
			}
		}

		public virtual string SecurityGroup
		{
			get
			{
				return GetRowValue<string>("SecurityGroup", true); 
			}
		}

		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false); 
			}
		}

		public virtual bool ShowItem
		{
			get
			{
				return GetRowValue<bool>("ShowItem", true); 
			}
		}

		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true); 
			}
		}

		/// <summary>
		/// Compares the named cell with DBNull while holding the context's read lock for this
		/// table. A name not listed returns false, the same answer as for a non-null column.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{
					case "SecurityUid": return this.Row["SecurityUid"] == System.DBNull.Value;
					case "ExternalID": return this.Row["ExternalID"] == System.DBNull.Value;
					case "Inactive": return this.Row["Inactive"] == System.DBNull.Value;
					case "Name": return this.Row["Name"] == System.DBNull.Value;
					case "SecurityGroupUid": return this.Row["SecurityGroupUid"] == System.DBNull.Value;
					case "SecurityGroup": return this.Row["SecurityGroup"] == System.DBNull.Value;
					case "Notes": return this.Row["Notes"] == System.DBNull.Value;
					case "ShowItem": return this.Row["ShowItem"] == System.DBNull.Value;
					case "UserDefined": return this.Row["UserDefined"] == System.DBNull.Value;
					default: return false;
				}
			});

		}
		/// <summary>
		/// True when every column except ExternalID and Notes holds a value. Those two may be
		/// DBNull without making the entity incomplete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["SecurityUid"] != System.DBNull.Value &&
					Row["Inactive"] != System.DBNull.Value &&
					Row["Name"] != System.DBNull.Value &&
					Row["SecurityGroupUid"] != System.DBNull.Value &&
					Row["SecurityGroup"] != System.DBNull.Value &&
					Row["ShowItem"] != System.DBNull.Value &&
					Row["UserDefined"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Boxes the typed value for a known column. For the columns it checks, a DBNull cell gives
		/// null instead of calling the getter, so a DBNull Inactive yields null rather than a bool.
		/// SecurityUid and SecurityGroupUid go straight to their getters without that check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "SecurityUid": return this.SecurityUid;
				case "ExternalID":
					if (Row["ExternalID"] == System.DBNull.Value) return null;
					else return this.ExternalID;
				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value) return null;
					else return this.Inactive;
				case "Name":
					if (Row["Name"] == System.DBNull.Value) return null;
					else return this.Name;
				case "SecurityGroupUid": return this.SecurityGroupUid;
				case "SecurityGroup":
					if (Row["SecurityGroup"] == System.DBNull.Value) return null;
					else return this.SecurityGroup;
				case "Notes":
					if (Row["Notes"] == System.DBNull.Value) return null;
					else return this.Notes;
				case "ShowItem":
					if (Row["ShowItem"] == System.DBNull.Value) return null;
					else return this.ShowItem;
				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value) return null;
					else return this.UserDefined;
				default: return base.GetProperty(propName);
			}
		}
	}
}
