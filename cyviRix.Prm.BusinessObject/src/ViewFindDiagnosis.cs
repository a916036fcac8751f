/*
 * Presents a diagnosis view row through IDiagnosis and adds display helpers for completeness and
 * add-in status. CreateIMO builds a new object in the given context in one of two ways. It either
 * copies an existing diagnosis and marks AddInDiagnosis 2, or builds the object from a bare code
 * and description and marks it 1; AddInStatus turns that marker back into text. Code, CodeType and
 * FullDescription delegate to IMO_ICD_Helper, and GetProperty exposes the computed values by name.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindDiagnosis : ViewFindDiagnosisBase, IDiagnosis
	{
        protected internal ViewFindDiagnosis(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

		/// <summary>
		/// Only a false Complete gives "I"; any other value gives "C".
		/// </summary>
		public string CompleteIC { get { return Complete == false ? "I" : "C"; } }

		public override object GetProperty(string propName)
		{
			if (propName == "AddInStatus") return AddInStatus;
			if (propName == "Code") return Code;
			if (propName == "Code10") return Code10;
			if (propName == "Code9") return Code9;
			return base.GetProperty(propName);
		}

		public string AddInStatus
		{
			// A value of 0 gives an empty string and 1 gives "New AddIn". Any other value, such as
			// the 2 that CreateIMO writes for copies, gives "Found AddIn".
			get { return AddInDiagnosis == 0 ? String.Empty : AddInDiagnosis == 1 ? "New AddIn" : "Found AddIn"; }
		}

		public string Code
		{
			get { return IMO_ICD_Helper.Code(this); }
		}

        /// <summary>
        /// Values are written straight into the new object's Row by column name, so an unknown
        /// column name makes the DataRow indexer throw at run time.
        /// </summary>
        public static ViewFindDiagnosis CreateIMO(ObjectContext objectContext, ViewFindDiagnosis diagnosis, bool useAddInDescriptions, string code, string description, string notes)
        {
            var d = objectContext.CreateObject<ViewFindDiagnosis>();
            if (diagnosis != null)
            {
				d.Row["DiagnosisUid"] = diagnosis.DiagnosisUid;
				d.Row["ExternalID"] = diagnosis.ExternalID;
                // Inactive becomes true only when the source column is not DBNull and holds true;
                // a null source becomes false.
                d.Row["Inactive"] = (diagnosis.IsDBNullValue("Inactive") == false) && (diagnosis.Inactive == true);
				d.Row["DiagnosisCode9"] = diagnosis.DiagnosisCode9;
				d.Row["DiagnosisCode10"] = diagnosis.DiagnosisCode10;
				d.Row["IDDescription"] = diagnosis.IDDescription;
				// When useAddInDescriptions is set, description and notes replace the source's
				// short and long descriptions; otherwise they are ignored for copies.
				d.Row["ShortDescription"] = useAddInDescriptions == false ? diagnosis.ShortDescription : description;
				d.Row["LongDescription"] = useAddInDescriptions == false ? diagnosis.LongDescription : notes;
				// A DBNull Specificity is written as an empty string.
				d.Row["Specificity"] = diagnosis.IsDBNullValue("Specificity") == true ? "" : diagnosis.Specificity;
				d.Row["MasterDiagnosisUid"] = diagnosis.MasterDiagnosisUid;
                // Empty nullable dates are stored as DBNull.Value; the cast to object lets both
                // branches of the conditional share one type.
                d.Row["EffectiveDate"] = diagnosis.EffectiveDate.HasValue ? (object)diagnosis.EffectiveDate : DBNull.Value;
                d.Row["ExpirationDate"] = diagnosis.ExpirationDate.HasValue ? (object)diagnosis.ExpirationDate : DBNull.Value;
				d.Row["Complete"] = diagnosis.Complete;
				d.Row["AddInDiagnosis"] = 2;
			}
			else
			{
				// Without a source, code fills both DiagnosisCode9 and ExternalID, and
				// IDDescription takes the form "(code) description". For example, code "A1" and
				// description "Flu" give "(A1) Flu".
				d.Row["DiagnosisCode9"] = code;
				d.Row["ExternalID"] = code;
				d.Row["ShortDescription"] = description;
				d.Row["LongDescription"] = notes;
				d.Row["IDDescription"] = string.Format("({0}) {1}", code, description);
				d.Row["Complete"] = true;
				d.Row["AddInDiagnosis"] = 1;
			}
            return d;
        }

		public DiagnosisCodeType CodeType
		{
            get { return IMO_ICD_Helper.CodeType(this); }
		}

		public string Code9
		{
            get { return DiagnosisCode9; }
			// This setter and the Code10 and CodeDescription setters below accept and discard
			// assignments; reads always come from the row columns.
			set { }
		}

		public string Code10
		{
            get { return DiagnosisCode10; }
			set { }
		}

		public string CodeDescription
		{
            get { return ShortDescription; }
			set { }
		}

		public string FullDescription
		{
			get { return IMO_ICD_Helper.BuildFullDescription(this, true); }
		}
	}
}
