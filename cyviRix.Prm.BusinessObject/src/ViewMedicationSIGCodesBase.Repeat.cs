using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ViewMedicationSIGCodes EntityObject.
	/// </summary>
	/// <remarks>
	/// This class is generated. 
	/// Created 8/10/2013 3:30:40 PM.
	/// </remarks>
	[Database("eRx")]
	public partial class ViewMedicationSIGCodesBase : EntityObject<ViewMedicationSIGCodes> {

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="aRow">DataRow</param>
		/// <param name="aContext">ObjectContext</param>
		/// <exclude>Used internally.</exclude>
		public ViewMedicationSIGCodesBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Registers the relation under the same key used by the MedicationSIG property below;
			// the two names must stay equal.
			AddRelation("MedicationSIG", EntityMap.GetRelationInfo("MedicationSIG"));
		}

		#region *** Properties ***
		
		/// <summary>
		/// Gets the mnid, or null when the column has no value.
		/// </summary>
		public virtual Nullable<System.Int32> mnidNull {
			get {
				
				object val;
				// The row is read under the table's read lock so a concurrent write cannot change
				// it between the DBNull check and the typed read.
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<System.Int32>>(emap.TableName, () => {
					val = Row["mnid"];
					if(val == DBNull.Value)
						return null;
					// Reached only when the column is not DBNull, so the typed mnid getter does
					// not meet a null value.
					return mnid;
				});

			}
		}
		#endregion

		#region *** Relations ***
		
		/// <summary>
		/// Gets or sets the MedicationSIG.
		/// </summary>
		/// <value>
		/// The MedicationSIG
		/// </value>
		/// <exclude>Used internally.</exclude>
		public virtual MedicationSIG MedicationSIG {
			get {
				// Only the key read is locked; the related object is looked up after the lock is
				// released.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return Row["MedicationSIGUid"];
				});
				if(val != DBNull.Value)
					return (MedicationSIG) GetRelatedObject("MedicationSIG", val);

				return null;
			}
			set {
				// Copies the parent's MedicationSIGUid into this row's MedicationSIGUid.
				SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
			}
		}
		#endregion

		/// <summary>
		/// IsNull
		/// </summary>
		/// <param name="propName">Column Name</param>
		/// <returns>true/false</returns>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName) {
					case "MedicationSIGUid": return Row["MedicationSIGUid"] == DBNull.Value ? true : false;
					case "medid": return Row["medid"] == DBNull.Value ? true : false;
					case "mnid": return Row["mnid"] == DBNull.Value ? true : false;
					case "RxNormCode": return Row["RxNormCode"] == DBNull.Value ? true : false;
					case "pmid": return Row["pmid"] == DBNull.Value ? true : false;
					case "ndc": return Row["ndc"] == DBNull.Value ? true : false;
					case "PotencyUnitCode": return Row["PotencyUnitCode"] == DBNull.Value ? true : false;
					// Unknown names report false rather than throwing.
					default: return false;
				}
			});
		}

		/// <summary>
		/// Is this instance fully populated with all non-null values?
		/// </summary>
		/// <remarks>
		/// This check is done only check the properties that cannot be
		/// null in the database, however it is possible that some of
		/// the properties that are allowed to be null could also be 
		/// checked.
		/// </remarks>
		public override bool IsComplete  {
			get {
				// Checks only the columns IsRequired marks as mandatory; nullable columns are
				// never tested.
				if(this.Row["MedicationSIGUid"] == DBNull.Value) return false;
				if(this.Row["medid"] == DBNull.Value) return false;
				if(this.Row["PotencyUnitCode"] == DBNull.Value) return false;
				return true;
			}
		}

		/// <summary>
		/// Generic method to retrieve column data
		/// </summary>
		/// <param name="propName">Column name</param>
		/// <returns>unBox column value.</returns>
		public override object GetProperty(string propName) {
			// Nullable columns return null for DBNull instead of going through the typed getter;
			// MedicationSIGUid is read directly because it is the key.
			switch(propName) {
				case "MedicationSIGUid": return this.MedicationSIGUid;
				case "medid": return Row["medid"] == DBNull.Value ? null : (System.Int32?) this.medid;
				case "mnid": return Row["mnid"] == DBNull.Value ? null : (System.Int32?) this.mnid;
				case "RxNormCode": return Row["RxNormCode"] == DBNull.Value ? null : this.RxNormCode;
				case "pmid": return Row["pmid"] == DBNull.Value ? null : this.pmid;
				case "ndc": return Row["ndc"] == DBNull.Value ? null : this.ndc;
				case "PotencyUnitCode": return Row["PotencyUnitCode"] == DBNull.Value ? null : this.PotencyUnitCode;
				case "MedicationSIG": return this.MedicationSIG;
				default: return base.GetProperty(propName);
			}
		}
	}
}
