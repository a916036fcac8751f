/*
 * Gives read access to one drug package-size row backed by a DataRow. It has an int PK, decimal
 * quantities, unit-of-measure names and Guid ids. Each decimal column has a plain getter and a
 * nullable "Null" twin. The twin takes the context's read lock for this table, checks the raw
 * value for DBNull, and only calls the plain getter when a value is present. IsDBNullValue and
 * GetProperty offer the same columns by name, and IsComplete depends on PK being set.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class NDD_DrugPackageSizesBase : EntityObject<NDD_DrugPackageSizes>
	{
		public NDD_DrugPackageSizesBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			bool dummy = this.IsCreated;
		}
		/// <summary>
		/// The only property read with true as the second GetRowValue argument. Every other column
		/// passes false.
		/// </summary>
		public virtual int PK
		{
			get
			{
				return (int)this.GetRowValue<int>("PK", true);
			}
		}
		 
		
		public virtual decimal PackageQuantity
		{
			get
			{
				return (decimal)this.GetRowValue<decimal>("PackageQuantity", false);
			}
		}

		/// <summary>
		/// Returns null when the row holds DBNull and the stored decimal otherwise. For example, a
		/// DBNull PackageQuantity gives null here, and 12.5 gives 12.5. The DBNull check and the
		/// read of PackageQuantity happen inside the same read-lock call.
		/// </summary>
		public virtual decimal? PackageQuantityNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(this.Context.EntityObjectLock, emap.TableName, () =>
    				{
    				object v;
					v = Row["PackageQuantity"];
					if (v == DBNull.Value)
						return null;
					return (decimal?)PackageQuantity;
    				});
			}
		}
		
		public virtual decimal RxQuantity
		{
			get
			{
				return (decimal)this.GetRowValue<decimal>("RxQuantity", false);
			}
		}

		/// <summary>
		/// Follows the same null-guarded pattern as PackageQuantityNull, but for RxQuantity.
		/// </summary>
		public virtual decimal? RxQuantityNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(this.Context.EntityObjectLock, emap.TableName, () =>
    				{
    				object v;
					v = Row["RxQuantity"];
					if (v == DBNull.Value)
						return null;
					return (decimal?)RxQuantity;
    				});
			}
		}
		
		public virtual string RxUnitOfMeasure
		{
			get
			{
				return (string)this.GetRowValue<string>("RxUnitOfMeasure", false);
			}
		}
		 
		
		public virtual System.Guid RxUnitOfMeasureId
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("RxUnitOfMeasureId", false);
			}
		}
		 
		
		public virtual string PackageDescription
		{
			get
			{
				return (string)this.GetRowValue<string>("PackageDescription", false);
			}
		}
		 
		
		public virtual decimal DosageQuantity
		{
			get
			{
				return (decimal)this.GetRowValue<decimal>("DosageQuantity", false);
			}
		}

		/// <summary>
		/// Follows the same null-guarded pattern for DosageQuantity.
		/// </summary>
		public virtual decimal? DosageQuantityNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<decimal?>(this.Context.EntityObjectLock, emap.TableName, () =>
    				{
    				object v;
					v = Row["DosageQuantity"];
					if (v == DBNull.Value)
						return null;
					return (decimal?)DosageQuantity;
    				});
			}
		}
		
		public virtual string DosageUnitOfMeasure
		{
			get
			{
				return (string)this.GetRowValue<string>("DosageUnitOfMeasure", false);
			}
		}
		 
		
		public virtual System.Guid DosageUnitOfMeasureId
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("DosageUnitOfMeasureId", false);
			}
		}
		 
		
	
	/// <summary>
	/// Tests DBNull for all nine columns under the table's read lock. Unknown names return false.
	/// </summary>
	public override bool IsDBNullValue(string propName)
	{
		return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, () =>
    		{
    switch(propName)
			{
				case "PK":
					return Row["PK"] == DBNull.Value;
				case "PackageQuantity":
					return Row["PackageQuantity"] == DBNull.Value;
				case "RxQuantity":
					return Row["RxQuantity"] == DBNull.Value;
				case "RxUnitOfMeasure":
					return Row["RxUnitOfMeasure"] == DBNull.Value;
				case "RxUnitOfMeasureId":
					return Row["RxUnitOfMeasureId"] == DBNull.Value;
				case "PackageDescription":
					return Row["PackageDescription"] == DBNull.Value;
				case "DosageQuantity":
					return Row["DosageQuantity"] == DBNull.Value;
				case "DosageUnitOfMeasure":
					return Row["DosageUnitOfMeasure"] == DBNull.Value;
				case "DosageUnitOfMeasureId":
					return Row["DosageUnitOfMeasureId"] == DBNull.Value;
				default:
					return false;
			}
			});
	}
		
		/// <summary>
		/// An entity counts as complete only once its PK column holds a value. A new row whose PK
		/// is still DBNull reports false.
		/// </summary>
		public override bool IsComplete {
			get {
				return Row["PK"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Each known column gives null when its raw value is DBNull and the typed value otherwise.
		/// Unknown names go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "PK":
					if (Row["PK"] == DBNull.Value)
						return null;
					return PK;
				case "PackageQuantity":
					if (Row["PackageQuantity"] == DBNull.Value)
						return null;
					return PackageQuantity;
				case "RxQuantity":
					if (Row["RxQuantity"] == DBNull.Value)
						return null;
					return RxQuantity;
				case "RxUnitOfMeasure":
					if (Row["RxUnitOfMeasure"] == DBNull.Value)
						return null;
					return RxUnitOfMeasure;
				// The two Guid ids are returned straight from their getters, with no DBNull test
				// before them.
				case "RxUnitOfMeasureId":
					return RxUnitOfMeasureId;
				case "PackageDescription":
					if (Row["PackageDescription"] == DBNull.Value)
						return null;
					return PackageDescription;
				case "DosageQuantity":
					if (Row["DosageQuantity"] == DBNull.Value)
						return null;
					return DosageQuantity;
				case "DosageUnitOfMeasure":
					if (Row["DosageUnitOfMeasure"] == DBNull.Value)
						return null;
					return DosageUnitOfMeasure;
				case "DosageUnitOfMeasureId":
					return DosageUnitOfMeasureId;
			}
			return base.GetProperty(propName);
		}
		
	}
}
