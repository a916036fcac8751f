using Neo.Core;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core.Util;
using System.Text;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business object where contains extended definition to ViewFindPatientBase.
	/// </summary>
	public class ViewFindPatient: ViewFindPatientBase, IFindToolTip
	{
		/// <summary>
		/// Constructor preceded by ViewFindPatientBase.
		/// </summary>
        public ViewFindPatient(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

		/// <summary>
		/// Gets the PropertyName value of ListForFindFormBase.
		/// </summary>
		/// <param name="propName">Property name that will be searched.</param>
		/// <returns>Value of the corresponding property declared in ListForFindFormBase.</returns>
		public override object GetProperty(string propName)
		{
			// Age and Caption are computed rather than stored columns, so name-based lookups are
			// answered here before falling back to the base.
			if (propName == "Age") 
				return this.Age;
			if (propName == "Caption")
				return this.Caption;
			return base.GetProperty(propName);
		}


		/// <summary>
		/// Age of the patient.
		/// </summary>
		public string Age
		{
			get
			{
				// Each read loads the full patient record by PersonUid, so showing Age for many
				// rows costs one lookup per row.
				PatientFactory patientFactory = new PatientFactory(this.Context);
				Patient patient= patientFactory.FindObject(this.PersonUid);
				
				return patient.Age;
			}
			
		}

		/// <summary>
		/// Caption of the patient.
		/// </summary>
		public string Caption
		{
			get
			{
				// Null gender is treated as empty so the separator check below only needs the
				// empty test.
				string sGender = "";
				if (Gender != null)
					sGender = Gender;
				string sAge = Age;
				string sName = FullName;
				if (sGender != null && sGender != "")
					sName = sName + "/" + sGender[0];
				if (sAge != null && sAge != "")
					sName = sName + "/" + sAge;

				return sName;				
			}
		}

        /// <summary>
        /// Gets FindToolTip.
        /// </summary>
        public string FindToolTip
        {
            get
            {
                StringBuilder toolTip = new StringBuilder();
                // Check provider
                if(!string.IsNullOrWhiteSpace(this.Provider))  { toolTip.AppendLine().Append(this.Provider); }
                // Check ServiceSite
                if(!string.IsNullOrWhiteSpace(ServiceSite)) { toolTip.AppendLine().Append(ServiceSite);}
                // Formatted Telephone Numbers
                if(Phone1.IsComplete) { toolTip.AppendLine().Append(Phone1.PhoneAndType); }
                if (Phone2.IsComplete) { toolTip.AppendLine().Append(Phone2.PhoneAndType); }
                if (Phone3.IsComplete) { toolTip.AppendLine().Append(Phone3.PhoneAndType); }
                if (Phone4.IsComplete) { toolTip.AppendLine().Append(Phone4.PhoneAndType); }
                // A null birthdate column is checked first because reading Birthdate on a null
                // value is not wanted here; without a birthdate the date line is omitted.
                if (!IsDBNullValue("Birthdate"))
                {
                    // Append a line break after telephone section
                    if (toolTip.Length > 0 ) { toolTip.AppendLine(); }
                    // Assemble the birthdate segment of the tooltip
                    toolTip.AppendFormat("Birthdate: {0}", Birthdate.ToShortDateString());
                }
                return toolTip.ToString();
            }
        }
    }
}
