/*
 * Pairs a caller-given procedure modifier Guid with a new Guid of its own and exposes both
 * read-only through IFinancialNoteProcedureModifier.
 */
using System;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public class FinancialNoteProcedureModifier : IFinancialNoteProcedureModifier
    {
        /// <summary>
        /// The Guid.Empty initial value is always replaced by the constructor argument.
        /// </summary>
        private Guid _procedureModifierUid = Guid.Empty;
        /// <summary>
        /// A new Guid per instance, so two rows for the same modifier still carry different row
        /// identifiers.
        /// </summary>
        private Guid _financialNoteProcedureModifierUid = Guid.NewGuid();
        
        public FinancialNoteProcedureModifier(Guid procedureModifierUid)
        {
            _procedureModifierUid = procedureModifierUid;
        }
        Guid IFinancialNoteProcedureModifier.FinancialNoteProcedureModifierUid
        {
            get { return _financialNoteProcedureModifierUid; }
        }

        Guid IFinancialNoteProcedureModifier.ProcedureModifierUid
        {
            get { return _procedureModifierUid; }
        }
    }
}
