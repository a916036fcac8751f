/*
 * Models a phone entry owned by another entity object, in which clearing the number, the type name
 * or the type uid deletes the entry instead of storing an empty value. SetPhoneType resolves a
 * ListPhoneType from an object, a uid or a name, and falls back to the system Other type when no
 * active type has that name. The extension classes decide whether a phone is SMS-capable from its
 * list type's default flag. They also pick a person's first SMS phone, first voice phone or first
 * email by fixed slot order.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Runtime;
	using System.Windows.Forms;

	using Neo.Framework;

	//overridable.. - in case we need to modify later without re-generating.
	public class Phone : PhoneBase {
		public Phone(Neo.Core.IEntityObject eo, string propName) : base(eo, propName) { }
		/// <summary>
		/// Both names are routed through the overriding setters, so the delete-on-empty rules also
		/// apply to generic property writes; a null type uid becomes Guid.Empty and therefore
		/// deletes the phone.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			if(propName == "PhoneNumber") {
				this.PhoneNumber = (string)value;
			} else if(propName.Equals("PhoneTypeUid")) {
				this.PhoneTypeUid = (value == null) ? Guid.Empty : (Guid)value;
			} else {
				base.SetProperty(propName, value);
			}
		}

		// Deletes Phone instance when PhoneNumber is empty string
		public override string PhoneNumber {
			get { return base.PhoneNumber; }
			// Any null or empty value deletes the phone, so callers cannot blank the number and
			// still keep the entry.
			set {
				if(string.IsNullOrEmpty(value)){
					Delete();
				} else {
					base.PhoneNumber = value;
				}
			}
		}

		// Deletes phone instance when PhoneTypeUid is empty guid
		public override Guid PhoneTypeUid {
			get { return base.PhoneTypeUid; }
			set {
				if(value == Guid.Empty) {
					Delete();
				} else {
					base.PhoneTypeUid = value;
				}
			}
		}

		// Deletes phone instance when PhoneType is empty string
		public override string PhoneType {
			get { return base.PhoneType; }
			set {
				if(string.IsNullOrEmpty(value)) {
					Delete();
				} else {
					base.PhoneType = value;
				}
			}
		}

		public bool IsComplete => !string.IsNullOrEmpty(PhoneNumber);

		/// <summary>
		/// A null type clears both the name and the uid, which deletes the phone; otherwise the
		/// name is set before the uid from the same list entry.
		/// </summary>
		public void SetPhoneType(ListPhoneType phoneType) {
			if(phoneType == null) {
				this.PhoneType = null;
				// Clearing the type deletes this phone through the PhoneType and PhoneTypeUid setters.
				this.PhoneTypeUid = Guid.Empty;
				return;
			}
			this.PhoneType = phoneType.Name;
			this.PhoneTypeUid = phoneType.PhoneTypeUid;
		}

		public void SetPhoneType(Neo.Core.ObjectContext objectContext, Guid phoneTypeUid) {
			var phoneType = objectContext.GetObjectFromTable<ListPhoneType>(phoneTypeUid, Neo.Core.ObjectContext.LoadRules.Preferred);
			SetPhoneType(phoneType);
		}

		public void SetPhoneType(Neo.Core.ObjectContext objectContext, string name) {
			// Only active types match the name; when none matches, the system Other type is used,
			// so an unknown name still yields a typed phone.
			var phoneType = new ListPhoneTypeFactory(objectContext).FindFirst("Name={0} AND Inactive=0", name);
			if(phoneType == null) phoneType = objectContext.GetObjectFromTable<ListPhoneType>(SystemGuid.PhoneType_Other, Neo.Core.ObjectContext.LoadRules.Preferred);
			SetPhoneType(phoneType);
		}

		// convenience function for email
		public string PhoneAndType => PhoneTypeUid == Guid.Empty ? PhoneNumber : PhoneNumber + " " + PhoneType;
	}

	public static class PhoneExtensions {
		/// <summary>
		/// The phone's list type is loaded by PhoneTypeUid; when no list entry is found, the phone
		/// counts as not SMS-capable.
		/// </summary>
		public static bool IsSmsEnabled(this Phone phone) {
			var lpt = phone.Context.GetObjectFromTable<ListPhoneType>(phone.PhoneTypeUid, Neo.Core.ObjectContext.LoadRules.Preferred);
			if(lpt == null) {
				return false;
			}

			return lpt.SmsEnabledDefault;
		}
	}

	public static class PersonExtensions {
		/// <summary>
		/// Checks Phone1 to Phone4 in order and returns the first non-null number whose type is
		/// SMS-enabled, or null when none qualifies.
		/// </summary>
		public static string GetFirstSmsPhoneNumber(this Person person) {
			if(person.Phone1.PhoneNumber != null && person.Phone1.IsSmsEnabled()){
				return person.Phone1.PhoneNumber;
			}else if(person.Phone2.PhoneNumber != null && person.Phone2.IsSmsEnabled()){
				return person.Phone2.PhoneNumber;
			}else if(person.Phone3.PhoneNumber != null && person.Phone3.IsSmsEnabled()){
				return person.Phone3.PhoneNumber;
			}else if(person.Phone4.PhoneNumber != null && person.Phone4.IsSmsEnabled()){
				return person.Phone4.PhoneNumber;
			}
			return null;
		}

		/// <summary>
		/// Uses the same slot order but takes the first phone that is not SMS-enabled, which
		/// includes phones whose type could not be loaded.
		/// </summary>
		public static string GetFirstVoicePhoneNumber(this Person person) {
			if(person.Phone1.PhoneNumber != null && !person.Phone1.IsSmsEnabled()){
				return person.Phone1.PhoneNumber;
			}else if(person.Phone2.PhoneNumber != null && !person.Phone2.IsSmsEnabled()){
				return person.Phone2.PhoneNumber;
			}else if(person.Phone3.PhoneNumber != null && !person.Phone3.IsSmsEnabled()){
				return person.Phone3.PhoneNumber;
			}else if(person.Phone4.PhoneNumber != null && !person.Phone4.IsSmsEnabled()){
				return person.Phone4.PhoneNumber;
			}
			return null;
		}

		/// <summary>
		/// Email1 wins whenever it is non-null, including when it is empty; null comes back only
		/// when both are null.
		/// </summary>
		public static string GetFirstEmailAddress(this Person person) {
			if(person.Email1 != null) return person.Email1;
			else if(person.Email2 != null) return person.Email2;
			return null;
		}
	}
}
