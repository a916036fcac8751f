using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Linq;
using System.Linq.Expressions;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class RelCDSCatalogClinicCenterBase : Neo.Framework.EntityObject<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter>  //RelCDSCatalogClinicCenters
    {
		// Constructor
		public RelCDSCatalogClinicCenterBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
	       // Defaults are filled only for newly created rows, and only where the column is still
	       // DBNull, so values already set by a factory or the PK initializer are kept.
	       if (IsCreated)
	       {
		       // The defaults are written under the table's write lock so concurrent readers of
		       // the same table never see a half-initialised row.
		       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
		       {
					if ( Row["RelCDSCatalogClinicCenterUid"] == DBNull.Value ) {
						Row["RelCDSCatalogClinicCenterUid"] = System.Guid.NewGuid();
					}

					if ( Row["Inactive"] == DBNull.Value ) {
						Row["Inactive"] = (bool)(System.Boolean) false;
					}
					
					// The default is stored in UTC; the LastModifiedDate getter converts it back
					// to local time on read.
					if ( Row["LastModifiedDate"] == DBNull.Value ) {
						Row["LastModifiedDate"] = (System.DateTime)System.DateTime.UtcNow;
					}

		       });
	       }

			// Related RelCDSCatalogClinicCenter with CDSCatalog	
			AddRelation("CDSCatalog", EntityMap.GetRelationInfo("CDSCatalog"));
					
			// Related RelCDSCatalogClinicCenter with ClinicCenter	
			AddRelation("ClinicCenter", EntityMap.GetRelationInfo("ClinicCenter"));
		}

		// Table Properties.
		
		///<summary>
		/// Primary Key, type uniqueidentifier, nullable False
		///</summary>
		public virtual System.Guid RelCDSCatalogClinicCenterUid
		{
			get {
				return GetRowValue<System.Guid>("RelCDSCatalogClinicCenterUid", false);
			}			
			set {
				SetRowValue<System.Guid>("RelCDSCatalogClinicCenterUid", value, true);
			}
		}
	
		///<summary>
		/// Foreign Key of a CDSCatalog, type uniqueidentifier, nullable False
		///</summary>
		public virtual System.Guid CDSCatalogUid
		{
			get {
				return GetRowValue<System.Guid>("CDSCatalogUid", false);
			}			
			set {
				SetRowValue<System.Guid>("CDSCatalogUid", value, true);
			}
		}
	
		///<summary>
		/// Foreign Key of a ClinicCenter, type uniqueidentifier, nullable False
		///</summary>
		public virtual System.Guid ClinicCenterUid
		{
			get {
				return GetRowValue<System.Guid>("ClinicCenterUid", false);
			}			
			set {
				SetRowValue<System.Guid>("ClinicCenterUid", value, true);
			}
		}
	
		///<summary>
		/// This column can be used when a particular record is inactive and needs to be hidden from the user., type bit, nullable False
		///</summary>
		public virtual bool Inactive
		{
			get {
				return GetRowValue<System.Boolean>("Inactive", true);
			}			
			set {
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}
	
		///<summary>
		/// Will contain the ID of the user to have last modified this record., type uniqueidentifier, nullable True
		///</summary>
		public virtual System.Guid LastModifiedByUid
		{
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}			
			set {
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
	
		///<summary>
		/// Contains the date/timestamp when this record was last modified., type datetime, nullable False, behavior LastChange
		///</summary>
		public virtual System.DateTime LastModifiedDate
		{
			get {
				// The column holds UTC; MinValue is passed through unconverted, since converting
				// it to local time could shift it below the DateTime range.
				DateTime ret = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (ret == DateTime.MinValue) return ret;
				return ret.ToLocalTime();
			}			
			set {
				// Stored as UTC unless MinValue, which is kept as a sentinel. A local 14:00 at
				// UTC+2 is stored as 12:00.
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true);
			}
		}
	
		// Related objects
		
		///<summary>
		/// Load CDSCatalog object referenced by this RelCDSCatalogClinicCenter.
		///</summary>
		public virtual cyviRix.Prm.BusinessObject.CDSCatalog CDSCatalog
		{
			get {
				// Only the key read is under the read lock; the related object is loaded outside
				// it.
				Object foreignKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CDSCatalogUid"]);
				// A DBNull key yields null rather than a lookup.
				return (cyviRix.Prm.BusinessObject.CDSCatalog) (foreignKey == DBNull.Value ? null : GetRelatedObject("CDSCatalog", foreignKey));	
			}			
			set {				
				SetRelatedObject(value, "CDSCatalogUid", "CDSCatalogUid");					
			}
		}
		
		///<summary>
		/// Casts CDSCatalog to non-lazy loaded object.
		///</summary>
		public virtual cyviRix.Prm.BusinessObject.CDSCatalog CDSCatalogPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock<CDSCatalog>(emap.TableName, () => 
				{
					Object foreignKey = Row["CDSCatalogUid"];
					// Unlike CDSCatalog, this loads with the Preferred load rule and performs the
					// lookup inside the read lock.
					return (cyviRix.Prm.BusinessObject.CDSCatalog) (foreignKey == DBNull.Value ? null : this.Context.GetObjectFromTable<CDSCatalog>(foreignKey, ObjectContext.LoadRules.Preferred));
				});	
			}			
			set {				
				SetRelatedObject(value, "CDSCatalogUid", "CDSCatalogUid");					
			}
		}

		///<summary>
		/// Load ClinicCenter object referenced by this RelCDSCatalogClinicCenter row.
		///</summary>
		public virtual cyviRix.Prm.BusinessObject.ListClinicCenter ClinicCenter
		{
			get {
				Object foreignKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ClinicCenterUid"]);
				// The relation is looked up as "ListClinicCenter", not as "ClinicCenter", which is
				// the name registered in the constructor.
				return (cyviRix.Prm.BusinessObject.ListClinicCenter) (foreignKey == DBNull.Value ? null : GetRelatedObject("ListClinicCenter", foreignKey));	
			}			
			set {				
				SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");					
			}
		}
		
		///<summary>
		/// Casts ClinicCenter to non-lazy loaded object.
		///</summary>
		public virtual cyviRix.Prm.BusinessObject.ListClinicCenter ClinicCenterPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock<ListClinicCenter>(emap.TableName, () => 
				{
					Object foreignKey = Row["ClinicCenterUid"];
					return (cyviRix.Prm.BusinessObject.ListClinicCenter) (foreignKey == DBNull.Value ? null : this.Context.GetObjectFromTable<ListClinicCenter>(foreignKey, ObjectContext.LoadRules.Preferred));
				});	
			}			
			set {				
				SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");					
			}
		}

		// Column information
		/// <summary>
		/// Is the column with propName a bit DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				// Unknown property names report false rather than throwing.
				return propName == "RelCDSCatalogClinicCenterUid" ? Row["RelCDSCatalogClinicCenterUid"] == DBNull.Value : propName == "CDSCatalogUid" ? Row["CDSCatalogUid"] == DBNull.Value : propName == "ClinicCenterUid" ? Row["ClinicCenterUid"] == DBNull.Value : propName == "Inactive" ? Row["Inactive"] == DBNull.Value : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : false; 
			});
		}					
		/// <summary>
		///  Does this row contain non DBNull values for all required columns (PK/FKs?)
		/// </summary>
		public override bool IsComplete
		{
			get {
				// LastModifiedDate is required by the map but is not checked here, and this read
				// takes no lock.
				return Row["RelCDSCatalogClinicCenterUid"] != DBNull.Value && Row["CDSCatalogUid"] != DBNull.Value && Row["ClinicCenterUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value;
			}
		}
		/// <summary>
		/// Returns the current value of the property identified by 'propertyName'. 
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Nullable-in-row columns Inactive and LastModifiedDate return null when DBNull
			// instead of the type default; names not matched fall through to the base class.
			return propName == "RelCDSCatalogClinicCenterUid" ? RelCDSCatalogClinicCenterUid : propName == "CDSCatalogUid" ? CDSCatalogUid : propName == "ClinicCenterUid" ? ClinicCenterUid : propName == "Inactive" ? Row["Inactive"] == DBNull.Value ? null : (object)Inactive : propName == "LastModifiedByUid" ? LastModifiedByUid : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate : propName == "CDSCatalog" ? CDSCatalog : propName == "ClinicCenter" ? ClinicCenter : base.GetProperty(propName);			
		}
		/// <summary>
		/// Sets the current value of the property identified by 'propertyName'. 
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// A null value becomes Guid.Empty rather than DBNull for the Guid columns.
			if(propName == "RelCDSCatalogClinicCenterUid") { RelCDSCatalogClinicCenterUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); return; }
			if(propName == "CDSCatalogUid") { CDSCatalogUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); return; }
			if(propName == "ClinicCenterUid") { ClinicCenterUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); return; }
			if(propName == "Inactive") 
			{ 
				// For Inactive, null clears the column to DBNull under the write lock instead of
				// storing false.
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Inactive"] = DBNull.Value; });
					return;
				}

				Inactive = (bool)Convert.ChangeType(value, typeof(System.Boolean)); 
				return; 
			}
			if(propName == "LastModifiedByUid") { LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); return; }
			if(propName == "LastModifiedDate") 
			{ 
				if(value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; });
					return;
				}

				LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
				return; 
			}
			 
			base.SetProperty(propName, value);
		}
    }
}
