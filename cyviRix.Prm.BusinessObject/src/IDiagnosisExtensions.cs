/*
 * Extension methods that look up, compare and match diagnoses by their ICD-9 and ICD-10 codes.
 * Attribute lookups (DSM axis, inclusion, lifelong and sort flags) first try an
 * IMO_Fetch_Attribute record keyed by Code10 when the code type is ICD10, then fall back to the
 * first ListDiagnosis whose DiagnosisCode9 matches Code9. List membership goes through
 * IMO_ICD_Helper.Equals, while EqualsDiagnosis compares the codes directly. Range checks parse
 * semicolon-separated lists of single codes and hyphenated ranges.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using System.Threading.Tasks;
using cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities;

namespace cyviRix.Prm.BusinessObject
{
	public static class IDiagnosisExtensions
	{
		/// <summary>
		/// Fetches at most one DiagnosisCodeTerminated row whose Code equals Code10; a missing
		/// Code10 means not terminated, and Code9 is never checked.
		/// </summary>
		public static bool IsDiagnosisTerminated(this DxDto dx, ObjectContext context)
		{
			if (String.IsNullOrEmpty(dx.Code10))
				return false;
			var fsTerminated = new FetchSpecification(typeof(DiagnosisCodeTerminated));
			fsTerminated.Qualifier = Qualifier.Format("Code = {0}", dx.Code10);
			fsTerminated.FetchLimit = 1;
			var objTerminated = context.GetLocalObject<DiagnosisCodeTerminated>(fsTerminated);
			return objTerminated != null;
		}
		
		public static string FullDescriptionWithoutParenthesis(this IDiagnosis diagnosis)
		{
			return IMO_ICD_Helper.BuildFullDescription(diagnosis, false);
		}

		public static bool ContainedInList(this IDiagnosis diagnosis, IEnumerable<IDiagnosis> list)
		{
			int? i;
			return diagnosis.ContainedInList(list, out i);
		}

		/// <summary>
		/// displayOrder is the one-based position of the first match, so a match on the first item
		/// gives 1; it stays null when nothing matches.
		/// </summary>
		public static bool ContainedInList(this IDiagnosis diagnosis, IEnumerable<IDiagnosis> list, out int? displayOrder)
		{
			displayOrder = null;
				
			var i = (short)0;
			foreach (var item in list) {
				i++;
				if (IMO_ICD_Helper.Equals(diagnosis, item)) {
					displayOrder = i;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the list's own instance of the first match rather than the argument, or null.
		/// </summary>
		public static IDiagnosis GetFromList(this IDiagnosis diagnosis, IEnumerable<IDiagnosis> list)
		{
			foreach (var item in list) {
				if (IMO_ICD_Helper.Equals(diagnosis, item)) {
					return item;
				}
			}
			return null;
		}

		public static void MapTo(this IDiagnosis targetDiagosis, IDiagnosis sourceDiagnosis)
		{
			IMO_ICD_Helper.MapDiagnosis(targetDiagosis, sourceDiagnosis);
		}

		public static bool Complete(this IDiagnosis diagnosis)
		{
			return true;
		}

		/// <summary>
		/// Only an IEntityObject has a Context to query ListDiagnosis with; any other IDiagnosis,
		/// or no row for Code9, yields "C".
		/// </summary>
		public static string Specificity(this IDiagnosis diagnosis)
		{
			var entityObject = diagnosis as IEntityObject;
			if (entityObject != null) {
				var df = new ListDiagnosisFactory(entityObject.Context);
				var dxList = df.FindFirst("DiagnosisCode9 = {0}", diagnosis.Code9);
				if (dxList != null) {
					return dxList.Specificity;
				}
			}
			return "C";
		}

		/// <summary>
		/// An ICD10 attribute record wins even when its axis is null, with no fallback; otherwise
		/// the first ListDiagnosis for Code9 is used, else an empty string.
		/// </summary>
		public static async Task<string> DSMAxisAsync(this IDiagnosis diagnosis, IObjectContextAsync objectContext)
		{
			if (diagnosis.CodeType == DiagnosisCodeType.ICD10)
			{
				var attributeRecord = await getAttributeRecordAsync(diagnosis, objectContext);
				if (attributeRecord != null)
				{
					return attributeRecord.DSMAxis;
				}
			}

			var fs = new FetchSpecification<ListDiagnosis>();
			fs.Qualifier = Qualifier.Format("DiagnosisCode9 = {0}", diagnosis.Code9);
			fs.FetchLimit = 1;
			var objDiagnosis = await objectContext.GetObjectAsync<ListDiagnosis>(fs);
			if (objDiagnosis != null)
			{
				return objDiagnosis.DSMAxis;
			}

			return string.Empty;
			
		}

		public static string DSMAxis(this IDiagnosis diagnosis, ObjectContext objectContext)
		{
			if (diagnosis.CodeType == DiagnosisCodeType.ICD10)
			{
				var attributeRecord = getAttributeRecord(diagnosis, objectContext);
				if (attributeRecord != null)
				{
					return attributeRecord.DSMAxis;
				}
			}

			var df = new ListDiagnosisFactory(objectContext);
			var dxList = df.FindFirst("DiagnosisCode9 = {0}", diagnosis.Code9);

			return dxList != null ? dxList.DSMAxis : string.Empty;
		}

		/// <summary>
		/// From an attribute record, DSMAxis is filled only when dx has none, while LifeLong and
		/// Sort2Bottom are overwritten even with null. The ListDiagnosis fallback sets the axis
		/// only; false means a non-ICD10 code or no match in either source.
		/// </summary>
		public static async Task<bool> UpdateDxDtoWithAttributeAsync(this IDiagnosis diagnosis, IObjectContextAsync objectContext, DxDto dx)
		{
			if (diagnosis.CodeType != DiagnosisCodeType.ICD10)
			{
				return false;
			}

			var attributeRecord = await getAttributeRecordAsync(diagnosis, objectContext);
			if (attributeRecord != null)
			{
				dx.DSMAxis = string.IsNullOrEmpty(dx.DSMAxis) ? attributeRecord.DSMAxis : dx.DSMAxis;
				dx.LifeLong = attributeRecord.LifeLongNull;
				dx.Sort2Bottom = attributeRecord.Sort2BottomNull;
				return true;
			}

			var fs = new FetchSpecification<ListDiagnosis>();
			fs.Qualifier = Qualifier.Format("DiagnosisCode9 = {0}", diagnosis.Code9);
			fs.FetchLimit = 1;
			var objDiagnosis = await objectContext.GetObjectAsync<ListDiagnosis>(fs);
			if (objDiagnosis == null)
			{
				return false;
			}

			dx.DSMAxis = string.IsNullOrEmpty(dx.DSMAxis) ? objDiagnosis.DSMAxis : dx.DSMAxis;
			return true;
		}

		/// <summary>
		/// An attribute record's value takes precedence; when no ListDiagnosis row matches either,
		/// the result defaults to true.
		/// </summary>
		public static bool IncludeInPatientDiagnosis(this IDiagnosis diagnosis, ObjectContext objectContext)
		{
			if (diagnosis.CodeType == DiagnosisCodeType.ICD10)
			{
				var attributeRecord = getAttributeRecord(diagnosis, objectContext);
				if (attributeRecord != null)
				{
					return attributeRecord.IncludeInPatientDiagnosis;
				}
			}

			var df = new ListDiagnosisFactory(objectContext);
			var dxList = df.FindFirst("DiagnosisCode9 = {0}", diagnosis.Code9);

			return dxList == null || dxList.IncludeInPatientDiagnosis;
		}

		private static IMO_Fetch_Attribute getAttributeRecord(IDiagnosis diagnosis, ObjectContext objectContext)
		{
			if (diagnosis != null && diagnosis.CodeType == DiagnosisCodeType.ICD10 && !string.IsNullOrEmpty(diagnosis.Code10))
			{
				return objectContext.GetObject<IMO_Fetch_Attribute>("IMO_Fetch_Attribute", "@code10", diagnosis.Code10);
			}

			return null;
		}

		/// <summary>
		/// Same guard as getAttributeRecord; the completed null task lets callers await either way.
		/// </summary>
		private static Task<IMO_Fetch_Attribute> getAttributeRecordAsync(IDiagnosis diagnosis, IObjectContextAsync objectContext)
		{
			if (diagnosis != null && diagnosis.CodeType == DiagnosisCodeType.ICD10 && !string.IsNullOrEmpty(diagnosis.Code10))
			{
				return objectContext.GetObjectAsync<IMO_Fetch_Attribute>("IMO_Fetch_Attribute", "@code10", diagnosis.Code10);
			}

			return Task.FromResult<IMO_Fetch_Attribute>(null);
		}

		public static bool EqualsDiagnosis(this IDiagnosis diagnosis, IDiagnosis compareTo, bool compareAs10 = false)
		{
			return diagnosis.EqualsDiagnosis(compareTo.Code9, compareTo.Code10, compareAs10);
		}
		/// <summary>
		/// Codes match when Code10 values are equal, both null included, or when Code9 values are
		/// equal and either side lacks a Code10. Example: (250.00, null) equals (250.00, E11.9),
		/// but (250.00, E11.9) does not equal (250.00, E11.65). With compareAs10, a Code10 present
		/// on only one side fails at once, so the first example becomes false.
		/// </summary>
		public static bool EqualsDiagnosis(this IDiagnosis diagnosis, string code9, string code10, bool compareAs10 = false)
		{
			if (compareAs10) {
				if (diagnosis.Code10 == null && code10 != null || diagnosis.Code10 != null && code10 == null)
					return false;
			}
			return diagnosis.Code10 == code10 || diagnosis.Code9 == code9 && (string.IsNullOrEmpty(code10) || string.IsNullOrEmpty(diagnosis.Code10));
		}
		public static bool IsInRange(this IDiagnosis diagnosis, DiagnosisSearchDefinition diagnosisSearchDefinition)
		{
			return isDiagnosisCodeInRange(diagnosisSearchDefinition, diagnosis);
		}
		
		public static bool IsInRange(this IDiagnosis diagnosis, IDiagnosisSearchDefinition diagnosisSearchDefinition)
		{
			return isDiagnosisCodeInRange(diagnosisSearchDefinition.SearchDefinition, diagnosis);
		}
		private static bool isDiagnosisCodeInRange(DiagnosisSearchDefinition diagnosisSearchDefinition, IDiagnosis compareToDiagnosis)
		{
			return isDiagnosisCodeInRange(diagnosisSearchDefinition, compareToDiagnosis.Code9, compareToDiagnosis.Code10);
		}
		
		/// <summary>
		/// Code10 is tried first when present, then Code9 against the same IcdRange; either
		/// matching is enough.
		/// </summary>
		private static bool isDiagnosisCodeInRange(DiagnosisSearchDefinition diagnosisSearchDefinition, string code09, string code10)
		{
			if (!string.IsNullOrEmpty(code10) &&
				isDiagnosisCodeInRange(diagnosisSearchDefinition.IcdRange, code10))
				return true;
			
			if (isDiagnosisCodeInRange(diagnosisSearchDefinition.IcdRange, code09))
				return true;
			return false;
		}

		// ReSharper disable once InconsistentNaming
		// ReSharper disable once UnusedMember.Global
        public static bool isDiagnosisCodeInRange(string rangeSpecification, string lookFor)
		{
			// A null or empty specification or code yields false before any parsing.
			if (rangeSpecification == null || (rangeSpecification == string.Empty || (lookFor == null || lookFor == string.Empty)))
			{
				return false;
			}
			
			// Each ';' entry is a single code matched case-insensitively or a 'low-high' pair,
			// compared as culture-sensitive upper-cased strings, inclusive at the low end and
			// exclusive at the high end: with 'A00-B00', 'A00' and 'A99.9' match but 'B00' does
			// not.
			string[] rangeCollectionString = (rangeSpecification.ToString()).Split(new char[1]{';'}, StringSplitOptions.RemoveEmptyEntries);
			
			foreach (string rangeListString in rangeCollectionString)
			{
				string[] rangeList = (rangeListString).Split(new char[1]{'-'}, StringSplitOptions.RemoveEmptyEntries);
				
				// An entry with two or more hyphens splits into three or more parts and is
				// skipped; a trailing hyphen such as 'A00-' leaves one part and acts as a single
				// code.
				if (rangeList.Length < 1 || rangeList.Length > 2)
				{
					continue;
				}
				
				if (rangeList.Length == 1)
				{
					if ((rangeList[0].ToUpper() == lookFor.ToUpper()))
					{
						return true;
					}
				}
				else if (((rangeList[0].ToUpper().CompareTo(lookFor.ToUpper()) <= 0) && (rangeList[1].ToUpper().CompareTo(lookFor.ToUpper()) > 0)))
				{
					return true;
				}
			}
			
			return false;
		}
	}
}
