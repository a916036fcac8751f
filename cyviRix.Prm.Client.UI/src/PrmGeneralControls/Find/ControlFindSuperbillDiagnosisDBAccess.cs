/*
 * Find logic for superbill diagnoses that fetches SuperbillDiagnosis objects from the object
 * context. Find clears the previous results and rejects string parameters holding characters other
 * than digits, ';' or '.'. It requires any DisplayOrder parameter to parse as an integer and
 * scopes to the context's SuperbillUid when present. The fetched, sorted list is stored in
 * EntityObjectResultList.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindSuperbillDiagnosisDBAccess.
	/// </summary>
	public class ControlFindSuperbillDiagnosisDBAccess : FindDBAccess
	{
		#region Constructor
		public ControlFindSuperbillDiagnosisDBAccess(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes)
			: base(objectContext, selectedItemsCollection, findTableName, (IReadXmlFindAttributes) xmlFindAttributes)
		{
		}
		#endregion

		#region Find
		public override void Find(DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
		{
			// Cleared first, so each early return below leaves an empty result list.
			this.EntityObjectResultList.Clear();
			FetchSpecification fs;
			ArrayList arrayList;
			String displayOrderString;


			if (qualifier.Parameters.Length > 0)
			{
				for (int i = 0; i < qualifier.Parameters.Length; i++)
				{
					if (qualifier.Parameters[i] is String)
					{
						StringBuilder str = new StringBuilder((string)qualifier.Parameters[i]);
						//validate input
						for (int count = 0; count < str.Length; count++)
						{
							// A single bad character anywhere, such as the letter in "12a", shows
							// the error box and ends the search.
							if (!(Char.IsDigit(str[count]) || (Char.Equals(str[count], ';')) || (Char.Equals(str[count], '.'))))
							{
								MessageBox.Show("Invalid character; can only enter digits and a semicolon or period.", "Invalid character",MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
							}
						}
					}
				}
			}

			fs = new FetchSpecification(typeof(SuperbillDiagnosis));
			fs.FetchLimit = xmlFindAttributes.MaxRows;
			//The DisplayOrder column must contain only digits - confirm before continuing
			arrayList = ConvertQualifierToArray(qualifier.QualifierFormat);
			displayOrderString = null;

			for (int i=0; i<arrayList.Count; i++)
			{
				// Column names and parameters are paired by index, so arrayList[i] names the
				// column that qualifier.Parameters[i] filters. '%' is stripped before parsing; a
				// DisplayOrder value that still fails to parse ends the search with no message.
				if ((string)arrayList[i] == "DisplayOrder")
				{
					displayOrderString = ((string)qualifier.Parameters[i]).Replace("%", "");
					int test;
					bool pass = int.TryParse(displayOrderString, out test);
					if (!pass)
					{
						return;
					}
				}   
			}

			if (this.ControlContext.Contains("SuperbillUid"))
			{
				qualifier.AppendCondition("SuperbillUid", this.ControlContext["SuperbillUid"]);
			}

			// With no parameters the fetch has no qualifier and returns up to MaxRows objects in
			// the configured sort order.
			if (qualifier.Parameters.Length > 0)
			{
				fs.Qualifier = qualifier.Qualifer;
			}
			fs.FetchLimit = xmlFindAttributes.MaxRows;
			fs.SortOrderings = SortOrderings();

			this.EntityObjectResultList = this.ObjectContext.GetLocalObjects(fs);
		}

        public override void Prepopulate()
        {
            // Prepopulating reuses Find with a fresh qualifier and no UDF parameters.
            this.Find(new DynamicQualifier(), null, false);
        }

		/// <summary>
		/// Adds nothing to the qualifier; the SuperbillUid condition is added inside Find instead.
		/// </summary>
		public override void AppendFindQualifierContext(bool fromControlFindBase, DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
		{
		}
		#endregion
	}
}
