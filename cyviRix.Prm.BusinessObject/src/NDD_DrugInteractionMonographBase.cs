/*
 * Gives read-only access to one drug-interaction monograph row: each string property reads its
 * column from the backing DataRow through GetRowValue, and the properties do not set values.
 * IsDBNullValue and GetProperty let callers address the same eight columns by name instead of by
 * property. GetProperty turns a DBNull column into null before it calls the typed getter. Names it
 * does not know go to the base class. IsDBNullValue answers false for unknown names.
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
	public class NDD_DrugInteractionMonographBase : EntityObject<NDD_DrugInteractionMonograph>
	{
		/// <summary>
		/// Builds the entity over an existing row in the given context; both are handed straight to
		/// the EntityObject base.
		/// </summary>
		public NDD_DrugInteractionMonographBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			bool dummy = this.IsCreated;
		}
		public virtual string MonographTitle
		{
			get
			{
				return (string)this.GetRowValue<string>("MonographTitle", false);
			}
		}
		 
		
		public virtual string MonographSeverity
		{
			get
			{
				return (string)this.GetRowValue<string>("MonographSeverity", false);
			}
		}
		 
		
		public virtual string MechanismOfAction
		{
			get
			{
				return (string)this.GetRowValue<string>("MechanismOfAction", false);
			}
		}
		 
		
		public virtual string ClinicalEffects
		{
			get
			{
				return (string)this.GetRowValue<string>("ClinicalEffects", false);
			}
		}
		 
		
		public virtual string PredisposingFactors
		{
			get
			{
				return (string)this.GetRowValue<string>("PredisposingFactors", false);
			}
		}
		 
		
		public virtual string PatientManagement
		{
			get
			{
				return (string)this.GetRowValue<string>("PatientManagement", false);
			}
		}
		 
		
		public virtual string Discussion
		{
			get
			{
				return (string)this.GetRowValue<string>("Discussion", false);
			}
		}
		 
		
		public virtual string References
		{
			get
			{
				return (string)this.GetRowValue<string>("References", false);
			}
		}
		 
		
	
	/// <summary>
	/// Reads the row under the context's read lock for this table, so the DBNull test does not
	/// overlap a write guarded by the same lock. A name that is not one of the eight columns
	/// returns false rather than throwing.
	/// </summary>
	public override bool IsDBNullValue(string propName)
	{
		return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, () =>
    		{
    switch(propName)
			{
				case "MonographTitle":
					return Row["MonographTitle"] == DBNull.Value;
				case "MonographSeverity":
					return Row["MonographSeverity"] == DBNull.Value;
				case "MechanismOfAction":
					return Row["MechanismOfAction"] == DBNull.Value;
				case "ClinicalEffects":
					return Row["ClinicalEffects"] == DBNull.Value;
				case "PredisposingFactors":
					return Row["PredisposingFactors"] == DBNull.Value;
				case "PatientManagement":
					return Row["PatientManagement"] == DBNull.Value;
				case "Discussion":
					return Row["Discussion"] == DBNull.Value;
				case "References":
					return Row["References"] == DBNull.Value;
				default:
					return false;
			}
			});
	}
		
		/// <summary>
		/// Always reports complete. This differs from NDD_DrugPackageSizesBase, which requires a
		/// non-DBNull PK.
		/// </summary>
		public override bool IsComplete {
			get {
				return true;
			}
		}
		
		/// <summary>
		/// Each case checks the raw row value first, so a DBNull column yields null and its getter
		/// is never called. For example, a row whose Discussion column is DBNull returns null for
		/// "Discussion". A name that matches no case goes to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "MonographTitle":
					if (Row["MonographTitle"] == DBNull.Value)
						return null;
					return MonographTitle;
				case "MonographSeverity":
					if (Row["MonographSeverity"] == DBNull.Value)
						return null;
					return MonographSeverity;
				case "MechanismOfAction":
					if (Row["MechanismOfAction"] == DBNull.Value)
						return null;
					return MechanismOfAction;
				case "ClinicalEffects":
					if (Row["ClinicalEffects"] == DBNull.Value)
						return null;
					return ClinicalEffects;
				case "PredisposingFactors":
					if (Row["PredisposingFactors"] == DBNull.Value)
						return null;
					return PredisposingFactors;
				case "PatientManagement":
					if (Row["PatientManagement"] == DBNull.Value)
						return null;
					return PatientManagement;
				case "Discussion":
					if (Row["Discussion"] == DBNull.Value)
						return null;
					return Discussion;
				case "References":
					if (Row["References"] == DBNull.Value)
						return null;
					return References;
			}
			return base.GetProperty(propName);
		}
		
	}
}
