/*
 * Represents one diagnosis entry on a charge ticket, which is a single code, a diagnosis panel or
 * a saved search definition, and exposes it through the charge ticket, item and diagnosis
 * interfaces. Type decides the kind from the stored columns. Name and SortName branch on that
 * kind, reading the panel, parsing the search definition XML or using the code descriptions. The
 * row acts as its own Item and Diagnosis, so code lookups pass this object to IMO_ICD_Helper.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core;

    using cyviRix.Prm.BusinessObject.Interfaces;
    using cyviRix.Prm.BusinessObject.NonEntityObjects;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities;

    #region RelChargeTicketDiagnosis
    /// <summary>
    /// RelChargeTicketDiagnosis is an entity defined by the abstract RelChargeTicketDiagnosisBase, which is generated from a template
    /// and should not be modified.  Any changes to the definition of the entity objects should be made to Schema.xml rather than
    /// the derived entity object classes.  Objects which are tagged as entity enhancements can be modified and will not be regenerated.</summary>
    public class RelChargeTicketDiagnosis : RelChargeTicketDiagnosisBase, IRelChargeTicket, IRelItem, IDiagnosis, IListGeneric
    {
        #region Constructor

        public RelChargeTicketDiagnosis(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }

        /// <summary>
        /// Answers IsCategoryHeader and Type from the computed properties here and passes any other
        /// name to the base lookup.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "IsCategoryHeader")
            {
                return this.IsCategoryHeader;
            }
            else if (propName == "Type")
            {
                return this.Type;
            }
            return base.GetProperty(propName);
        }
        #endregion
        #region Overrides
        /// <summary>
        /// A row flagged as a category header never counts as complete, whatever the base check
        /// says.
        /// </summary>
        public override bool IsComplete
        {
            get { return (base.IsComplete && !IsCategoryHeader); }
        }

        #endregion

        #region Custom Props

        /// <summary>
        /// Starts false for every new instance, since nothing here reads it from the data row.
        /// </summary>
        private bool _isCategoryHeader;
        public bool IsCategoryHeader
        {
            get { return _isCategoryHeader; }
            set { _isCategoryHeader = value; }
        }

        /// <summary>
        /// The panel column wins: a row with a DiagnosisPanelUid is Panel even if SearchDefinition
        /// is also set. With no panel, a null SearchDefinition means Code and any other value means
        /// SearchDefinition.
        /// </summary>
        public ChargeTicketType Type
        {
            get
            {
                if (this.DiagnosisPanelUid != Guid.Empty)
                {
                    return ChargeTicketType.Panel;
                }
                else if (this.SearchDefinition == null)
                {
                    return ChargeTicketType.Code;
                }
                else
                {
                    return ChargeTicketType.SearchDefinition;
                }
            }
        }

        public Guid Uid
        {
            get { return this.RelChargeTicketDiagnosisUid; }
        }

        public IRelItemIdentifier ItemUid
        {
            get { return new RelItemIdentifierDiagnosis(Diagnosis); }
        }

        public IListGeneric Item
        {
            get { return this; }
        }

        public Guid PanelUid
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

        public IPanel Panel
        {
            get { return DiagnosisPanel; }
        }

        public Guid ParentUid
        {
            get
            {
                return RelChargeTicketCategoryDiagnosisUid;
            }
            set
            {
                RelChargeTicketCategoryDiagnosisUid = value;
            }
        }

        /// <summary>
        /// Reading gives the panel name, the name stored in the search definition, or
        /// FullDescription for a code. Writing is allowed only for SearchDefinition rows, and any
        /// other type throws DeveloperException.
        /// </summary>
        public string Name
        {
            get
            {
                if (Type == ChargeTicketType.Panel)
                {
                    return DiagnosisPanel.Name;
                }
                else
                {
                    return getNonPanelName(false);
                }
            }
            set
            {
                if (Type != ChargeTicketType.SearchDefinition)
                {
                    throw new cyviRix.Framework.Exceptions.DeveloperException("Name is Read Only in a Non Search Definition Charge Ticket Diagnosis");
                }

                // Parses the stored XML, changes the name and writes the whole definition back as
                // new XML.
                DiagnosisSearchDefinition sd = new DiagnosisSearchDefinition(SearchDefinition);
                sd.Name = value;
                SearchDefinition = sd.ToXml();
            }
        }

        /// <summary>
        /// sortName matters only for code rows, where it picks CodeDescription instead of
        /// FullDescription; search definitions give their stored name either way.
        /// </summary>
        private string getNonPanelName(bool sortName)
        {
            if (Type == ChargeTicketType.SearchDefinition)
            {
                DiagnosisSearchDefinition sd = new DiagnosisSearchDefinition(SearchDefinition);
                return sd.Name;
            }
            else if (sortName)
            {
                return this.CodeDescription;
            }
            else
            {
                return this.FullDescription;
            }
        }

        /// <summary>
        /// Checks the panel column directly, which matches the Panel branch of Type, and otherwise
        /// asks getNonPanelName for the shorter code text.
        /// </summary>
        public string SortName
        {
            get
            {
                if (this.DiagnosisPanelUid != Guid.Empty)
                {
                    return this.DiagnosisPanel.Name;
                }
                else
                {
                    return getNonPanelName(true);
                }
            }
        }

        /// <summary>
        /// Reads and writes the same column as ParentUid, so setting either one moves the row to
        /// another category link.
        /// </summary>
        public Guid RelCategoryUid
        {
            get
            {
                return this.RelChargeTicketCategoryDiagnosisUid;
            }
            set
            {
                this.RelChargeTicketCategoryDiagnosisUid = value;
            }
        }

        public IRelChargeTicketCategory RelChargeTicketCategory
        {
            get { return this.RelChargeTicketCategoryDiagnosis; }
        }

        #region IDiagnosis Redirect
        /// <summary>
        /// Returns this row, so ItemUid builds its RelItemIdentifierDiagnosis from this same
        /// object.
        /// </summary>
        public IDiagnosis Diagnosis
        {
            get { return this; }
        }

        public string Code
        {
            get { return IMO_ICD_Helper.Code(this); }
        }

        public DiagnosisCodeType CodeType
        {
            get { return IMO_ICD_Helper.CodeType(this); }
        }

        public string FullDescription
        {
            get { return IMO_ICD_Helper.BuildFullDescription(this, true); }
        }

        /// <summary>
        /// Always null for these rows, and so is Notes.
        /// </summary>
        public string ExternalID
        {
            get { return null; }
        }

        public string Notes
        {
            get { return null; }
        }

        #endregion

        #endregion

        #region Enums
        /// <summary>
        /// Values are set explicitly and are negative; no member here uses -3 or -2.
        /// </summary>
        public enum CustomDisplayOrder
        {
            PatientMFU = -6,
            ProviderMFU = -5,
            DiagnosisSpecificPlans = -4,
            All = -1,
        }
        #endregion
    }
    #endregion
}
