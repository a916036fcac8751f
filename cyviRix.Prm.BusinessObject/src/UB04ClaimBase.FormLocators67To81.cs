using System;
using Neo.Framework;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

#pragma warning disable CS1591
#pragma warning disable 162
#pragma warning disable 219
#nullable disable



namespace cyviRix.Prm.BusinessObject
{
	#region UB04ClaimBase Class


	/// <summary>
	/// BusinessObject class for UB04Claim
	/// </summary>
	public partial class UB04ClaimBase : EntityObject<UB04Claim>
	{


		#region Public Properties




		/// <summary>
		/// Gets or sets the Diagnosis_FL67h
		/// </summary>
		public virtual string Diagnosis_FL67h
		{
			get
			{
				// Each property reads and writes a row column whose name is the exact string given
				// here; renaming a property without the string leaves it bound to the old column.
				return GetRowValue<string>("Diagnosis_FL67h");
			}
			set
			{
				// Values are stored as given, with no trimming, length check or code validation in
				// this class.
				SetRowValue("Diagnosis_FL67h",value);
			}
		}




		/// <summary>
		/// Gets or sets the Diagnosis_FL67i
		/// </summary>
		public virtual string Diagnosis_FL67i
		{
			get
			{
				return GetRowValue<string>("Diagnosis_FL67i");
			}
			set
			{
				SetRowValue("Diagnosis_FL67i",value);
			}
		}




		/// <summary>
		/// Gets or sets the Diagnosis_FL67j
		/// </summary>
		public virtual string Diagnosis_FL67j
		{
			get
			{
				return GetRowValue<string>("Diagnosis_FL67j");
			}
			set
			{
				SetRowValue("Diagnosis_FL67j",value);
			}
		}




		/// <summary>
		/// Gets or sets the Diagnosis_FL67k
		/// </summary>
		public virtual string Diagnosis_FL67k
		{
			get
			{
				return GetRowValue<string>("Diagnosis_FL67k");
			}
			set
			{
				SetRowValue("Diagnosis_FL67k",value);
			}
		}




		/// <summary>
		/// Gets or sets the Diagnosis_FL67l
		/// </summary>
		public virtual string Diagnosis_FL67l
		{
			get
			{
				return GetRowValue<string>("Diagnosis_FL67l");
			}
			set
			{
				SetRowValue("Diagnosis_FL67l",value);
			}
		}




		/// <summary>
		/// Gets or sets the Diagnosis_FL67m
		/// </summary>
		public virtual string Diagnosis_FL67m
		{
			get
			{
				return GetRowValue<string>("Diagnosis_FL67m");
			}
			set
			{
				SetRowValue("Diagnosis_FL67m",value);
			}
		}




		/// <summary>
		/// Gets or sets the Diagnosis_FL67n
		/// </summary>
		public virtual string Diagnosis_FL67n
		{
			get
			{
				return GetRowValue<string>("Diagnosis_FL67n");
			}
			set
			{
				SetRowValue("Diagnosis_FL67n",value);
			}
		}




		/// <summary>
		/// Gets or sets the Diagnosis_FL67o
		/// </summary>
		public virtual string Diagnosis_FL67o
		{
			get
			{
				return GetRowValue<string>("Diagnosis_FL67o");
			}
			set
			{
				SetRowValue("Diagnosis_FL67o",value);
			}
		}




		/// <summary>
		/// Gets or sets the Diagnosis_FL67p
		/// </summary>
		public virtual string Diagnosis_FL67p
		{
			get
			{
				return GetRowValue<string>("Diagnosis_FL67p");
			}
			set
			{
				SetRowValue("Diagnosis_FL67p",value);
			}
		}




		/// <summary>
		/// Gets or sets the Diagnosis_FL67q
		/// </summary>
		public virtual string Diagnosis_FL67q
		{
			get
			{
				return GetRowValue<string>("Diagnosis_FL67q");
			}
			set
			{
				SetRowValue("Diagnosis_FL67q",value);
			}
		}




		/// <summary>
		/// Gets or sets the AdmittingDiagnosis_FL69
		/// </summary>
		public virtual string AdmittingDiagnosis_FL69
		{
			get
			{
				return GetRowValue<string>("AdmittingDiagnosis_FL69");
			}
			set
			{
				SetRowValue("AdmittingDiagnosis_FL69",value);
			}
		}




		/// <summary>
		/// Gets or sets the PatientVisitRsnDiagnosis_FL70a
		/// </summary>
		public virtual string PatientVisitRsnDiagnosis_FL70a
		{
			get
			{
				return GetRowValue<string>("PatientVisitRsnDiagnosis_FL70a");
			}
			set
			{
				SetRowValue("PatientVisitRsnDiagnosis_FL70a",value);
			}
		}




