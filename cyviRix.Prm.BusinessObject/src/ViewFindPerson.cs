using Neo.Core;
using System.Text;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provide additional definition to ViewFindPersonBase.
	/// Can displayed in Person Find form.
	/// </summary>
	public class ViewFindPerson: ViewFindPersonBase, IFindToolTip
    {
        /// <summary>
        /// Constructor preceded by ViewFindPersonBase.
        /// </summary>
        protected internal ViewFindPerson(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Gets FindToolTip.
        /// </summary>
        public string FindToolTip
        {
            // Unlike the patient tooltip, a break is added only between parts, so there is no
            // leading empty line.
            get
            {
                StringBuilder toolTip = new StringBuilder();

                // Formatted Telephone Numbers
                if(Phone1.IsComplete) { if(toolTip.Length > 0) { toolTip.AppendLine(); } toolTip.Append(Phone1.PhoneAndType); }
                if (Phone2.IsComplete) { if (toolTip.Length > 0) { toolTip.AppendLine(); } toolTip.Append(Phone2.PhoneAndType); }
                if (Phone3.IsComplete) { if (toolTip.Length > 0) { toolTip.AppendLine(); } toolTip.Append(Phone3.PhoneAndType); }
                if (Phone4.IsComplete) { if (toolTip.Length > 0) { toolTip.AppendLine(); } toolTip.Append(Phone4.PhoneAndType); }
                // A null birthdate column leaves out the date line instead of reading a null date.
                if (!IsDBNullValue("Birthdate"))
                {
                    // Append a line break after telephone section
                    if (toolTip.Length > 0) { toolTip.AppendLine(); }
                    // Assemble the birthdate segment of the tooltip
                    toolTip.AppendFormat("Birthdate: {0}", Birthdate.ToShortDateString());
                }
                return toolTip.ToString();
            }
        }
    }
}
