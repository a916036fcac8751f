/*
 * Row object that also implements IDiagnosisSearchDefinition by turning its
 * DiagnosisSearchDefinition column into a DiagnosisSearchDefinition object.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewDPNGroupDiagnosis.
    /// </summary>
    public class ViewDPNGroupDiagnosis : ViewDPNGroupDiagnosisBase, IDiagnosisSearchDefinition
    {
        //Constructor
        protected internal ViewDPNGroupDiagnosis( DataRow aRow, ObjectContext aContext ) :
            base( aRow, aContext ) {}

        //Search definition
        public DiagnosisSearchDefinition SearchDefinition
        {
            get
            {
                // Builds a new object on every read, so two reads give two distinct instances.
                return new DiagnosisSearchDefinition( this.DiagnosisSearchDefinition );
            }
        }
    }
}
