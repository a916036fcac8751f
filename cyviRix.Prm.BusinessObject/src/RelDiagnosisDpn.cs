namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities;

    #region RelDiagnosisDpn
    /// <summary>
    /// RelDiagnosisDpn is an entity defined by the abstract RelDiagnosisDpnBase, which is generated from a template
    /// and should not be modified.  Any changes to the definition of the entity objects should be made to Schema.xml rather than
    /// the derived entity object classes.  Objects which are tagged as entity enhancements can be modified and will not be regenerated.</summary>
    public class RelDiagnosisDpn : RelDiagnosisDpnBase, IDiagnosisSearchDefinition
    {
        #region Constructor
        protected internal RelDiagnosisDpn(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }
        #endregion

        #region Properties
        /// <summary>
        /// Parses the stored XML again on each read and returns a new object; changes made to that
        /// object are not written back.
        /// </summary>
        public DiagnosisSearchDefinition SearchDefinition
        {
            get
            {
                string xml = DiagnosisSearchDefinition;
                return new DiagnosisSearchDefinition(xml);
            }
        }
        #endregion
    }
    #endregion
}
