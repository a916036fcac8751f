using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
	public class Person : PersonBase, Interfaces.IFindToolTip, Interfaces.IPhone
	{
		protected internal Person(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

		#region Lifecycle and General Methods
		/// <summary>
		/// Runs when Neo creates the object; a new Person with no account yet always gets one, so
		/// callers never create it separately.
		/// </summary>
		[LifecycleCreate]
		void OnCreate()
		{
			if (this.IsCreated && this.AccountPerson.Count == 0)
			{
				// Create a new Account and assign it to this Person.
				Account.NewPersonAccount(this, this.Context);
			}
		}
		
		/// <summary>
		/// Works in a sibling context so that creating and saving a missing account commits only
		/// that account, not unsaved edits in the caller's context. Returns false when the person
		/// is not found, so "false" means either found-with-account or no such person.
		/// </summary>
		public static bool IsPersonAccountMissing(ObjectContext templateContext, Guid personUid, bool createIfMissing = false)
		{
			using (ObjectContext innerContext = templateContext.CreateSiblingContext())
			{
				Person person = (new PersonFactory(innerContext)).FindObject(personUid);
				if (person != null)
				{
					Account account = (new AccountFactory(innerContext)).FindFirst("PersonUid = {0}", personUid);
					if (account != null)
						return false;
					// With createIfMissing the account is created and saved here, and the result
					// reports it as no longer missing.
					if (createIfMissing)
					{
						Account.NewPersonAccount(person, innerContext);
						innerContext.SaveChanges();
						return false;
					}
					return true;
				}
				return false;
			}
		}

		#region Static Members
		/// <summary>
		/// One provider instance is shared by every call through this static field.
		/// </summary>
		static System.Security.Cryptography.MD5CryptoServiceProvider _md5Provider = new System.Security.Cryptography.MD5CryptoServiceProvider();

		/// <summary>
		/// Code page 1252 maps each character to one byte; characters outside it are encoded as
		/// '?', so names differing only in such characters hash alike.
		/// </summary>
		static System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(1252);
		/// <summary>
		/// Generates an MD5 hash value of the specified string.
		/// </summary>
		/// <param name="sourceString">The string to be hashed.</param>
		/// <param name="modulo">The array of possible values to be 
		///   returned ranges from 0 to 'modulo'-1. No modulo is applied to the
		///   value by default.
		/// </param>
		/// <returns>
		/// 32-bit hash value.
		/// </returns>
		private static int GetMD5Hash(string sourceString, int modulo = 0)
		{
			byte[] hash;
			lock (_md5Provider)
				hash = _md5Provider.ComputeHash(encoding.GetBytes(sourceString));

			// Takes the last four hash bytes in reverse order, so BitConverter's little-endian
			// read yields them as a big-endian int: bytes 12..15 = 01 02 03 04 gives 0x01020304.
			int result = BitConverter.ToInt32(new byte[] { hash[15], hash[14], hash[13], hash[12] }, 0);
			if (modulo == 0)
				return result;
			
			// With a modulo the result is folded into 0..modulo-1, e.g. -7 with modulo 5 gives 2.
			return Math.Abs(result) % modulo;
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Reads one field from the credentials XML, which is stored as escaped text inside level1
		/// and so is parsed as a second document. Returns "" whenever any level is absent.
		/// </summary>
		private string GetIDElement(string name)
		{
            // The name is checked with a substring test against this space-separated list.
            if (!string.IsNullOrEmpty(IdentityVerification) && "FirstName LastName NPINum DEANum".Contains(name))
            {
                XDocument doc = XDocument.Parse(IdentityVerification);
                XElement level1 = doc.Root.Element("level1");
                if (level1 != null)
                {
                    XElement credentials = level1.Element("credentials");
                    if (credentials != null)
                    {
                        XDocument cred = XDocument.Parse(credentials.Value);
                        if (cred != null)
                        {
                            XElement element = cred.Root.Element(name);
                            if (element != null)
                            {
                                return element.Value;
                            }
                        }
                    }
                }
            }
           
            return "";
        }
		#endregion


		#region Relationship Methods

		/// <summary>
		/// Returns whether or not this patients has consented for having their 
		/// record sent to a specific SureScripts partner.
		/// 
		/// Patients can consent on a partner-by-partner basis.
		/// Patients can also consent for all partners for whom NO
		/// consent is explicitly stated.  That's what the
		/// "ConsentStatus" Consented option represents.
		/// </summary>
		/// <param name="integrationPartner"></param>
		/// <returns></returns>
		public bool HasConsented(ListIntegrationPartner integrationPartner)
		{
			// No partner, or a partner that does not require consent, always reports false, before
			// any per-patient record is looked at.
			if (integrationPartner == null || !integrationPartner.ConsentRequired)
				return false;

			if (PatientPerson != null)
			{
				RelHL7PartnerPatientConsent relConsent = (new RelHL7PartnerPatientConsentFactory(integrationPartner.Context)).FindUnique("IntegrationPartnerUid={0} AND PatientUid={1}", integrationPartner.IntegrationPartnerUid, this.PersonUid);
				if (relConsent != null)
				{
					// An explicit per-patient answer, agreed or refused, overrides the
					// partner-wide default below; a record with no answer falls through to it.
					if (relConsent.ConsentAgreedNull.HasValue)
						return relConsent.ConsentAgreed;
				}
			}
				
			// If no 1-for-1 relation object exists still...
			// If there is no "consent status" record at all for a specific partner,
			// then that partner has implied consent.
			// ConsentStatus 1: consented by default.
			if (integrationPartner.ConsentStatus == 1)
				return true;

			return false;
		}


		/// <summary>
		/// Returns the current employer at the specified date.
		/// </summary>
		/// <param name="currentDate">The date to use for finding the current employer relation object</param>
		/// <returns></returns>
		public PersonEmployer GetEmployer(DateTime currentDate)
		{
			// Sorted newest start first, so the first start on or before currentDate is the latest
			// one; end dates are not checked here.
			if (PersonEmployerPerson.Count > 0)
			{
				// Find the most recent employer with a start date 
				// that is on or before today's date
				foreach (PersonEmployer persEmployer in PersonEmployerPerson.GetSortedList("StartDate", SortDirection.Descending))
				{
					if (DateTime.Compare((DateTime)persEmployer.StartDate, currentDate) <= 0)
					{
						return persEmployer;
					}
				}
			}

			return null;
		}
		#endregion

		#region Person Files

		/// <summary>
		/// Indicates whether or not the age of the Person is between the specified start and end age (inclusive) - NOTE:  This is different than
		/// checking just the age in year, i.e. a person that is 19 years 11 months old but has been in range for 5 years, 11 months would still
		/// be considered in range, as this method considers the number of days that they have been in the range specified
		/// </summary>
		/// <param name="start">The start range (max is 999)</param>
		/// <param name="end">The end range (max is 999)</param>
		/// <param name="timeTypeUid">The unit of time to use for the start and end range parameters, specify SystemGuid.TimeType_Year for years, SystemGuid.TimeType_Month for months, or SystemGuid.TimeType_Days for days</param>
		/// <returns>True if age is in range, False if not</returns>
		public bool AgeInRange(int? start, int? end, Guid timeTypeUid)
		{
			// Ranges count elapsed time, so a death date stops the age from growing.
			return cyviRix.Framework.Util.PrmDateTimeUtil.AgeInRange(this.Birthdate, this.Deathdate, start, end, timeTypeUid);
		}

		#region Race and Ethnicity

		private ListRace GetPrimaryRace()
		{
			// The lowest DisplayOrder is taken as primary; empty relation gives null.
			var list = this.RelPersonRacePerson.GetSortedList("DisplayOrder", SortDirection.Ascending);
			if (list.Count > 0)
			{
				return list[0].Race;
			}
			return null;
		}

		private ListEthnicity GetPrimaryEthnicity()
		{
			var list = this.RelPersonEthnicityPerson.GetSortedList("DisplayOrder", SortDirection.Ascending);
			if (list.Count > 0)
			{
				return list[0].Ethnicity;
			}
			return null;
		}

		#endregion
		#region GetEmailAddress

		public string GetEmailAddress(out string isInvalidMessage)
		{
			isInvalidMessage = null;

			string personName = this.FullName;
			string emailAddress = null;

			// Check for NULL DB email fields first.  No email account.
			if (this.IsDBNullValue("Email1") && this.IsDBNullValue("Email2"))
			{
				isInvalidMessage = personName + " does not have an email account.";
				return null;
			}

			// Check the Primary Email account.
			if (!this.IsDBNullValue("Email1"))
			{
				emailAddress = this.Email1.Trim();
				if (!String.IsNullOrEmpty(emailAddress))
				{
					if (new System.ComponentModel.DataAnnotations.EmailAddressAttribute().IsValid(emailAddress))
						return emailAddress;
				}
			}

			// Check the Secondary Email account.
			if (!this.IsDBNullValue("Email2"))
			{
				emailAddress = this.Email2.Trim();
				if (!String.IsNullOrEmpty(emailAddress))
				{
					if (new System.ComponentModel.DataAnnotations.EmailAddressAttribute().IsValid(emailAddress))
						return emailAddress;
				}
			}

			// Failure.  Email address not valid.
			isInvalidMessage = "Email account for " + personName + " is not valid.";
			// When neither address validates, the last one tried is still returned along with the
			// message, so callers must check isInvalidMessage, not just null.
			return emailAddress;
		}
		#endregion
		#endregion

		//ERP-22085
		public override NeoDate Deathdate
		{
			get{return base.Deathdate;}
			// The setter routes through CCMCPODeathDate, so that method is the single place the
			// base value is written.
			set { this.CCMCPODeathDate(value); }
		}

		public void CCMCPODeathDate(NeoDate _deathdate)
		{
			base.Deathdate = _deathdate;
		}


		public override void Delete()
		{
			// Returning early makes repeated Delete calls harmless, e.g. when a grid deletes an
			// object already flagged by a batch operation.
			if (this.IsDeleted) // Object is already deleted, saved, and removed from the collection.
				return;         // If we get here multiple times(as with grids dealing with batch ops, objects get deleted using this code too, then the grid tries to delete it after it's been flagged for deletion and then it throws an exception.

			base.Delete();
		}

		#endregion // End Lifecycle and General Methods

		#region Properties
		#region Get Property
		/// <summary>
		/// These computed names are not columns, so they are answered here before the base lookup.
		/// </summary>
		public override object GetProperty(string propName)
		{
			if (propName == "Name")
				return this.Name;
			if (propName == "FullName")
				return this.FullName;
			if (propName == "FullFormalName")
				return this.FullNameFormal;
			if (propName == "AKAFullNameFormal")
				return this.AKAFullNameFormal;
			if (propName == "MainAccount")
				return this.MainAccount;
			if (propName == "Age")
				return this.Age;
			if (propName == "AgeInYears")
				return this.AgeInYears;
			if (propName == "Caption")
				return this.Caption;
			if (propName == "HasPhoto")
				return this.HasPhoto;
			if (propName == "RxBenefitPrefix")
				return this.RxBenefitPrefix;
			if (propName == "RxBenefitSuffix")
				return this.RxBenefitSuffix;

			return base.GetProperty(propName);
		}
		#endregion

		public string Name
		{
			// "John" + "Doe" gives "John Doe"; a null last name gives "John" with no trailing
			// space.
			get { return (!IsDBNullValue("FirstName") ? this.FirstName : "") + (!IsDBNullValue("LastName") ? (" " + this.LastName) : ""); }
		}

		public string FullName
		{
			get
			{
				string fullName = "";

				// Order is last, comma, first, then middle: "Doe, John A"; with no last name "John
				// A".
				if (!this.IsDBNullValue("LastName"))
					fullName = this.LastName;

				if (!this.IsDBNullValue("FirstName"))
				{
					if (fullName != "")
						fullName += ", ";
					fullName += this.FirstName;
				}
				if (!this.IsDBNullValue("MiddleName"))
					fullName += " " + this.MiddleName;

				return fullName;
			}
		}

		public string FullNameFormal
		{
			get
			{
				// A null last name is passed as empty so the formatter does not see a null column.
				return this.IsDBNullValue("LastName") ? FieldUtilities.FullName(this.Prefix, this.FirstName, this.MiddleName, string.Empty, this.Suffix) : FieldUtilities.FullName(this.Prefix, this.FirstName, this.MiddleName, this.LastName, this.Suffix);
			}
		}

		public string AkaFullNameOnly
		{
			get { return FieldUtilities.AkaFullNameOnly(this); }
		}

		public string AKAFullNameFormal
		{
			get
			{
				return FieldUtilities.AkaFullName(this);
			}
		}

		public string InternalName
		{
			get { return FieldUtilities.AkaFullName(this); }
		}

		/// <summary>
		///  Similar to FullNameFormal, but in a "Firstname Lastname" format.
		///  Useful for UI.
		/// </summary>
		public string FullDisplayName
		{
			get
			{
				return this.IsDBNullValue("LastName") ? FieldUtilities.FullDisplayName(this.FirstName, this.MiddleName, string.Empty, this.Suffix) : FieldUtilities.FullDisplayName(this.FirstName, this.MiddleName, this.LastName, this.Suffix);
			}
		}

		public string RxBenefitPrefix
		{
			get
			{
				// Prefixes longer than 10 characters are dropped entirely rather than cut.
				if (!string.IsNullOrEmpty(Prefix) && Prefix.Length > 10)
				{
					return string.Empty;
				}

				return Prefix;
			}
		}

		public string RxBenefitSuffix
		{
			get
			{
				if (!string.IsNullOrEmpty(Suffix) && Suffix.Length > 10)
				{
					return string.Empty;
				}

				return Suffix;
			}
		}

		public Account MainAccount
		{
			get
			{
				AccountFactory af = new AccountFactory(this.context);
				// Only the account flagged IsMain is returned; null if none.
				Account account = af.FindFirst("PersonUid = {0} and IsMain = {1}", this.PersonUid, 1);                
				
				return account;
			}
		}

		public Employer CurrentEmployer
		{
			get
			{
				// Returns the first current entry in relation order; a missing start or end date
				// counts as open on that side, and both dates are inclusive of today.
				foreach(PersonEmployer person in PersonEmployerPerson)
				{
					if (person.StartDate.HasValue)
						if (person.StartDate.CompareTo(DateTime.Today) > 0) // Employment starts in the future
							continue;
					if (person.EndDate.HasValue)
						if (person.EndDate.CompareTo(DateTime.Today) < 0)   // Employment ended in the past
							continue;
					
					return person.Employer;
				}

				return null;
			}
		}


		/// <summary>
		/// Gets the formatted age of the person.
		/// </summary>
		public string Age
		{
			get
			{
				return Framework.Util.PrmDateTimeUtil.GetAge((!Birthdate.HasValue ? NeoDate.Null : Birthdate), (!Deathdate.HasValue ? NeoDate.Null : Deathdate));
			}
		}

		/// <summary>
		///  SystemGuid.AgeGroup --
		/// Indicates the age group of a person.
		/// </summary>
		public System.Guid AgeGroup
		{
			get
			{
				if (!this.Birthdate.HasValue)
					return Guid.Empty;

				// Under one year is pediatric without a lookup; otherwise days of age are compared
				// with the adult group's StartDays, which must exist.
				if (this.AgeInYears == 0)
					return SystemGuid.PediatricAgeGroupUid;

				ListAgeGroupFactory factory = new ListAgeGroupFactory(this.Context);
				ListAgeGroup listAgeGroup = factory.FindFirst("AgeGroupUid = {0}", SystemGuid.AdultAgeGroupUid);

				if (this.AgeInDays < listAgeGroup.StartDays)
					return SystemGuid.PediatricAgeGroupUid;

				return SystemGuid.AdultAgeGroupUid;
			}
		}

		/// <summary>
		///  SystemGuid.AgeGroup --
		/// Indicates whether or not the person is in the Pediatric age group.
		/// </summary>
		public bool IsPediatric
		{
			// Compares the text form of the group Guid with that fixed value.
			get { return this.AgeGroup.ToString().Equals("00000000-0000-0000-0000-000000000002"); }
		}

		/// <summary>
		///  - This person has a photo.
		///  - Used for Advanced Finder
		///  - May also be used elsewhere, but it doesn't currently
		///  appear to exist anywhere else.
		/// </summary>
		public bool HasPhoto
		{
			get { return !(this.PhotoAttachment == null || this.PhotoAttachment.IsDBNullValue("ThumbnailAttachmentContent")); }
		}


		/// <summary>
		/// The number of years old a person is, if no birthdate, will return -1, deathdates matter
		/// </summary>
		public int AgeInYears
		{
			get
			{
				return PrmDateTimeUtil.GetAgeYears((!Birthdate.HasValue ? NeoDate.Null : Birthdate), (!Deathdate.HasValue ? NeoDate.Null : Deathdate));
			}
		}

		/// <summary>
		/// The age in months of the person
		/// </summary>
		public int AgeInMonths
		{
			get
			{
				return PrmDateTimeUtil.GetAgeMonths((!Birthdate.HasValue ? NeoDate.Null : Birthdate), (!Deathdate.HasValue ? NeoDate.Null : Deathdate));
			}
		}

		/// <summary>
		/// The age in days of the person (or 0 if their birthday is not set)
		/// </summary>
		public int AgeInDays
		{
			get
			{
				if (!this.IsDBNullValue("Birthdate"))
				{
					DateTime dtEnd = DateTime.Now;
					if (!this.IsDBNullValue("Deathdate"))
						dtEnd = (DateTime)this.Deathdate;
					// Rounded to whole days, e.g. 10.6 days gives 11; a birth date after the end
					// date gives 0.
					System.TimeSpan dtDays = dtEnd - (DateTime)this.Birthdate;
					if (dtDays.TotalDays > 0)
						return int.Parse(Math.Round(Math.Abs(dtDays.TotalDays)).ToString());
					else
						return 0;
				}
				else
					return 0;
			}
		}

		/// <summary>
		/// Our soon to be extinct caption setup, which should be used in two places. Person Finders' GetList and Patient Pickers.
		/// The format is (in this order):
		/// Last, First M
		/// Male/Female/Unknown
		/// Age In Subunit of Time
		/// ***If this person is a patient it will use the patients
		/// age not the actual person's age. Use GetList( uids ) to get only patients who are persons and have the values updated accordingly
		/// For non-patients, it will just work normally as per the above code.
		/// </summary>
		public string Caption
		{
			get
			{
				string genderName = "";
				if (this.Gender != null)
					genderName = this.Gender.Name;

				string age;
				// Patients use the patient's age string, non-patients the person's own.
				if (this.PatientPerson != null)
				{
					age = PatientPerson.Age;
				}
				else
				{
					age = Age;
				}
				string name = FullName;

				// Only the first letter of the gender name is kept: "Doe, John A/M/" followed by
				// the age string.
				if (genderName != null && genderName != "")
					name = name + "/" + genderName[0];

				if (age != null && age != "")
					name = name + "/" + age;

				return name;
			}
		}
		#region Race and Ethnicity
		public ListRace PrimaryRace
		{
			get
			{
				return GetPrimaryRace();
			}
		}

		public ListEthnicity PrimaryEthnicity
		{
			get
			{
				return GetPrimaryEthnicity();
			}
		}

		public string RaceANSICode
		{
			get
			{
				if (this.PrimaryRace == null)
					return null;
				return this.PrimaryRace.ANSICode;
			}
		}
		#endregion
		#region Prescriber ID Verification Public Properties
		public bool IDLevel1Validated
		{
			get
			{
				bool returnVal = false;
				XDocument xDoc;
				XElement xLevel;
				if (!string.IsNullOrEmpty(this.IdentityVerification))
				{
					xDoc = XDocument.Parse(this.IdentityVerification);
					xLevel = xDoc.Root.Element("level1");
					if (xLevel != null)
					{
						if (xLevel.Element("validated") != null)
						{
							// Only the exact text "True" or "1" counts as validated; "true" does
							// not.
							returnVal = xLevel.Element("validated").Value.Equals("True") || xLevel.Element("validated").Value.Equals("1") ? true : false;
						}
					}
				}

				return returnVal;
			}
		}

		public DateTime IDLevel1DateTime
		{
			get
			{
				DateTime returnVal = DateTime.MinValue;
				XDocument xDoc;
				XElement xLevel;
				if (!string.IsNullOrEmpty(this.IdentityVerification))
				{
					xDoc = XDocument.Parse(this.IdentityVerification);
					xLevel = xDoc.Root.Element("level1");
					if (xLevel != null)
					{
						if (xLevel.Element("datetime") != null)
						{
							// Missing level or element gives DateTime.MinValue.
							returnVal = Convert.ToDateTime(xLevel.Element("datetime").Value);
						}
					}
				}

				return returnVal;
			}
		}

		public string IDLevel1credentials
		{
			get
			{
				XDocument xDoc;
				XElement xLevel;
				if (!string.IsNullOrEmpty(this.IdentityVerification))
				{
					xDoc = XDocument.Parse(this.IdentityVerification);
					xLevel = xDoc.Root.Element("level1");
					if (xLevel != null)
					{
						// Returns the credentials element as unformatted XML when level1 exists.
						return xLevel.Element("credentials").ToString(SaveOptions.DisableFormatting);                        
					}
					return null;
				}
				return null;
			}
		}

		public bool IDLevel2Validated
		{
			get
			{
				bool returnVal = false;
				XDocument xDoc;
				XElement xLevel;
				if (!string.IsNullOrEmpty(this.IdentityVerification))
				{
					xDoc = XDocument.Parse(this.IdentityVerification);
					xLevel = xDoc.Root.Element("level2");
					if (xLevel != null)
					{
						if (xLevel.Element("validated") != null)
						{
							returnVal = xLevel.Element("validated").Value.Equals("True") || xLevel.Element("validated").Value.Equals("1") ? true : false;
						}
					}
				}

				return returnVal;
			}
		}

		public DateTime IDLevel2DateTime
		{
			get
			{
				DateTime returnVal = DateTime.MinValue;
				XDocument xDoc;
				XElement xLevel;
				if (!string.IsNullOrEmpty(this.IdentityVerification))
				{
					xDoc = XDocument.Parse(this.IdentityVerification);
					xLevel = xDoc.Root.Element("level2");
					if (xLevel != null)
					{
						if (xLevel.Element("datetime") != null)
						{
							returnVal = Convert.ToDateTime(xLevel.Element("datetime").Value);
						}
					}
				}

				return returnVal;
			}
		}

		public string IDLevel2credentials
		{
			get
			{
				XDocument xDoc;
				XElement xLevel;
				if (!string.IsNullOrEmpty(this.IdentityVerification))
				{
					xDoc = XDocument.Parse(this.IdentityVerification);
					xLevel = xDoc.Root.Element("level2");
					if (xLevel != null)
					{
						return xLevel.Element("credentials").ToString(SaveOptions.DisableFormatting);
					}
					return null;
				}
				return null;
			}
		}

		public bool IDValidated
		{
			get
			{
				// A validated provider record counts on its own; otherwise both levels must be
				// validated.
				if (this.ProviderPerson != null)
				{
					if (this.ProviderPerson.IDValidated)
						return true;
				}
				return (IDLevel1Validated && IDLevel2Validated);
			}
		}

		public int ValidatedIDHash
		{
			get
			{
				if (string.IsNullOrEmpty(this.IdentityVerification))
                    return 0;

                // Fields are joined without separators and lower-cased, so "Ann"+"Lee" and
                // "An"+"nLee" hash alike. Any non-empty result is hashed; nothing verified returns
                // 0.
                string IDString = GetIDElement("FirstName") + GetIDElement("LastName") + GetIDElement("NPINum") + GetIDElement("DEANum");
                IDString = IDString.ToLower();

                if (string.IsNullOrEmpty(IDString))
                    return 0;

                return GetMD5Hash(IDString);
            }
		}
		#endregion

		#region FindToolTip

		public string FindToolTip
		{
			get
			{
				System.Text.StringBuilder findTooltip = new System.Text.StringBuilder();

				if (Phone1.IsComplete)
				{
					// A line break is added only between entries, so the tooltip never starts or
					// ends with one.
					if (findTooltip.Length > 0)
						findTooltip.AppendLine();
					if (Phone1.PhoneTypeUid != Guid.Empty)
						findTooltip.Append(Phone1.PhoneType).Append(": ");

					findTooltip.Append(Phone1.PhoneNumber);
				}
				if (Phone2.IsComplete)
				{
					if (findTooltip.Length > 0)
						findTooltip.AppendLine();
					if (Phone2.PhoneTypeUid != Guid.Empty)
						findTooltip.Append(Phone2.PhoneType).Append(": ");

					findTooltip.Append(Phone2.PhoneNumber);
				}

				if (Phone3.IsComplete)
				{
					if (findTooltip.Length > 0)
						findTooltip.AppendLine();
					if (Phone3.PhoneTypeUid != Guid.Empty)
						findTooltip.Append(Phone3.PhoneType).Append(": ");

					findTooltip.Append(Phone3.PhoneNumber);
				}

				if (Phone4.IsComplete)
				{
					if (findTooltip.Length > 0)
						findTooltip.AppendLine();
					if (Phone4.PhoneTypeUid != Guid.Empty)
						findTooltip.Append(Phone4.PhoneType).Append(": ");

					findTooltip.Append(Phone4.PhoneNumber);
				}

				if (!this.IsDBNullValue("Birthdate"))
				{
					if (findTooltip.Length > 0)
						findTooltip.AppendLine();

					findTooltip.AppendFormat("Birthdate: {0}", this.Birthdate.ToShortDateString());
				}

				return findTooltip.ToString();
			}
		}

		#endregion

		#endregion // End Properties


		#region Methods

		#region SetAddressWithHistory

		public AddressHistory SetAddress1_WithHistory(Interfaces.IAddress address1, string notes)
		{
			// Stays MinValue when there is no history, so the new entry then starts at
			// DateTime.MinValue.
			DateTime maxdate = DateTime.MinValue;
			AddressHistoryRelation addressHistoryRelation = this.AddressHistoryPerson;
			foreach (AddressHistory ah in addressHistoryRelation)
			{
				// Any entry still open is closed now before the new one is added.
				if (ah.IsDBNullValue("EndDateTime"))
					ah.EndDateTime = DateTime.Now;
				if (maxdate < ah.EndDateTime)
					maxdate = ah.EndDateTime;
			}
			AddressHistory newAddressHistory = (new AddressHistoryFactory(this.context)).CreateObject();

			newAddressHistory.PersonUid = this.PersonUid;
			// The history entry holds the current address before it is overwritten below; moving
			// this after the copy would record the new address.
			newAddressHistory.Address1 = this.Address1;
			newAddressHistory.StartDateTime = DateTime.Now;

			newAddressHistory.AddressTypeUid = SystemGuid.AddressType_Home;
			// This replaces the earlier start, so the entry runs from the latest previous end up
			// to now.
			newAddressHistory.StartDateTime = maxdate;
			newAddressHistory.EndDateTime = DateTime.Now;
			if (notes != null)
				newAddressHistory.Notes = notes;

			//
			// Set the parameters of the current address
			//
			Address1.Address1 = address1.Address1;
			Address1.Address2 = address1.Address2;
			Address1.City = address1.City;
			Address1.State = address1.State;
			Address1.Zip = address1.Zip;
			Address1.Country = address1.Country;
			// The new entry is created in this person's context; saving is left to the caller.
			return newAddressHistory;
		}
		#endregion

		#endregion // End Methods
	}
}
