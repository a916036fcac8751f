/*
 * Builds a financial note procedure entry, either from a ListProcedure or from a raw Guid and
 * description, holding a diagnosis pointer and a modifier pointer. Both public constructors chain
 * to a private one that stores the note and pointers, then fill in the procedure Guid and
 * description. All IFinancialNoteProcedure members are implemented explicitly, so callers reach
 * them only through the interface. The diagnosis and modifier lists are built on first read and
 * then cached.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public class FinancialNoteProcedure : IFinancialNoteProcedure
    {
        #region Private Member Variable  
        /// <summary>
        /// Stays Guid.Empty unless a public constructor assigns it.
        /// </summary>
        private Guid _procedureUid = Guid.Empty;
        /// <summary>
        /// A new Guid per instance, so two entries built from the same procedure still get
        /// different FinancialNoteProcedureUid values.
        /// </summary>
        private Guid _financialNoteProcedureUid = Guid.NewGuid();

        /// <summary>
        /// Source of the diagnosis that _dxPointer selects, read only when DiagnosisList is first
        /// accessed.
        /// </summary>
        IFinancialNote _financialNote;

        private string _fullDescription;

        /// <summary>
        /// _dxPointer indexes the note's DiagnosisList; _modPointer picks a modifier, with 1 and 2
        /// handled specially and every other value falling to the default.
        /// </summary>
        private int _dxPointer, _modPointer;
        private int _units;
        #endregion

        #region Constructor  
        /// <summary>
        /// Dereferences procedure, so a null procedure throws. Example: Code "A1" and
        /// ShortDescription "Exam" give "(A1) Exam".
        /// </summary>
        public FinancialNoteProcedure(IFinancialNote financialNote, ListProcedure procedure, int dxPointer, int modPointer) : this(financialNote, dxPointer, modPointer)
        {
           
            _procedureUid = procedure.ProcedureUid;
            _fullDescription = string.Format("({0}) {1}", procedure.Code, procedure.ShortDescription);
        }

        /// <summary>
        /// Stores the description exactly as given, with none of the code-prefix formatting of the
        /// other constructor.
        /// </summary>
        public FinancialNoteProcedure(IFinancialNote financialNote, Guid procedureUid, string fullDescription, int dxPointer, int modPointer) : this(financialNote, dxPointer, modPointer)
        {
            _procedureUid = procedureUid;
            _fullDescription = fullDescription;
        }

        #endregion


        /// <summary>
        /// Runs before either public constructor's body, so the note and pointers are set before
        /// the procedure fields.
        /// </summary>
        private FinancialNoteProcedure(IFinancialNote financialNote, int dxPointer, int modPointer)
        {
            _dxPointer = dxPointer;
            _modPointer = modPointer;
            _financialNote = financialNote;
        }

        #region IFinancialProcedure

        Guid IFinancialNoteProcedure.FinancialNoteProcedureUid
        {
            get { return _financialNoteProcedureUid; }
        }

        /// <summary>
        /// Rebuilt from DateTime.Today on every read and never stored, so reads on different days
        /// return different dates.
        /// </summary>
        NeoDate IFinancialNoteProcedure.ChargeDate
        {
            get { return new NeoDate(DateTime.Today); }
        }

        Guid IFinancialNoteProcedure.ProcedureUid
        {
            get { return _procedureUid; }
        }

        string IFinancialNoteProcedure.FullDescription
        {
            get { return _fullDescription; }
        }

        int IFinancialNoteProcedure.Units
        {
            get { return _units; }
        }

        /// <summary>
        /// The result always has exactly one entry, at key 0. _dxPointer chooses which diagnosis
        /// fills it; for example, pointer 3 puts DiagnosisList[3] at key 0. Any lookup error shows
        /// up on the first read, not in the constructor.
        /// </summary>
        SortedDictionary<int, IFinancialNoteDiagnosis> getProcedureDiagnosisList()
        {
            var dx = _financialNote.DiagnosisList[_dxPointer];

            var dxPointList = new SortedDictionary<int, IFinancialNoteDiagnosis>();
            dxPointList.Add(0, dx);


            return dxPointList;
        }

        /// <summary>
        /// Creates three modifiers from fixed Guids but keeps one at key 0: 1 picks the first, 2
        /// the second, and any other value (0, 3 or -1) the third.
        /// </summary>
        SortedDictionary<int, IFinancialNoteProcedureModifier> getProcedureModifierList()
        {
            var a = new FinancialNoteProcedureModifier(new Guid("9ED1F288-2FCA-45A1-B2B1-0640CBC3BA8D"));
            var b = new FinancialNoteProcedureModifier(new Guid("157CC078-7A08-44D6-B726-063348A923CE"));
            var c = new FinancialNoteProcedureModifier(new Guid("D8683405-89C9-47B1-BCCB-0605BD5C73BA"));
            var modifierList = new SortedDictionary<int, IFinancialNoteProcedureModifier>();

            switch (_modPointer)
            {
                case 1:
                    modifierList.Add(0, a);
                    break;
                case 2:
                    modifierList.Add(0, b);
                    break;
                default:
                    modifierList.Add(0, c);
                    break;
            }

            return modifierList;
        }

        /// <summary>
        /// The first read builds the list and caches it, and later reads return the same dictionary
        /// instance. Changing it changes what every caller sees, and a later change to the note's
        /// diagnoses is not picked up.
        /// </summary>
        SortedDictionary<int, IFinancialNoteDiagnosis> IFinancialNoteProcedure.DiagnosisList
        {
            get 
            { 
                if(_procedureDiagnosisList == null)
                {
                    _procedureDiagnosisList = getProcedureDiagnosisList();
                }

                return _procedureDiagnosisList; 
            }
        }

        /// <summary>
        /// Same lazy caching as DiagnosisList, so getProcedureModifierList runs only while the
        /// field is null.
        /// </summary>
        SortedDictionary<int, IFinancialNoteProcedureModifier> IFinancialNoteProcedure.ProcedureModifierList
        {
            get 
            {
                if(_procedureModifierList == null)
                {
                    _procedureModifierList = getProcedureModifierList();
                }

                return _procedureModifierList; 
            }
        }
        #endregion

        #region Private Member Variables
        /// <summary>
        /// Both cache fields stay null until their matching interface property is first read.
        /// </summary>
        SortedDictionary<int, IFinancialNoteDiagnosis> _procedureDiagnosisList;

        SortedDictionary<int, IFinancialNoteProcedureModifier> _procedureModifierList;
        #endregion

    }
}
