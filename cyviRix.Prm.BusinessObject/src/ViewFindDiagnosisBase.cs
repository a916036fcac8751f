/*
 * Exposes one row of the ViewFindDiagnosis view as a read-only entity: each typed getter reads its
 * column from the underlying DataRow through GetRowValue, and no setters are defined. Each of the
 * two nullable numeric columns also has a second "Null" property. It checks the raw row value for
 * DBNull under the context's read lock, keyed by the map's table name, and otherwise falls back to
 * the plain getter. IsDBNullValue and GetProperty dispatch by property name, and GetProperty turns
 * DBNull into null so callers get a plain object. IsComplete checks that eight columns are filled.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindDiagnosisBase : Neo.Framework.EntityObject<ViewFindDiagnosis>
	{
		/// <summary>
		/// Row and context go straight to the base entity; the getters below read them back through
		/// Row and Context.
		/// </summary>
		public ViewFindDiagnosisBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated) { }
		}
		
		public virtual System.Guid ViewFindDiagnosisUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ViewFindDiagnosisUid", false);
			}
		}
		
		public virtual System.Guid DiagnosisUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("DiagnosisUid", false);
			}
		}
		
		public virtual string ExternalID
		{
			get
			{
				return this.GetRowValue<string>("ExternalID", false);
			}
		}
		
		public virtual string DiagnosisCode9
		{
			get
			{
				return this.GetRowValue<string>("DiagnosisCode9", false);
			}
		}
		
		public virtual string DiagnosisCode10
		{
			get
			{
				return this.GetRowValue<string>("DiagnosisCode10", false);
			}
		}
		
		public virtual string Specificity
		{
			get
			{
				return this.GetRowValue<string>("Specificity", true);
			}
		}
		
		/// <summary>
		/// Reads the column as a non-nullable decimal; use HccCommunityFactorsNull when the column
		/// may hold DBNull.
		/// </summary>
		public virtual decimal HccCommunityFactors
		{
			get
			{
				return this.GetRowValue<decimal>("HccCommunityFactors", false);
			}
		}
		
		/// <summary>
		/// A row holding DBNull yields null, and a row holding 1.25 yields 1.25m through the
		/// HccCommunityFactors getter. The DBNull test and that getter call both run inside the
		/// lambda passed to the read lock.
		/// </summary>
		public virtual decimal? HccCommunityFactorsNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["HccCommunityFactors"];
					return (val == System.DBNull.Value) ? (decimal?)null : HccCommunityFactors;
				});
			}
		}
		
		/// <summary>
		/// This is one of six getters, with Specificity, ShortDescription, LongDescription,
		/// UserDefined and Inactive, that pass true to GetRowValue. Those six plus the two Uid
		/// columns are exactly the columns IsComplete requires.
		/// </summary>
		public virtual bool Complete
		{
			get
			{
				return this.GetRowValue<bool>("Complete", true);
			}
		}
		
		public virtual System.Guid MasterDiagnosisUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("MasterDiagnosisUid", false);
			}
		}
		
		public virtual string ShortDescription
		{
			get
			{
				return this.GetRowValue<string>("ShortDescription", true);
			}
		}
		
		public virtual string LongDescription
		{
			get
			{
				return this.GetRowValue<string>("LongDescription", true);
			}
		}
		
		public virtual string IDDescription
		{
			get
			{
				return this.GetRowValue<string>("IDDescription", false);
			}
		}
		
		public virtual string Notes
		{
			get
			{
				return this.GetRowValue<string>("Notes", false);
			}
		}
		
		public virtual Neo.Core.NeoDate EffectiveDate
		{
			get
			{
				return this.GetRowValue<Neo.Core.NeoDate>("EffectiveDate", false);
			}
		}
		
		public virtual Neo.Core.NeoDate ExpirationDate
		{
			get
			{
				return this.GetRowValue<Neo.Core.NeoDate>("ExpirationDate", false);
			}
		}
		
		public virtual short UserDefined
		{
			get
			{
				return this.GetRowValue<short>("UserDefined", true);
			}
		}
		
		public virtual bool Inactive
		{
			get
			{
				return this.GetRowValue<bool>("Inactive", true);
			}
		}
		
		public virtual string DSMAxis
		{
			get
			{
				return this.GetRowValue<string>("DSMAxis", false);
			}
		}
		
		public virtual short AddInDiagnosis
		{
			get
			{
				return this.GetRowValue<short>("AddInDiagnosis", false);
			}
		}
		
		/// <summary>
		/// Follows the same pattern as HccCommunityFactorsNull: it returns null for DBNull and
		/// otherwise the short from AddInDiagnosis.
		/// </summary>
		public virtual short? AddInDiagnosisNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["AddInDiagnosis"];
					return (val == System.DBNull.Value) ? (short?)null : AddInDiagnosis;
				});
			}
		}

		/// <summary>
		/// Answers for the nineteen mapped columns by comparing the raw cell with DBNull.Value
		/// inside the read lock. Any other name returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "ViewFindDiagnosisUid":
						return (this.Row["ViewFindDiagnosisUid"] == System.DBNull.Value);
					case "DiagnosisUid":
						return (this.Row["DiagnosisUid"] == System.DBNull.Value);
					case "ExternalID":
						return (this.Row["ExternalID"] == System.DBNull.Value);
					case "DiagnosisCode9":
						return (this.Row["DiagnosisCode9"] == System.DBNull.Value);
					case "DiagnosisCode10":
						return (this.Row["DiagnosisCode10"] == System.DBNull.Value);
					case "Specificity":
						return (this.Row["Specificity"] == System.DBNull.Value);
					case "HccCommunityFactors":
						return (this.Row["HccCommunityFactors"] == System.DBNull.Value);
					case "Complete":
						return (this.Row["Complete"] == System.DBNull.Value);
					case "MasterDiagnosisUid":
						return (this.Row["MasterDiagnosisUid"] == System.DBNull.Value);
					case "ShortDescription":
						return (this.Row["ShortDescription"] == System.DBNull.Value);
					case "LongDescription":
						return (this.Row["LongDescription"] == System.DBNull.Value);
					case "IDDescription":
						return (this.Row["IDDescription"] == System.DBNull.Value);
					case "Notes":
						return (this.Row["Notes"] == System.DBNull.Value);
					case "EffectiveDate":
						return (this.Row["EffectiveDate"] == System.DBNull.Value);
					case "ExpirationDate":
						return (this.Row["ExpirationDate"] == System.DBNull.Value);
					case "UserDefined":
						return (this.Row["UserDefined"] == System.DBNull.Value);
					case "Inactive":
						return (this.Row["Inactive"] == System.DBNull.Value);
					case "DSMAxis":
						return (this.Row["DSMAxis"] == System.DBNull.Value);
					case "AddInDiagnosis":
						return (this.Row["AddInDiagnosis"] == System.DBNull.Value);
					default:
						return false;
				}
			});
		}
		
		/// <summary>
		/// Returns true only when all eight listed columns hold a value. For example, a row whose
		/// Specificity is DBNull is incomplete even if every other column is set, while unlisted
		/// columns such as Notes may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (this.Row["ViewFindDiagnosisUid"] != System.DBNull.Value) &&
				(this.Row["DiagnosisUid"] != System.DBNull.Value) &&
				(this.Row["Specificity"] != System.DBNull.Value) &&
				(this.Row["Complete"] != System.DBNull.Value) &&
				(this.Row["ShortDescription"] != System.DBNull.Value) &&
				(this.Row["LongDescription"] != System.DBNull.Value) &&
				(this.Row["UserDefined"] != System.DBNull.Value) &&
				(this.Row["Inactive"] != System.DBNull.Value);
			}
		}		

		/// <summary>
		/// Value types are cast to object so the conditional can yield null, which means a DBNull
		/// cell returns null instead of the type's default value.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The two Uid keys are returned without a DBNull check.
				case "ViewFindDiagnosisUid":
					return this.ViewFindDiagnosisUid;
				case "DiagnosisUid":
					return this.DiagnosisUid;
				case "ExternalID":
					return this.Row["ExternalID"] != System.DBNull.Value ? this.ExternalID : null;
				case "DiagnosisCode9":
					return this.Row["DiagnosisCode9"] != System.DBNull.Value ? this.DiagnosisCode9 : null;
				case "DiagnosisCode10":
					return this.Row["DiagnosisCode10"] != System.DBNull.Value ? this.DiagnosisCode10 : null;
				case "Specificity":
					return this.Row["Specificity"] != System.DBNull.Value ? this.Specificity : null;
				case "HccCommunityFactors":
					return this.Row["HccCommunityFactors"] != System.DBNull.Value ? (object)this.HccCommunityFactors : null;
				case "Complete":
					return this.Row["Complete"] != System.DBNull.Value ? (object)this.Complete : null;
				// MasterDiagnosisUid can be null in the schema, so it is checked for DBNull like
				// the other nullable columns.
				case "MasterDiagnosisUid":
					return this.Row["MasterDiagnosisUid"] != System.DBNull.Value ? (object)this.MasterDiagnosisUid : null;
				case "ShortDescription":
					return this.Row["ShortDescription"] != System.DBNull.Value ? this.ShortDescription : null;
				case "LongDescription":
					return this.Row["LongDescription"] != System.DBNull.Value ? this.LongDescription : null;
				case "IDDescription":
					return this.Row["IDDescription"] != System.DBNull.Value ? this.IDDescription : null;
				case "Notes":
					return this.Row["Notes"] != System.DBNull.Value ? this.Notes : null;
				case "EffectiveDate":
					return this.Row["EffectiveDate"] != System.DBNull.Value ? (object)this.EffectiveDate : null;
				case "ExpirationDate":
					return this.Row["ExpirationDate"] != System.DBNull.Value ? (object)this.ExpirationDate : null;
				case "UserDefined":
					return this.Row["UserDefined"] != System.DBNull.Value ? (object)this.UserDefined : null;
				case "Inactive":
					return this.Row["Inactive"] != System.DBNull.Value ? (object)this.Inactive : null;
				case "DSMAxis":
					return this.Row["DSMAxis"] != System.DBNull.Value ? this.DSMAxis : null;
				case "AddInDiagnosis":
					return this.Row["AddInDiagnosis"] != System.DBNull.Value ? (object)this.AddInDiagnosis : null;
				// Any name not listed above is left to the base class.
				default:
					return base.GetProperty(propName);
			}
		}

	}
}
