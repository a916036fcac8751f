using System.Data;
using System.Data.SqlTypes;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ViewDiagnosisVisit : ViewDiagnosisVisitBase, IDiagnosis
    {

        #region PATPRV p Copy Temporary Code for Implementing IDiagnosis's pre-existing properties
        protected internal ViewDiagnosisVisit( DataRow aRow, ObjectContext aContext ) :
            base( aRow, aContext ) {}
        #endregion


        #region PATPRV p Copy Temporary Code for overriding GetProperty() with calculated property
        /// <summary>
        /// Exposes the computed descriptions by name for binding. All other names read the row.
        /// </summary>
        public override object GetProperty( string propName )
        {
            if ( propName == "FullDescription" ) return FullDescription;
            if ( propName == "IDDescription" ) return IDDescription;
            return base.GetProperty( propName );
        }
        #endregion // End PATPRV p Copy


        #region PATPRV p Copy Temp Code for Unifying Basic Diagnosis Implementation

        public string Code => IMO_ICD_Helper.Code(this);

        public DiagnosisCodeType CodeType => IMO_ICD_Helper.CodeType( this );

        public string Code9
        {
            get { return this.DiagnosisCode9;  }
            // The value is discarded; the code always comes from the view column.
            set { } // IDiagnosis expects this property to be "get/set"
        }

        public string Code10
        {
            get { return this.DiagnosisCode10;  }
            set { } // IDiagnosis expects this property to be "get/set"
        }

        /// <summary>
        /// Reads the short description. Assignments are ignored.
        /// </summary>
        public string CodeDescription
        {
            get { return this.ShortDescription; }
            set { } // IDiagnosis expects this property to be "get/set"
        }


        /// <summary>
        /// This provides the complete description, with or without ICD code, that can be
        /// used when showing the diagnosis to a doctor.
        /// </summary>
        public string FullDescription => IMO_ICD_Helper.BuildFullDescription(this, true);

        /// <summary>
        /// Prefers the ICD-10 code, then ICD-9, then no prefix: code X with description D gives
        /// "(X) D".
        /// </summary>
        public string IDDescription
        {
            get
            {
                return (DiagnosisCode10 == null ? (DiagnosisCode9 == null ? "" : "(" + DiagnosisCode9 + ") ") :
                                                  "(" + DiagnosisCode10 + ") ") + ShortDescription;
            }
        }
        #endregion
    }
}
