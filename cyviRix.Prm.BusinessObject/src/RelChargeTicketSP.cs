/*
 * Represents one procedure entry on a charge ticket, which is either a single procedure or a
 * procedure panel. RelChargeTicketCategorySP lists rows of this type as its Items and Panels. Type
 * and the three name properties all branch first on ProcedurePanelUid, so the panel column settles
 * the kind before the procedure is read. ParentUid and RelCategoryUid both map to the
 * RelChargeTicketCategorySPUid column. IsCategoryHeader is held only in this object and turns
 * IsComplete off.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core;

    using cyviRix.Prm.BusinessObject.Interfaces;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.Rx;


    #region RelChargeTicketSP
    /// <summary>
    /// RelChargeTicketSP is an entity defined by the abstract RelChargeTicketSPBase, which is generated from a template
    /// and should not be modified.  Any changes to the definition of the entity objects should be made to Schema.xml rather than
    /// the derived entity object classes.  Objects which are tagged as entity enhancements can be modified and will not be regenerated.</summary>
    public class RelChargeTicketSP : RelChargeTicketSPBase, IRelChargeTicket, IRelChargeTicketProcedure
    {
        #region Constructor

        public RelChargeTicketSP(DataRow aRow, ObjectContext aContext)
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
        /// A category header row never counts as complete, whatever the base check says.
        /// </summary>
        public override bool IsComplete
        {
            get { return (base.IsComplete && !IsCategoryHeader); }
        }

        #endregion

        #region Custom Props

        /// <summary>
        /// Starts false for each new instance, since nothing here reads it from the row.
        /// </summary>
        private bool _isCategoryHeader;
        public bool IsCategoryHeader
        {
            get { return _isCategoryHeader; }
            set { _isCategoryHeader = value; }
        }

        /// <summary>
        /// An empty ProcedurePanelUid means Code and any other value means Panel; no other kind
        /// comes out of this property.
        /// </summary>
        public ChargeTicketType Type
        {
            get
            {
                if (this.ProcedurePanelUid == Guid.Empty)
                {
                    return ChargeTicketType.Code;
                }
                else
                {
                    return ChargeTicketType.Panel;
                }
            }
        }

        public String SearchDefinition
        {
            get { return null; }
            set { throw new NotImplementedException("SearchDefinition not yet implemented"); }
        }

        public Guid Uid
        {
            get { return this.RelChargeTicketSPUid; }
        }

        /// <summary>
        /// Wraps ProcedureUid as it stands, so a row with no procedure still yields an identifier
        /// built from Guid.Empty.
        /// </summary>
        public IRelItemIdentifier ItemUid
        {
            get { return new RelItemIdentifier(ProcedureUid); }
        }

        public IListGeneric Item
        {
            get { return Procedure; }
        }

        /// <summary>
        /// Setting a non-empty value turns the row into a Panel, because Type reads this column.
        /// </summary>
        public Guid PanelUid
        {
            get
            {
                return ProcedurePanelUid;
            }
            set
            {
                ProcedurePanelUid = value;
            }
        }

        public IPanel Panel
        {
            get { return ProcedurePanel; }
        }

        public Guid ParentUid
        {
            get
            {
                return RelChargeTicketCategorySPUid;
            }
            set
            {
                RelChargeTicketCategorySPUid = value;
            }
        }

        /// <summary>
        /// Panel rows show the panel name. Otherwise an empty ProcedureUid gives the literal
        /// &lt;unknown&gt;, and a set ProcedureUid gives the procedure's IDDescription. When both
        /// columns are set, the panel name is shown.
        /// </summary>
        public string Name
        {
            get
            {
                if (ProcedurePanelUid == Guid.Empty)
                {
                    if (ProcedureUid == Guid.Empty)
                    {
                        return "<unknown>";
                    }
                    else
                    {
                        return this.Procedure.IDDescription;
                    }
                }
                else
                {
                    return this.ProcedurePanel.Name;
                }
            }
        }
        /// <summary>
        /// Uses the same branches as Name, but a procedure row shows IDDescriptionWithModifiers;
        /// panel rows and the &lt;unknown&gt; case read the same as in Name.
        /// </summary>
        public string NameWithModifiers
        {
            get
            {
                if (this.ProcedurePanelUid == Guid.Empty)
                {
                    if (this.ProcedureUid == Guid.Empty)
                    {
                        return "<unknown>";
                    }
                    else
                    {
                        return this.Procedure.IDDescriptionWithModifiers;
                    }
                }
                else
                {
                    return this.ProcedurePanel.Name;
                }
            }
        }

        /// <summary>
        /// Uses the same branches again with the procedure's ShortDescription, giving the SortName
        /// key that the category's Items list sorts by after DisplayOrder.
        /// </summary>
        public string SortName
        {
            get
            {
                if (ProcedurePanelUid == Guid.Empty)
                {
                    if (ProcedureUid == Guid.Empty)
                    {
                        return "<unknown>";
                    }
                    else
                    {
                        return this.Procedure.ShortDescription;
                    }
                }
                else
                {
                    return this.ProcedurePanel.Name;
                }
            }
        }

        /// <summary>
        /// Shares its column with ParentUid, so writing either one changes both.
        /// </summary>
        public Guid RelCategoryUid
        {
            get
            {
                return this.RelChargeTicketCategorySPUid;
            }
            set
            {
                this.RelChargeTicketCategorySPUid = value;
            }
        }

        public IRelChargeTicketCategory RelChargeTicketCategory
        {
            get { return this.RelChargeTicketCategorySP; }
        }
        #endregion
    }
    #endregion
}
