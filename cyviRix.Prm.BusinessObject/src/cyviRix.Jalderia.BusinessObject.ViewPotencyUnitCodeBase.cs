/*
 * Exposes one row of the ViewPotencyUnitCode view as typed, read-only properties over the DataRow
 * held by the entity base class. Each plain accessor reads its column through GetRowValue.
 * medidNull, IsDBNullValue and GetProperty check for DBNull first, so a missing value comes back
 * as null or true rather than a typed value. medidNull and IsDBNullValue run inside the context's
 * read lock, keyed by this map's table name.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Declares no setters, so values change only through the underlying row.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPotencyUnitCodeBase : EntityObject<ViewPotencyUnitCode>
	{
		public ViewPotencyUnitCodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Just making sure the EntityMap static data is loaded
			bool load = IsCreated;
		}
		public virtual int medid
		{
			get { return GetRowValue<int>("medid", false); }
		}
		/// <summary>
		/// Nullable form of medid. Inside the read lock it returns null when the cell holds DBNull
		/// and the medid value otherwise. medid is the key column and the map allows it to be null.
		/// </summary>
		public virtual int? medidNull
		{
			get 
			{
				object v;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					v = Row["medid"]; 
					if (v == DBNull.Value)
						return null;
					else
						return (int?)medid;
				});
			}
		}
		public virtual int dfid
		{
			get { return GetRowValue<int>("dfid", true); }
		}
		public virtual string dispensable
		{
			get { return GetRowValue<string>("dispensable", false); }
		}
		public virtual string doseform
		{
			get { return GetRowValue<string>("doseform", false); }
		}
		public virtual string PotencyUnitCode
		{
			get { return GetRowValue<string>("PotencyUnitCode", false); }
		}
		public virtual string PotencyUnit
		{
			get { return GetRowValue<string>("PotencyUnit", true); }
		}
		public virtual Guid SIGQuantityUnitOfMeasureUid
		{
			get { return GetRowValue<Guid>("SIGQuantityUnitOfMeasureUid", false); }
		}
		
		/// <summary>
		/// The row is read under the table's read lock. Names not in the switch give false rather
		/// than an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "medid":
						return Row["medid"] == DBNull.Value;
					case "dfid":
						return Row["dfid"] == DBNull.Value;
					case "dispensable":
						return Row["dispensable"] == DBNull.Value;
					case "doseform":
						return Row["doseform"] == DBNull.Value;
					case "PotencyUnitCode":
						return Row["PotencyUnitCode"] == DBNull.Value;
					case "PotencyUnit":
						return Row["PotencyUnit"] == DBNull.Value;
					case "SIGQuantityUnitOfMeasureUid":
						return Row["SIGQuantityUnitOfMeasureUid"] == DBNull.Value;
				}
				return false;
			});
		}
		
		/// <summary>
		/// True only when the three columns flagged by the map's IsRequired hold values: dfid,
		/// PotencyUnit and SIGQuantityUnitOfMeasureUid. A DBNull in any one of them makes it false.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				return 
						Row["dfid"] != DBNull.Value &&
						Row["PotencyUnit"] != DBNull.Value &&
						Row["SIGQuantityUnitOfMeasureUid"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Each listed column returns null for DBNull and the typed value otherwise, boxed. Names
		/// not listed fall through to the base implementation.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "medid":
					if (Row["medid"] == DBNull.Value)
						return null;
					else
						return medid;
				case "dfid":
					if (Row["dfid"] == DBNull.Value)
						return null;
					else
						return dfid;
				case "dispensable":
					if (Row["dispensable"] == DBNull.Value)
						return null;
					else
						return dispensable;
				case "doseform":
					if (Row["doseform"] == DBNull.Value)
						return null;
					else
						return doseform;
				case "PotencyUnitCode":
					if (Row["PotencyUnitCode"] == DBNull.Value)
						return null;
					else
						return PotencyUnitCode;
				case "PotencyUnit":
					if (Row["PotencyUnit"] == DBNull.Value)
						return null;
					else
						return PotencyUnit;
				case "SIGQuantityUnitOfMeasureUid":
						return SIGQuantityUnitOfMeasureUid;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
