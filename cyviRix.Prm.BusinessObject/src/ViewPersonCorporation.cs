using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPersonCorporation : ViewPersonCorporationBase
	{
		protected internal ViewPersonCorporation(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		/// <summary>
		/// The view row of the responsible party's person, else of its corporation.
		/// </summary>
		public static ViewPersonCorporation Get(AccountResponsibleParty responsibleParty)
		{
			return Get(responsibleParty.Context, responsibleParty.PersonUid, responsibleParty.CorporationUid);
		}

		/// <summary>
		/// The view row of the plan holder, person or corporation.
		/// </summary>
		public static ViewPersonCorporation Get(PersonInsurancePlan personInsurancePlan)
		{
			return Get(personInsurancePlan.Context, personInsurancePlan.PersonUid, personInsurancePlan.CorporationUid);
		}

		private static ViewPersonCorporation Get(ObjectContext context, Guid personUid, Guid corporationUid)
		{
			Guid uid = personUid != Guid.Empty ? personUid : corporationUid;
			return uid == Guid.Empty ? null : new ViewPersonCorporationFactory(context).FindFirst("ViewPrimaryKeyUid = {0}", uid);
		}
	}
}
