using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a row in the VisitComplexity table.
	/// </summary>
	/// <remarks>Do not remove this comment or change its content.  It is used for incremental code generation.</remarks>
	public class VisitComplexity : VisitComplexityBase
	{

		#region Constructors

		protected internal VisitComplexity(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Provides mutator and accessor functions for the CounselingDescription column.  Keeps HTML property synched with simple property.
		/// </summary>
		public string CounselingDescription
		{
			get
			{
				return base.CounselingDescription;
			}
			set
			{
				// The value is stripped of embedded metafile data before storage, and the HTML
				// column is rebuilt from the stored value, so both columns always describe the
				// same text.
				base.CounselingDescription = RtfHelper.RemoveMetaFile8(value);
				base.CounselingDescriptionHTML = cyviRix.Prm.BusinessObject.NonEntityObjects.StringConverts.ConvertTextToHtml(base.CounselingDescription);
			}
		}

		/// <summary>
		/// Provides mutator and accessor functions for the CounselingDescriptionHTML column.  Keeps simple property synched with HTML property.
		/// </summary>
		public string CounselingDescriptionHTML
		{
			get
			{
				return base.CounselingDescriptionHTML;
			}
			set
			{
				base.CounselingDescriptionHTML = value;
				// Setting the HTML form overwrites the plain-text form with its converted text, so
				// the last setter called wins for both columns.
				base.CounselingDescription = cyviRix.Prm.BusinessObject.NonEntityObjects.StringConverts.ConvertHtmlToText(value);
			}
		}

		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Provides custom mutator logic for the table.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <param name="value">Property value.</param>
		public override void SetProperty(string propName, object value)
		{
			// Routes the two description columns through their properties so generic property
			// writes keep plain text and HTML in step.
			switch (propName)
			{
				case "CounselingDescription":
					this.CounselingDescription = (string)value;
					return;
				case "CounselingDescriptionHTML":
					this.CounselingDescriptionHTML = (string)value;
					return;
				default:
					base.SetProperty(propName, value);
					return;
			}
		}

		/// <summary>
		/// Returns visit complexity property value.
		/// </summary>
		/// <param name="historyGroup">History group</param>
		/// <param name="visitComplexity">VisitComplexity that contains complexity checked properties</param>
		public static bool GetComplexityChecked(ListHistoryGroup historyGroup, VisitComplexity visitComplexity)
		{
			// No complexity data object, return false.
			if (visitComplexity == null)
			{
				return false;
			}

			// The group's class type picks which complexity column holds its checked state; every
			// type not mapped explicitly falls into the shared custom-history XML.
			ListHistoryGroup.ClassType classType = ((ListHistoryGroup.ClassType)historyGroup.ClassTypeID);
			bool complexityChecked = false;

			string propName = VisitComplexity.GetComplexityPropertyName(classType);

			// GetComplexityPropertyName never returns null or empty, so this branch is not reached
			// with the current mapping.
			if (string.IsNullOrEmpty(propName))
			{
				return complexityChecked;
			}

			// Check status for CustomHistory Complexity
			if (propName == "CustomHistoryChecked")
			{
				// Custom history groups share one XML column: a CustomHistoryCheckedStatus root
				// with one child element per group, named "Group" plus the group uid and carrying
				// a Checked attribute.
				System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
				System.Xml.XmlNode xmlNode = null;
				if (visitComplexity.IsDBNullValue("CustomHistoryChecked") || visitComplexity.CustomHistoryChecked.Length < 1)
				{
					return complexityChecked;
				}
				else
				{
					// An empty or null column means no custom group was ever checked, so the group
					// reads as unchecked.
					xmlDoc.LoadXml(visitComplexity.CustomHistoryChecked);
					//search for group
					System.Xml.XmlNode root = xmlDoc.SelectSingleNode("CustomHistoryCheckedStatus");
					foreach (System.Xml.XmlNode childNode in root.ChildNodes)
					{
						if (childNode.Name == "Group" + historyGroup.HistoryGroupUid.ToString())
						{
							xmlNode = childNode;
						}
					}
					if (xmlNode == null)
					{
						return complexityChecked;
					}
					System.Xml.XmlNode checkedAftributeNode = xmlNode.Attributes.GetNamedItem("Checked");
					if (checkedAftributeNode == null)
					{
						return complexityChecked;
					}
					// The attribute is written from bool.ToString ("True"/"False"), hence the
					// case-insensitive comparison.
					return checkedAftributeNode.Value.ToLower() == "true";
				}
			}
			else
			{
				// Numeric columns hold a short where the lowest bit counts as checked here;
				// null means never set.
				short? checkedStatus = ((short?)visitComplexity.GetProperty(propName));
				if (checkedStatus.HasValue)
				{
					return (checkedStatus.Value & 1) == 1;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Returns visit complexity property name for complexity class type of historyGroupinfo.
		/// </summary>
		/// <param name="classTypeID">ListHistoryGroup.ClassType</param>
		public static string GetComplexityPropertyName(ListHistoryGroup.ClassType classTypeID)
		{
			switch (classTypeID)
			{
				case ListHistoryGroup.ClassType.MedicalHistory:
					return "MedicalChecked";

				case ListHistoryGroup.ClassType.InfectionHistory:
					return "InfectionChecked";

				case ListHistoryGroup.ClassType.SurgicalHistory:
					return "SurgeryChecked";

				case ListHistoryGroup.ClassType.FamilyHistory:
					return "FamilyChecked";

				case ListHistoryGroup.ClassType.GeneticScreening:
					return "GeneticChecked";

				case ListHistoryGroup.ClassType.SocialHistory:
					return "SocialChecked";

				case ListHistoryGroup.ClassType.MedicationHistory:
					return "MedicationChecked";

				case ListHistoryGroup.ClassType.FoodAllergy:
					return "FoodAllergyChecked";

				case ListHistoryGroup.ClassType.DrugAllergy:
					return "DrugAllergyChecked";

				case ListHistoryGroup.ClassType.EnvironmentalAllergy:
					return "EnvtAllergyChecked";

				case ListHistoryGroup.ClassType.ImmunizationHistory:
					return "ImmunizationChecked";

				case ListHistoryGroup.ClassType.SpecialtyQA:
					return "SpecialtyQAChecked";

				case ListHistoryGroup.ClassType.MenstrualHistory:
					return "MenstrualChecked";

				case ListHistoryGroup.ClassType.PregnancyHistory:
					return "PregnancyChecked";

				case ListHistoryGroup.ClassType.VitalHistory:
					return "VitalsChecked";

				case ListHistoryGroup.ClassType.ProblemDiagnosis:
					return "ProblemDiagnosisChecked";

				default:
					// Any class type not listed, including new ones, is stored in the
					// custom-history XML rather than a numeric column.
					return "CustomHistoryChecked";
			}
		}

		/// <summary>
		/// Sets default compledxity properties and creates the visit complexity if is not already exist.  
		/// </summary>
		/// <param name="visit">Visit object whose complexity is to be set.</param>
		/// <param name="vh">VisitHistoryGroup object that is checked or unchecked.</param>
		/// <param name="isChecked">Currents the check state of the VisitHistoryGroup</param>
		public static VisitComplexity ComplexityChanged(Visit visit, ListHistoryGroup vh, bool isChecked)
		{
			VisitComplexity visitComplexity;

			short newValue = 0;

			string propName = VisitComplexity.GetComplexityPropertyName((ListHistoryGroup.ClassType)vh.ClassTypeID);


			if (string.IsNullOrEmpty(propName))
			{
				return null;
			}

			// Converts the flag to 0 or 1; the value is not used afterwards because
			// SetComplexityValue does its own encoding.
			newValue = Convert.ToInt16(isChecked);
			// If this is the first thing we have to set check state on for this Visit, create a new Visit Complexity object
			// otherwise, fetch the extant one
			if (visit.VisitComplexityVisit == null)
			{
				var visitComplexityFactory = new VisitComplexityFactory((visit as Neo.Core.GeneralObject).Context);
				visitComplexity = visitComplexityFactory.CreateObject(visit.VisitUid);
			}
			else
			{
				visitComplexity = visit.VisitComplexityVisit;
			}
			SetComplexityValue(visitComplexity, propName, isChecked, vh);

			// The reviewed flags are recomputed from all their member columns after every change,
			// so unchecking one group only clears a flag when no other group in the same section
			// is still checked.
			visitComplexity.FhReviewed = visitComplexity.FamilyChecked > 0 || visitComplexity.GeneticChecked > 0;
			visitComplexity.ShReviewed = visitComplexity.SocialChecked > 0 || visitComplexity.SpecialtyQAChecked > 0;
			// Custom history groups never count toward any of the three reviewed flags.
			visitComplexity.PmhReviewed = visitComplexity.MedicalChecked > 0 || visitComplexity.InfectionChecked > 0 || visitComplexity.SurgeryChecked > 0 || visitComplexity.MedicationChecked > 0 || visitComplexity.FoodAllergyChecked > 0 || visitComplexity.DrugAllergyChecked > 0 || visitComplexity.EnvtAllergyChecked > 0 || visitComplexity.ImmunizationChecked > 0 || visitComplexity.MenstrualChecked > 0 || visitComplexity.PregnancyChecked > 0;
			visitComplexity.UpdateCompleted(null);

			return visitComplexity;

		}

		/// <summary>
		/// Sets the value for complexity-related properties.
		/// </summary>
		/// <param name="vc">The VisitComplexity entity object upon which to set values.</param>
		/// <param name="propname">Property Name</param>
		/// <param name="isChecked">Checked value of complexity object</param>
		/// <param name="historyGroup">List history group.</param>
		/// <returns>
		/// Complecxity checked value.
		/// </returns>
		protected static bool SetComplexityValue(VisitComplexity vc, string propname, bool isChecked, ListHistoryGroup historyGroup)
		{
			// Returns the resulting checked state; for numeric columns that is any positive value,
			// not just the low bit.
			if (propname == "CustomHistoryChecked")
			{   // Complexity data for custom history groups is saved as an XML string rather than as short values.
				System.Xml.XmlDocument xmlComplexity = new System.Xml.XmlDocument();
				System.Xml.XmlNode xmlNode = null;
				if (vc.IsDBNullValue("CustomHistoryChecked") || vc.CustomHistoryChecked.Length < 1)
				{
					// First custom group for this visit: build the root and the group element from
					// scratch.
					var foo = xmlComplexity.CreateNode(System.Xml.XmlNodeType.Element, "CustomHistoryCheckedStatus", "");
					xmlComplexity.AppendChild(foo);
					xmlNode = xmlComplexity.CreateNode(System.Xml.XmlNodeType.Element, "Group" + historyGroup.HistoryGroupUid.ToString(), "");
					foo.AppendChild(xmlNode);
				}
				else
				{
					xmlComplexity.LoadXml(vc.CustomHistoryChecked);
					//search for group
					System.Xml.XmlNode root = xmlComplexity.SelectSingleNode("CustomHistoryCheckedStatus");
					foreach (System.Xml.XmlNode childNode in root.ChildNodes)
					{
						if (childNode.Name == "Group" + historyGroup.HistoryGroupUid.ToString())
						{
							xmlNode = childNode;
						}
					}
					if (xmlNode == null)
					{
						// The group was not recorded yet, so its element is appended to the
						// existing root.
						xmlNode = xmlComplexity.CreateNode(System.Xml.XmlNodeType.Element, "Group" + historyGroup.HistoryGroupUid.ToString(), "");
						root.AppendChild(xmlNode);
					}
				}

				if (xmlNode == null)
				{
					return false;
				}
				System.Xml.XmlNode attribute = xmlNode.Attributes.GetNamedItem("Checked");


				if (attribute == null)
				{
					attribute = xmlComplexity.CreateAttribute("Checked");
				}

				attribute.Value = isChecked.ToString();
				xmlNode.Attributes.SetNamedItem(attribute);
				// The whole document is written back through SetProperty so the column changes as
				// a unit.
				vc.SetProperty("CustomHistoryChecked", xmlComplexity.InnerXml);
				return isChecked;
			}
			else
			{
				// Only the lowest bit of the numeric value is toggled, so any higher bits are
				// kept. Example: 2 checked becomes 3; 3 unchecked becomes 2.
				int propVal = Convert.ToInt32(vc.GetProperty(propname));

				if (isChecked)
				{
					if ((propVal % 2) == 0)
						propVal += 1;
				}
				else
				{
					if ((propVal % 2) > 0)
						propVal -= 1;
				}

				vc.SetProperty(propname, propVal);

				// A value such as 2 returns true even when unchecked, because higher bits remain
				// set.
				return propVal > 0;
			}
		}
		#endregion Public Methods
	}
}
