using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    #region Class HIEPatient

    /// <summary>
    /// Business object class for the HIEPatient.
    /// </summary>
    public class HIEPatient : HIEPatientBase
    {
        #region Constructors

        // Normal users should not be calling this constructor.
        // This constructor is used only be the ObjectFactory to construct an 
        // instance of the object specified by the DataRow.
        /// <summary>
        /// Constructs an instance of HIEPatient.
        /// </summary>
        /// <param name="aRow">A DataRow to use for creating the object.</param>
        /// <param name="aContext">An ObjectContext to use.</param>		
        protected internal HIEPatient(System.Data.DataRow aRow,
													Neo.Core.ObjectContext aContext) :
												  base(aRow, aContext)
        {
            // Add any custom constructor code here.
        }

        #endregion // Constructors
    }

    #endregion // class HIEPatient
}
