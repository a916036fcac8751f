/*
 * Extends a procedure list row with display strings, a lab check, tax rules and a related-vaccine
 * lookup. IDDescription is the base display text: ShortDescription, prefixed by the code in
 * parentheses when a code exists. IDDescriptionWithModifiers adds any modifiers, and both Name and
 * GetProperty expose IDDescription through the interfaces and generic property access. Taxability
 * either defers to practice settings or maps the stored TaxableOption. An extension method
 * collects the modifier rows whose keys are set.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using Neo.Core;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject.Interfaces;

using cyviRix.Framework.Context;
using cyviRix.Framework.Exceptions;


namespace cyviRix.Prm.BusinessObject
{
	public class ListProcedure : ListProcedureBase, IProcedure, IListGeneric
	{
		#region protected
		/// <summary>
		/// Protected constructor, creates a new uninitialized object.
		/// </summary>
		protected internal ListProcedure(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

        /// <summary>
        /// Answers the two computed properties by name before falling back to the base lookup, so
        /// generic callers asking for "IDDescription" or "ProcedureCodeTypeName" get the derived
        /// strings.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "IDDescription")
            {
                return this.IDDescription;
            }
            else if (propName == "ProcedureCodeTypeName")
            {
                return this.ProcedureCodeTypeName;
            }

            return base.GetProperty(propName);

        }

        #endregion Protected

        #region public

        public string IDDescription
        {
            get
            {
                // For example, Code "A1" with ShortDescription "Office visit" gives "(A1) Office
                // visit", while a null or empty code gives just "Office visit".
                if (string.IsNullOrEmpty(this.Code))
                {
                    return this.ShortDescription;
                }
                else
                {
                    return String.Format("({0}) {1}", this.Code, this.ShortDescription);
                }
            }
        }

        public string IDDescriptionWithModifiers
        {
            get
            {
                    // Modifiers are taken in slot order 1 to 4, skipping empty slots, and joined
                    // with ";" after the code inside the parentheses. Code "A1" with modifiers "X"
                    // and "Y" gives "(A1 X;Y) Office visit".
                    List<string> modifiers = new List<string>(4);
                    if (this.ProcedureModifier1 != null)
                        modifiers.Add(this.ProcedureModifier1.Modifier);
                    if (this.ProcedureModifier2 != null)
                        modifiers.Add(this.ProcedureModifier2.Modifier);
                    if (this.ProcedureModifier3 != null)
                        modifiers.Add(this.ProcedureModifier3.Modifier);
                    if (this.ProcedureModifier4 != null)
                        modifiers.Add(this.ProcedureModifier4.Modifier);
                    
                    // With no modifiers the result is the same as IDDescription.
                    if(modifiers.Count == 0)
                        return this.IDDescription;
                    
                    return String.Format("({0} {2}) {1}", this.Code, this.ShortDescription, string.Join(";", modifiers));
            }
        }

        /// <summary>
        /// Returns true is this is a lab procedure, i.e. procedure code type is LAB.
        /// </summary>
        public bool IsLabProcedure
        {
            get 
            {
                // True for either of the two lab code type uids, and only when Code is not null.
                return (this.ProcedureCodeTypeUid == SystemGuid.ProcedureCodeType_LAB || this.ProcedureCodeTypeUid == SystemGuid.ProcedureCodeType_Lab) && this.Code != null;
            }
        }

        public string ProcedureCodeTypeName
        {
            get
            {
                // Returns an empty string instead of null when no code type is linked.
                if (this.ProcedureCodeType == null)
                    return "";
                else
                    return this.ProcedureCodeType.Name;
            }
        }

        public Taxability Taxability
        {
            get
            {
                // When the practice option is set, the stored TaxableOption is ignored and the
                // practice-wide setting is used.
                if (this.UsePracticeTaxableOption)
                {
                    return PracticeSettings.GetPracticeSettings(this.Context, true).Taxability;
                }
                else
                {
                    switch (this.TaxableOption)
                    {
                        case 0:
                            return Taxability.NotTaxable;
                        case 1:
                            return Taxability.SalesTaxable;
                        case 2:
                            return Taxability.HealthcareTaxable;
                        // Any value outside 0 to 2 is treated as not taxable.
                        default:
                            return Taxability.NotTaxable;
                    }
                }
            }
        }

        public System.Guid Uid
        {
            get { return this.ProcedureUid; }
        }

        /// <summary>
        /// The interface name is the display text, not a stored name column.
        /// </summary>
        public string Name
        {
            get { return IDDescription; }
        }
        #endregion Public

        public List<Guid> GetTypeOfVaccinesRelatedToProcedure()
        {
            // The lookup runs inside an ObjectContextUnloadType scope for ListTypeofVaccine on
            // this context, and the scope is disposed once the list is built.
            using (new ObjectContextUnloadType(this.Context, typeof(ListTypeofVaccine)))
            {
                var itemsFactory = new RelProcedureTypeofVaccineFactory(this.Context);
                // Keeps relation rows for this procedure that have a non-empty vaccine uid and an
                // active vaccine, and returns only those uids.
                var entityObjectList = itemsFactory.Find("ProcedureUid = {0} and TypeofVaccineUid != {1} and TypeofVaccine.Inactive = 0",
                    new object[] {this.ProcedureUid, Guid.Empty});

                return entityObjectList.Select(typeOfVaccine => typeOfVaccine.TypeofVaccineUid).ToList();
            }
        }
	}

    public static class ListProcedureExtensions
    {
        /// <summary>
        /// Unlike IDDescriptionWithModifiers, which checks the linked objects, this checks each
        /// slot's Uid against Guid.Empty. It returns the modifier objects in slot order 1 to 4.
        /// </summary>
        public static IEnumerable<ListProcedureModifier> GetProcedureModifiers(this ListProcedure procedure)
        {
            var modifiers = new List<ListProcedureModifier>();

            if (procedure.ProcedureModifier1Uid != Guid.Empty)
                modifiers.Add(procedure.ProcedureModifier1);
            if (procedure.ProcedureModifier2Uid != Guid.Empty)
                modifiers.Add(procedure.ProcedureModifier2);
            if (procedure.ProcedureModifier3Uid != Guid.Empty)
                modifiers.Add(procedure.ProcedureModifier3);
            if (procedure.ProcedureModifier4Uid != Guid.Empty)
                modifiers.Add(procedure.ProcedureModifier4);

            return modifiers;
        }

    }
}
