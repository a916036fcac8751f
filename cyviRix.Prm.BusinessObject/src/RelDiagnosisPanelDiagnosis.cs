/*
 * Represents one diagnosis held inside a diagnosis panel and exposes it as a panel item, a
 * diagnosis and a list entry at once. The row returns itself as Diagnosis and Item, so ItemUid,
 * Name and the code lookups through IMO_ICD_Helper all work on this same object. PanelUid and
 * ParentUid both map to the DiagnosisPanelUid column. IsPanel reports whether that column holds a
 * value.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core;

    using cyviRix.Prm.BusinessObject.Interfaces;
    using cyviRix.Prm.BusinessObject.NonEntityObjects;

    #region RelDiagnosisPanelDiagnosis
    /// <summary>
    /// RelDiagnosisPanelDiagnosis is an entity defined by the abstract RelDiagnosisPanelDiagnosisBase, which is generated from a template
    /// and should not be modified.  Any changes to the definition of the entity objects should be made to Schema.xml rather than
    /// the derived entity object classes.  Objects which are tagged as entity enhancements can be modified and will not be regenerated.</summary>
    public class RelDiagnosisPanelDiagnosis : RelDiagnosisPanelDiagnosisBase, IRelPanelItem, IDiagnosis, IListGeneric
    {
        protected internal RelDiagnosisPanelDiagnosis(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }

        #region IRelPanelItem Members

        /// <summary>
        /// Looks at whether the DiagnosisPanelUid column holds a database null, not at its Guid
        /// value.
        /// </summary>
        public bool IsPanel
        {
            get
            {
                return !IsDBNullValue("DiagnosisPanelUid");
            }
        }
        /// <summary>
        /// Answers IsPanel from the property above and passes any other name to the base lookup.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "IsPanel")
            {
                return this.IsPanel;
            }
            return base.GetProperty(propName);
        }

        #region BIG HAMMER / HACK
        /// <summary>
        /// Returns this row, which lets ItemUid, Name and SortName reach the diagnosis members
        /// through the same object.
        /// </summary>
        public IDiagnosis Diagnosis
        {
            get { return this; }
        }
        #endregion

        public Guid Uid
        {
            get { return this.RelDiagnosisPanelDiagnosisUid; }
        }

        /// <summary>
        /// Always null, and so is Notes.
        /// </summary>
        public string ExternalID
        {
            get { return null; }
        }

        public string Notes
        {
            get { return null; }
        }

        public IRelItemIdentifier ItemUid
        {
            get { return new RelItemIdentifierDiagnosis(this.Diagnosis); }
        }

        public IListGeneric Item
        {
            get { return this; }
        }

        public Guid PanelUid
        {
            get { return this.DiagnosisPanelUid; }
            set { this.DiagnosisPanelUid = value; }
        }

        public IPanel Panel
        {
            get { return this.DiagnosisPanel; }
        }

        /// <summary>
        /// Shares its column with PanelUid, so setting either one reassigns the row to another
        /// panel.
        /// </summary>
        public Guid ParentUid
        {
            get
            {
                return DiagnosisPanelUid;
            }
            set
            {
                DiagnosisPanelUid = value;
            }
        }

        /// <summary>
        /// Name and SortName both give CodeDescription, so list order follows the same text that is
        /// shown.
        /// </summary>
        public string Name
        {
            get
            {
                return this.Diagnosis.CodeDescription;
            }
        }

        public string SortName
        {
            get
            {
                return this.Diagnosis.CodeDescription;
            }
        }

        #endregion

        #region IDiagnosis Members

        public string Code
        {
            get
            {
                return IMO_ICD_Helper.Code(this);
            }
        }

        public DiagnosisCodeType CodeType
        {
            get
            {
                return IMO_ICD_Helper.CodeType(this);
            }
        }

        public string FullDescription
        {
            get
            {
                return IMO_ICD_Helper.BuildFullDescription(this, true);
            }
        }

        #endregion
    }
    #endregion
}
