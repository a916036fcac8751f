/*
 * Represents a diagnosis on a superbill and serves as its own IDiagnosis. Code, code type and full
 * description are computed through IMO_ICD_Helper. A matching visit diagnosis is looked up by
 * Code9 and Code10. GetProperty exposes these computed values by name ahead of the base lookup.
 * Import hooks fill the codes from a unique ListDiagnosis match and assign a display order when
 * the import finishes.
 */
using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using log4net;
using System.Xml.Linq;

namespace cyviRix.Prm.BusinessObject
{
	public class SuperbillDiagnosis : SuperbillDiagnosisBase, IDiagnosis, Interfaces.IImport
	{
		public SuperbillDiagnosis(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}

		/// <summary>
		/// Returns null when the superbill, visit or visit diagnoses are missing.
		/// </summary>
		private VisitDiagnosis FromVisitDiagnosis
		{
			get
			{
				if (this.Superbill == null || this.Superbill.Visit == null || 
					this.Superbill.Visit.VisitDiagnosisVisit == null || 
					this.Superbill.Visit.VisitDiagnosisVisit.Count == 0 || 
					this.Diagnosis == null)
					return null;
				
				// Matches non-deleted visit diagnoses with the same Code9 whose Code10 is either
				// null or equal to this one's.
				IEntityObjectList<VisitDiagnosis> visitDiagnosisList = this.Superbill.Visit.VisitDiagnosisVisit.Find(
					"((Code10 = NULL AND Code9 = {0}) OR (Code10 = {1} AND Code9 = {0})) AND IsDelete = false", Code9, Code10);

				// Only a single match counts; zero or several matches give null.
				return ((visitDiagnosisList.Count == 1) ? visitDiagnosisList[0] : null);
			}
		}

		public IDiagnosis Diagnosis { get { return this; } }

		/// <summary>
		/// Guid.Empty means no unique matching visit diagnosis was found; the lookup runs again on
		/// each access.
		/// </summary>
		private Guid FromVisitDiagnosisUid
		{
			get
			{
				if (FromVisitDiagnosis == null)
					return Guid.Empty;
				return FromVisitDiagnosis.VisitDiagnosisUid;
			}
		}

		public override void Delete()
		{
			base.Delete();
		}

		public override void Delete(bool removeForeignKeyReferences)
		{
			base.Delete(removeForeignKeyReferences);
		}

		public override void SetProperty(string propName, object value)
		{
			base.SetProperty(propName, value);
		}

		/// <summary>
		/// These computed names are answered here first, since they are not stored columns; all
		/// other names go to the base entity.
		/// </summary>
		public override object GetProperty(string propName)
		{
			if (propName == "FromVisitDiagnosis") return FromVisitDiagnosis;
			if (propName == "FromVisitDiagnosisUid") return FromVisitDiagnosisUid;
			if (propName == "Code") return this.Code;
			if (propName == "CodeType") return this.CodeType;
			if (propName == "FullDescription")  return this.FullDescription;
			return base.GetProperty(propName);
		}

		public string Code { get { return IMO_ICD_Helper.Code(this); } }

		public DiagnosisCodeType CodeType { get { return IMO_ICD_Helper.CodeType(this); } }

		public string FullDescription { get { return IMO_ICD_Helper.BuildFullDescription(this, true); } }

		public bool ImportProperty(string propName, object propValue)
		{
			switch (propName)
			{
                case "Code9":
				case "CodeDescription":
					// Code9 is matched on DiagnosisCode9, and a description is matched against
					// either the short or the long description.
					FetchSpecification fs = new FetchSpecification(typeof(ListDiagnosis));
					if (propName == "Code9") fs.Qualifier = Qualifier.Format("DiagnosisCode9={0}", propValue);
					else fs.Qualifier = Qualifier.Format("ShortDescription={0} OR LongDescription={0}", propValue);

                    IEntityObjectList<ListDiagnosis> temp = (IEntityObjectList<ListDiagnosis>)Context.GetObjects(fs, false, GetObjectsRules.Default, -1);
					// Zero or several matches throw, so the imported value must identify exactly
					// one list diagnosis.
					if (temp.Count != 1)
						throw new ArgumentException($"The ICD9 did had {temp.Count} matches, it must only have 1");
                    
                    ListDiagnosis listDx = temp[0];
					// Code9 is always overwritten from the match; Code10, description and SNOMED
					// concept are filled only when not already set.
					Code9 = listDx.Code9;
					if (string.IsNullOrEmpty(Code10))
						Code10 = listDx.Code10;
					if (string.IsNullOrEmpty(CodeDescription))
						CodeDescription = listDx.ShortDescription;
					if (SnomedCTConceptIdNull == null && string.IsNullOrEmpty(listDx.SnomedConceptID) == false)
						SnomedCTConceptId = Convert.ToInt64(listDx.SnomedConceptID);

					return true;
				case "Code10":
					string otherCode = null;
					string icd10Code = null;
					if (propValue is string)
					{
						if (IMO_ICD_Helper.IsICD10Code(propValue.ToString()))
							icd10Code = propValue.ToString();
						else
							otherCode = propValue.ToString();
					}
					return true;
				default:
					// False tells the caller this property was not handled here.
					return false;
			}
		}

		/// <summary>
		/// A display order of 0 is replaced with the superbill's current diagnosis count, e.g. 3
		/// when three diagnoses are attached.
		/// </summary>
		public void ImportComplete(XElement element)
		{
			if (DisplayOrder == 0)
				DisplayOrder = Superbill.SuperbillDiagnosisSuperbill.Count;
		}

		/// <summary>
		/// No related objects are imported here, so relatedEO is always null and the result false.
		/// </summary>
		public bool ImportRelatedObject(string propName, IEntityMap emap, string propValue, out IEntityObject relatedEO)
		{
			relatedEO = null;
			return false;
		}
	}
}
