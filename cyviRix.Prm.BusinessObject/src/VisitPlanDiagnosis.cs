/*
 * Wraps a per-diagnosis visit plan row whose content is amendable XML. DataXMLCurrent resolves the
 * effective version through AmendmentService. IsEmpty deserializes that version and checks it for
 * nodes. GetPreviousPlans queries a patient's plans for one plan configuration, newest visit
 * first, and drops the empty ones.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using cyviRix.Framework.Xml;
using Neo.Core;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Amendments;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Plan;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a row in the VisitPlanDiagnosis table.
	/// </summary>
	/// <remarks>
	/// Do not remove this comment or change its content.  It is used for incremental code generation. 
	/// </remarks>
	public class VisitPlanDiagnosis : VisitPlanDiagnosisBase
	{
		#region  Constructors
		protected internal VisitPlanDiagnosis(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}
		#endregion

		public string DataXMLCurrent
		{
			get
			{
				return AmendmentService.GetEffectiveVersion(DataXML);
			}
		}

		public bool IsEmpty()
		{
			VisitPlanDiagnosisData data = VisitPlanDiagnosisData.Deserialize(DataXMLCurrent);
			// A null deserialization result counts as empty, the same as a plan with no nodes.
			return data == null || !data.Nodes.Any();
		}

		public static IEnumerable<VisitPlanDiagnosis> GetPreviousPlans(ObjectContext objectContext, string codeIcd9, string codeIcd10, Guid planConfigurationUid, Guid patientUid, Guid providerPersonUid)
		{
			var qual = Qualifier.Format("VisitPlanDiagnosis.DpnGroupUid = {0}", planConfigurationUid);
			var joins = new List<FetchSpecification.FetchSpecificationJoin>();

			// This join limits results to the patient's visits and supplies Visit.VisitDate for
			// the sort.
			joins.Add(new FetchSpecification.FetchSpecificationJoin("Visit", Qualifier.Format("Visit.VisitUid = VisitPlanDiagnosis.VisitUid AND Visit.PatientUid = {0}", patientUid), false));
			
			// If both codes are null, only plans not linked to any diagnosis are matched. If only
			// the ICD-10 code is null, the ICD-9 code is matched against VisitDiagnosis.Code.
			// Otherwise the ICD-10 code is matched against Code10, and the ICD-9 code is ignored.
			if (codeIcd9 == null && codeIcd10 == null)
				qual = Qualifier.Format("VisitPlanDiagnosis.DpnGroupUid = {0} AND VisitPlanDiagnosis.VisitDiagnosisUid = NULL", planConfigurationUid);
			else if (codeIcd10 == null)
				joins.Add(new FetchSpecification.FetchSpecificationJoin("VisitDiagnosis", Qualifier.Format("VisitDiagnosis.VisitDiagnosisUid = VisitPlanDiagnosis.VisitDiagnosisUid AND VisitDiagnosis.Code = {0}", codeIcd9), false));
			else
				joins.Add(new FetchSpecification.FetchSpecificationJoin("VisitDiagnosis", Qualifier.Format("VisitDiagnosis.VisitDiagnosisUid = VisitPlanDiagnosis.VisitDiagnosisUid AND VisitDiagnosis.Code10 = {0}", codeIcd10), false));

			FetchSpecification ese = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(VisitPlanDiagnosis), true)) { Joins = joins.ToArray(), Qualifier = qual, SortOrderings = new PropertyComparer[] { new PropertyComparer("Visit.VisitDate", SortDirection.Descending) } };
			// Where is deferred, so IsEmpty deserializes each fetched plan only when the result is
			// enumerated, and again on each further enumeration.
			return objectContext.GetObjects<VisitPlanDiagnosis>(ese).Cast<VisitPlanDiagnosis>().Where(x => !x.IsEmpty());
		}
	}
}