		/// <summary>
		/// Gets or sets the PatientVisitRsnDiagnosis_FL70b
		/// </summary>
		public virtual string PatientVisitRsnDiagnosis_FL70b
		{
			get
			{
				return GetRowValue<string>("PatientVisitRsnDiagnosis_FL70b");
			}
			set
			{
				SetRowValue("PatientVisitRsnDiagnosis_FL70b",value);
			}
		}




		/// <summary>
		/// Gets or sets the PatientVisitRsnDiagnosis_FL70c
		/// </summary>
		public virtual string PatientVisitRsnDiagnosis_FL70c
		{
			get
			{
				return GetRowValue<string>("PatientVisitRsnDiagnosis_FL70c");
			}
			set
			{
				SetRowValue("PatientVisitRsnDiagnosis_FL70c",value);
			}
		}




		/// <summary>
		/// Gets or sets the PrincipalProcCode_FL74
		/// </summary>
		public virtual string PrincipalProcCode_FL74
		{
			get
			{
				return GetRowValue<string>("PrincipalProcCode_FL74");
			}
			set
			{
				SetRowValue("PrincipalProcCode_FL74",value);
			}
		}




		/// <summary>
		/// Gets or sets the PrincipalProcDate_FL74
		/// </summary>
		public virtual string PrincipalProcDate_FL74
		{
			// Procedure dates are kept as strings, so no date parsing or time-zone conversion is
			// applied, unlike LastModifiedDate.
			get
			{
				return GetRowValue<string>("PrincipalProcDate_FL74");
			}
			set
			{
				SetRowValue("PrincipalProcDate_FL74",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherProcCode_FL74a
		/// </summary>
		public virtual string OtherProcCode_FL74a
		{
			get
			{
				return GetRowValue<string>("OtherProcCode_FL74a");
			}
			set
			{
				SetRowValue("OtherProcCode_FL74a",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherProcDate_FL74a
		/// </summary>
		public virtual string OtherProcDate_FL74a
		{
			get
			{
				return GetRowValue<string>("OtherProcDate_FL74a");
			}
			set
			{
				SetRowValue("OtherProcDate_FL74a",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherProcCode_FL74b
		/// </summary>
		public virtual string OtherProcCode_FL74b
		{
			get
			{
				return GetRowValue<string>("OtherProcCode_FL74b");
			}
			set
			{
				SetRowValue("OtherProcCode_FL74b",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherProcDate_FL74b
		/// </summary>
		public virtual string OtherProcDate_FL74b
		{
			get
			{
				return GetRowValue<string>("OtherProcDate_FL74b");
			}
			set
			{
				SetRowValue("OtherProcDate_FL74b",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherProcCode_FL74c
		/// </summary>
		public virtual string OtherProcCode_FL74c
		{
			get
			{
				return GetRowValue<string>("OtherProcCode_FL74c");
			}
			set
			{
				SetRowValue("OtherProcCode_FL74c",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherProcDate_FL74c
		/// </summary>
		public virtual string OtherProcDate_FL74c
		{
			get
			{
				return GetRowValue<string>("OtherProcDate_FL74c");
			}
			set
			{
				SetRowValue("OtherProcDate_FL74c",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherProcCode_FL74d
		/// </summary>
		public virtual string OtherProcCode_FL74d
		{
			get
			{
				return GetRowValue<string>("OtherProcCode_FL74d");
			}
			set
			{
				SetRowValue("OtherProcCode_FL74d",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherProcDate_FL74d
		/// </summary>
		public virtual string OtherProcDate_FL74d
		{
			get
			{
				return GetRowValue<string>("OtherProcDate_FL74d");
			}
			set
			{
				SetRowValue("OtherProcDate_FL74d",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherProcCode_FL74e
		/// </summary>
		public virtual string OtherProcCode_FL74e
		{
			get
			{
				return GetRowValue<string>("OtherProcCode_FL74e");
			}
			set
			{
				SetRowValue("OtherProcCode_FL74e",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherProcDate_FL74e
		/// </summary>
		public virtual string OtherProcDate_FL74e
		{
			get
			{
				return GetRowValue<string>("OtherProcDate_FL74e");
			}
			set
			{
				SetRowValue("OtherProcDate_FL74e",value);
			}
		}




		/// <summary>
		/// Gets or sets the AttendingNPI_ID_FL76
		/// </summary>
		public virtual string AttendingNPI_ID_FL76
		{
			get
			{
				// The NPI identifier and its type qualifier live in separate columns, so setting
				// one never updates the other.
				return GetRowValue<string>("AttendingNPI_ID_FL76");
			}
			set
			{
				SetRowValue("AttendingNPI_ID_FL76",value);
			}
		}




		/// <summary>
		/// Gets or sets the AttendingNPI_IDType_FL76
		/// </summary>
		public virtual string AttendingNPI_IDType_FL76
		{
			get
			{
				return GetRowValue<string>("AttendingNPI_IDType_FL76");
			}
			set
			{
				SetRowValue("AttendingNPI_IDType_FL76",value);
			}
		}




		/// <summary>
		/// Gets or sets the AttendingLastName_FL76
		/// </summary>
		public virtual string AttendingLastName_FL76
		{
			get
			{
				return GetRowValue<string>("AttendingLastName_FL76");
			}
			set
			{
				SetRowValue("AttendingLastName_FL76",value);
			}
		}




		/// <summary>
		/// Gets or sets the AttendingFirstName_FL76
		/// </summary>
		public virtual string AttendingFirstName_FL76
		{
			get
			{
				return GetRowValue<string>("AttendingFirstName_FL76");
			}
			set
			{
				SetRowValue("AttendingFirstName_FL76",value);
			}
		}




		/// <summary>
		/// Gets or sets the OperatingNPI_ID_FL77
		/// </summary>
		public virtual string OperatingNPI_ID_FL77
		{
			get
			{
				return GetRowValue<string>("OperatingNPI_ID_FL77");
			}
			set
			{
				SetRowValue("OperatingNPI_ID_FL77",value);
			}
		}




		/// <summary>
		/// Gets or sets the OperatingNPI_IDType_FL77
		/// </summary>
		public virtual string OperatingNPI_IDType_FL77
		{
			get
			{
				return GetRowValue<string>("OperatingNPI_IDType_FL77");
			}
			set
			{
				SetRowValue("OperatingNPI_IDType_FL77",value);
			}
		}




		/// <summary>
		/// Gets or sets the OperatingLastName_FL77
		/// </summary>
		public virtual string OperatingLastName_FL77
		{
			get
			{
				return GetRowValue<string>("OperatingLastName_FL77");
			}
			set
			{
				SetRowValue("OperatingLastName_FL77",value);
			}
		}




		/// <summary>
		/// Gets or sets the OperatingFirstName_FL77
		/// </summary>
		public virtual string OperatingFirstName_FL77
		{
			get
			{
				return GetRowValue<string>("OperatingFirstName_FL77");
			}
			set
			{
				SetRowValue("OperatingFirstName_FL77",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherNPI_ID_FL78
		/// </summary>
		public virtual string OtherNPI_ID_FL78
		{
			get
			{
				return GetRowValue<string>("OtherNPI_ID_FL78");
			}
			set
			{
				SetRowValue("OtherNPI_ID_FL78",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherNPI_IDType_FL78
		/// </summary>
		public virtual string OtherNPI_IDType_FL78
		{
			get
			{
				return GetRowValue<string>("OtherNPI_IDType_FL78");
			}
			set
			{
				SetRowValue("OtherNPI_IDType_FL78",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherLastName_FL78
		/// </summary>
		public virtual string OtherLastName_FL78
		{
			get
			{
				return GetRowValue<string>("OtherLastName_FL78");
			}
			set
			{
				SetRowValue("OtherLastName_FL78",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherFirstName_FL78
		/// </summary>
		public virtual string OtherFirstName_FL78
		{
			get
			{
				return GetRowValue<string>("OtherFirstName_FL78");
			}
			set
			{
				SetRowValue("OtherFirstName_FL78",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherNPI_ID_FL79
		/// </summary>
		public virtual string OtherNPI_ID_FL79
		{
			get
			{
				return GetRowValue<string>("OtherNPI_ID_FL79");
			}
			set
			{
				SetRowValue("OtherNPI_ID_FL79",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherNPI_IDType_FL79
		/// </summary>
		public virtual string OtherNPI_IDType_FL79
		{
			get
			{
				return GetRowValue<string>("OtherNPI_IDType_FL79");
			}
			set
			{
				SetRowValue("OtherNPI_IDType_FL79",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherLastName_FL79
		/// </summary>
		public virtual string OtherLastName_FL79
		{
			get
			{
				return GetRowValue<string>("OtherLastName_FL79");
			}
			set
			{
				SetRowValue("OtherLastName_FL79",value);
			}
		}




		/// <summary>
		/// Gets or sets the OtherFirstName_FL79
		/// </summary>
		public virtual string OtherFirstName_FL79
		{
			get
			{
				return GetRowValue<string>("OtherFirstName_FL79");
			}
			set
			{
				SetRowValue("OtherFirstName_FL79",value);
			}
		}




		/// <summary>
		/// Gets or sets the Remarks_FL80
		/// </summary>
		public virtual string Remarks_FL80
		{
			get
			{
				return GetRowValue<string>("Remarks_FL80");
			}
			set
			{
				SetRowValue("Remarks_FL80",value);
			}
		}




		/// <summary>
		/// Gets or sets the ClaimBatchUID
		/// </summary>
		public virtual Guid ClaimBatchUID
		{
			get
			{
				// Reading an unset batch link yields whatever GetRowValue gives for a Guid, so
				// callers should compare against Guid.Empty rather than null.
				return GetRowValue<Guid>("ClaimBatchUID");
			}
			set
			{
				SetRowValue("ClaimBatchUID",value);
			}
		}




		/// <summary>
		/// Gets or sets the TotalCharge
		/// </summary>
		public virtual decimal TotalCharge
		{
			get
			{
				// This non-nullable getter cannot express a missing charge; use TotalChargeNull
				// when the column may hold a database null.
				return GetRowValue<decimal>("TotalCharge");
			}
			set
			{
				SetRowValue("TotalCharge",value);
			}
		}




		/// <summary>
		/// Gets or sets the TotalCharge
		/// </summary>
		public virtual decimal? TotalChargeNull
		{
			get
			{
				object v;
				// Reading the row and the value under one read lock keeps another writer from
				// changing TotalCharge between the DBNull test and the typed read.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					v = Row["TotalCharge"];
					// A database null maps to a null decimal; any stored amount, including zero,
					// comes back through TotalCharge, so zero and "no charge entered" stay
					// distinct here but not through TotalCharge itself.
					return v == DBNull.Value ? default(decimal?) : new decimal?(TotalCharge);
				});
			}
			set
			{
				// The set runs under the table's write lock so that a clearing write and a
				// reader's DBNull test cannot interleave.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value.HasValue)
					{
						// A value goes through the TotalCharge setter, so any behaviour
						// SetRowValue adds to an ordinary write also applies here.
						TotalCharge = value.Value;
					}
					else
					{
						// Only null writes DBNull directly, since the decimal setter cannot carry
						// a missing value.
						Row["TotalCharge"] = DBNull.Value;
					}
				});
			}
		}




		/// <summary>
		/// Gets or sets the LastModifiedDate
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				// The column holds UTC; the true flag is passed the same way on both read and
				// write so the two sides stay symmetric.
				var value = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is returned untouched because converting it to local time in a
				// zone ahead of UTC would shift it, and behind UTC could fall below the minimum;
				// kept as is, it still means "not set".
				return value == DateTime.MinValue? value : value.ToLocalTime();
			}
			set
			{
				// The ChangeType call leaves the DateTime unchanged; the Kind of the incoming
				// value decides how ToUniversalTime treats it, so an Unspecified value is taken as
				// local time.
				var val= (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// A local 10:00 in a zone at UTC+2 is stored as 08:00 and read back as 10:00 on a
				// machine in the same zone; a machine in another zone will read a different
				// wall-clock time for the same instant.
				SetRowValue("LastModifiedDate", val==DateTime.MinValue? val : val.ToUniversalTime(), true);
			}
		}




		/// <summary>
		/// Gets or sets the Attending_ID_FL76
		/// </summary>
		public virtual string Attending_ID_FL76
		{
			get
			{
				// This column is separate from AttendingNPI_ID_FL76; writing one does not fill in
				// the other.
				return GetRowValue<string>("Attending_ID_FL76");
			}
			set
			{
				SetRowValue("Attending_ID_FL76",value);
			}
		}




		/// <summary>
		/// Gets or sets the Other_ID_FL78
		/// </summary>
		public virtual string Other_ID_FL78
		{
			get
			{
				// Other_ID_FL78 is distinct from OtherNPI_ID_FL78, and each keeps its own type
				// qualifier column.
				return GetRowValue<string>("Other_ID_FL78");
			}
			set
			{
				SetRowValue("Other_ID_FL78",value);
			}
		}




		/// <summary>
		/// Gets or sets the Other_IDType_FL78
		/// </summary>
		public virtual string Other_IDType_FL78
		{
			get
			{
				return GetRowValue<string>("Other_IDType_FL78");
			}
			set
			{
				SetRowValue("Other_IDType_FL78",value);
			}
		}




		/// <summary>
		/// Gets or sets the TaxonomyCode_FL81
		/// </summary>
		public virtual string TaxonomyCode_FL81
		{
			get
			{
				return GetRowValue<string>("TaxonomyCode_FL81");
			}
			set
			{
				SetRowValue("TaxonomyCode_FL81",value);
			}
		}

		#endregion

    }

	#endregion

}
