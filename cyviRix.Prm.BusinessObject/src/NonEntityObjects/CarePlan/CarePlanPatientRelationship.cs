/*
 * Classifies a care-plan participant from three optional ids in fixed priority: user, then
 * provider, then person contact. It records that person's uid and, for providers and contacts, a
 * relationship label.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.CarePlan
{
	public class CarePlanPatientRelationship
	{
		public CarePlanPatientRelationship(ObjectContext context, Guid? personContactUid, Guid? providerUid, Guid? userUid)
		{
			DeterminePatientRelationship(context, personContactUid, providerUid, userUid);
		}

		public bool IsUser { get; set; }
		public bool IsContact { get; set; }
		public bool IsProvider { get; set; }
		public string ProviderSpecialty { get; set; }
		public string Relationship { get; private set; }
		public Guid? ProviderUid { get; private set; }
		public Guid? PersonContactUid { get; private set; }
		public Guid? UserUid { get; private set; }
		public Guid PersonUid { get; private set; }

		#region PrivateMethods
		private void DeterminePatientRelationship(ObjectContext context, Guid? personContactUid, Guid? providerUid, Guid? userUid)
		{
			Relationship = null;
			ProviderSpecialty = null;

			// An id counts only when present and not Guid.Empty. Several flags can be true, but
			// only the first match below fills the uids.
			IsProvider = providerUid.HasValue && providerUid != Guid.Empty;
			IsContact = personContactUid.HasValue && personContactUid != Guid.Empty;
			IsUser = userUid.HasValue && userUid != Guid.Empty;

			// A user gets no relationship label or specialty. With none of the three ids,
			// PersonUid stays Guid.Empty and Relationship stays null.
			if (IsUser)
			{
				UserUid = userUid;
				PersonUid = userUid.Value;
			}
			else if (IsProvider)
			{
				var viewFindProvider = context.GetObjectFromTable<ViewFindProvider>(providerUid, ObjectContext.LoadRules.Preferred);
                // A ViewFindProvider row with IsActiveUser of 0 gives External Provider. Any other
                // case, including no row, gives Provider.
                Relationship = viewFindProvider != null && viewFindProvider.IsActiveUser == 0 ? "External Provider" : "Provider";

				var provider = new ProviderFactory(context).FindObject(providerUid);
				ProviderSpecialty = provider.Specialty != null ? provider.Specialty.Name : null;
				ProviderUid = providerUid;
				PersonUid = providerUid.Value;
			}
			else if (IsContact)
			{
				PersonContact contact = new PersonContactFactory(context).FindObject(personContactUid);
				// Without a contact relationship the label is Contact Type Undefined. PersonUid
				// comes from the contact's person, not from the contact id.
				Relationship = contact.ContactRelationship != null ? contact.ContactRelationship.Name : "Contact Type Undefined";
				PersonContactUid = contact.PersonContactUid;
				PersonUid = contact.ContactPerson.PersonUid;
			}
		}
		#endregion
	}
}
