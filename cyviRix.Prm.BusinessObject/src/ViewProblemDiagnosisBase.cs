/*
 * Wraps one DataRow of the ViewProblemDiagnosis view as an entity object with get-only typed
 * properties, one per column, each read through GetRowValue. GetProperty and IsDBNullValue give
 * name-based access for generic framework code, and GetProperty turns database nulls in the string
 * columns into null. IsComplete reports whether the two columns the map marks as required hold
 * values.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;
using System.Reflection;
namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable CS0649 // Field is never assigned to, and will always have its default value null
	//Class ViewProblemDiagnosisBase
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class ViewProblemDiagnosisBase : EntityObject<ViewProblemDiagnosis>
	{
		#region Constructor
		public ViewProblemDiagnosisBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			bool isinitialized = IsCreated;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The properties are get-only and read the named column of the underlying row on each
		/// access.
		/// </summary>
		public virtual System.Guid RelDiagnosisDiseaseUid
		{
			get { return GetRowValue<System.Guid>("RelDiagnosisDiseaseUid",false); }
		}

		public virtual System.Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid",false); }
		}

		public virtual System.Guid DiseaseUid
		{
			get { return GetRowValue<System.Guid>("DiseaseUid",false); }
		}

		public virtual string CodeDescription
		{
			get { return GetRowValue<string>("CodeDescription",false); }
		}

		public virtual string Code9
		{
			get { return GetRowValue<string>("Code9",false); }
		}

		public virtual string Code10
		{
			get { return GetRowValue<string>("Code10",false); }
		}
		#endregion

		#region GetProperty and IsDBNullValue

        /// <summary>
        /// The check runs under the context's read lock for this view's table name; an unknown
        /// property name returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () =>
            {
                switch (propName)
                {
                    case "RelDiagnosisDiseaseUid":
                        return base.Row["RelDiagnosisDiseaseUid"] == DBNull.Value;
                    case "PatientUid":
                        return base.Row["PatientUid"] == DBNull.Value;
                    case "DiseaseUid":
                        return base.Row["DiseaseUid"] == DBNull.Value;
                    case "CodeDescription":
                        return base.Row["CodeDescription"] == DBNull.Value;
                    case "Code9":
                        return base.Row["Code9"] == DBNull.Value;
                    case "Code10":
                        return base.Row["Code10"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

		/// <summary>
		/// True only when both RelDiagnosisDiseaseUid and PatientUid are non-null, the same two
		/// columns that ViewProblemDiagnosisMap.IsRequired marks as required.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return base.Row["RelDiagnosisDiseaseUid"] != DBNull.Value
					&& base.Row["PatientUid"] != DBNull.Value;
			}
		}

		/// <summary>
		/// String columns holding DBNull come back as null, while the three Guid columns go
		/// straight to their typed getters without that check. Unknown names fall through to
		/// base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelDiagnosisDiseaseUid":
					return this.RelDiagnosisDiseaseUid;
				case "PatientUid":
					return this.PatientUid;
				case "DiseaseUid":
					return this.DiseaseUid;
				case "CodeDescription":
					return base.Row["CodeDescription"]==DBNull.Value ? null : this.CodeDescription;
				case "Code9":
					return base.Row["Code9"]==DBNull.Value ? null : this.Code9;
				case "Code10":
					return base.Row["Code10"]==DBNull.Value ? null : this.Code10;
				default:
					return base.GetProperty(propName);
			}
		}

		#endregion
	}
#pragma warning restore CS0108
#pragma warning restore CS0649 
}
