/*
 * Shows an SMS or non-SMS icon beside a phone entry, depending on whether the selected phone type
 * is text-enabled by default. It also offers static queries that find phone types and SMS-enabled
 * phone number records through an ObjectContext. ControlPhoneSms adds the icon when it is built,
 * lays out the number box, type selector and icon on LoadData, and then recomputes the icon
 * whenever the type selection changes or focus leaves the number box. RefreshData turns the
 * selected ListPhoneType into a three-state value and hands it to the static RefreshUserInterface,
 * which loads the matching image through a callback. PhoneSmsEnabledExtensions narrows a person's
 * four phone slots to those whose type is SMS-enabled by default.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using BusinessObject;
	using Neo.Core;
	using Neo.Core.Qualifiers;
	using Neo.Framework;
	using System.Drawing;
	using System.Windows.Forms;
	using cyviRix.Framework.Util;
	using cyviRix.Prm.Client.UI.BaseControls;

	/// <summary>
	/// Three-state result of reading a phone type: Undefined when no ListPhoneType is selected,
	/// otherwise whether that type is text-enabled by default.
	/// </summary>
	public enum PhoneTypeSmsEnabledEnum
	{
		Undefined = 0,
		NonSms = 1,
		Sms = 2
	}

	public class ControlPhoneSms : ControlPhone
	{
		private PrmPictureBox picSms;

		#region ImageNames
		public const string ImageName_Sms = "cyviRix.Prm.Client.Data.Images.phone-txt-lg.png";
		public const string ImageName_NonSms = "cyviRix.Prm.Client.Data.Images.phone-notxt-lg.png";
		#endregion

		public ControlPhoneSms()
		{
			AddPictureBoxForSms();
		}

		/// <summary>
		/// Creates the icon with the SMS image, sized to a 50-pixel strip at the right edge of the
		/// current width; Setup later moves it into a 30-pixel strip.
		/// </summary>
		private void AddPictureBoxForSms()
		{
			picSms = new PrmPictureBox()
			{
				Image = (Image)ResourceLoader.GetEmbeddedResourceImage(ImageName_Sms, "cyviRix.Prm.Client.Data", false),
				Location = new Point(Width - 50, 0),
				Size = new Size(50, Height),
				SizeMode = PictureBoxSizeMode.Zoom
			};
			// Suspend the Layout while where are still doing stuff.
			((System.ComponentModel.ISupportInitialize)(this.picSms)).BeginInit();
			SuspendLayout();
			this.Controls.Add(this.picSms);
			// Resume the layout to repaint the control
			((System.ComponentModel.ISupportInitialize)(this.picSms)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}


		//*****************************************************
		// Method:	LoadData()
		// Purpose:	Load data from Phone object to UI
		// Calling: Form
		//*****************************************************
		public override void LoadData()
		{
			base.LoadData();
			// Setup runs after base.LoadData, and RefreshData then sets the icon for whatever type
			// the selector holds after loading.
			Setup();
			RefreshData();
		}

		/// <summary>
		/// Lays the controls out from right to left. With Width 300, the icon spans x 270–300, the
		/// type selector 210–270, and the phone text box fills 0–210.
		/// </summary>
		private void Setup()
		{
			//*****************************************************
			picSms.Location = new Point(Width - 30, 0);
			picSms.Size = new Size(30, Height);
			//*****************************************************
			findTextControl.Location = new Point(picSms.Location.X - 60, 0);
			findTextControl.Size = new Size(60, Height);
			// listen for selection changed
			findTextControl.SelectionChanged += new EventHandler(PhoneType_SelectionChanged);
			//*****************************************************
			textPhone.Location = new Point(0, 0);
			textPhone.Size = new Size(findTextControl.Location.X, Height);
			// listen for leave event
			textPhone.Leave += new EventHandler(PhoneNumber_Leave);
		}

		private void PhoneType_SelectionChanged(object sender, EventArgs e)
		{
			RefreshData();
		}

		private void PhoneNumber_Leave(object sender, EventArgs e)
		{
			RefreshData();
		}

		private void RefreshData()
		{
			// A missing selection and an entity that is not a ListPhoneType both give Undefined,
			// which clears the icon.
			var phoneType = findTextControl.SelectedEntityObject as ListPhoneType;
			if (phoneType != null)
			{
				_phoneTypeSmsEnabled = phoneType.SmsEnabledDefault ? PhoneTypeSmsEnabledEnum.Sms : PhoneTypeSmsEnabledEnum.NonSms;
			}
			else
			{
				_phoneTypeSmsEnabled = PhoneTypeSmsEnabledEnum.Undefined;
			}

			// The callback wraps GetEmbeddedResourceImage, so a failed image load leaves a null
			// image instead of throwing.
			RefreshUserInterface(picSms, _phoneTypeSmsEnabled, p => GetEmbeddedResourceImage(p));
		}


		//*****************************************************
		// Helper methods
		//*****************************************************
		private PhoneTypeSmsEnabledEnum _phoneTypeSmsEnabled;

		//*****************************************************
		// Method:	GetPhoneTypeList()
		// Purpose:	Used to obtain the phone types for a list of phone type ids.
		// Calling: GetSmsEnabledPhones()
		//*****************************************************
		public static IList<ListPhoneType> GetPhoneTypeList(ObjectContext objectContext, IEnumerable<Guid> phoneTypeUidList)
		{
			// Builds one IN-condition query on PhoneTypeUid from the given ids and returns every
			// matching ListPhoneType as a list. The ids are copied into a List before they are
			// passed to AppendInCondition.
			var fetchSpecification = new FetchSpecification();
			var dynamicQualifier = new DynamicQualifier();

			var phoneTypeUidObjectList = new List<Guid>();
			foreach (var phoneTypeUid in phoneTypeUidList)
			{
				phoneTypeUidObjectList.Add(phoneTypeUid);
			}

			dynamicQualifier.AppendInCondition("PhoneTypeUid", phoneTypeUidObjectList);

			fetchSpecification.Qualifier = dynamicQualifier.Qualifer;

			var factory = new ListPhoneTypeFactory(objectContext);
			var list = factory.Find(fetchSpecification).ToList();

			return list;
		}

		//*****************************************************
		// Method:	GetSmsEnabledPhoneNumberList()
		// Purpose:	Used to obtain the sms enabled phone numbers for a list of phone numbers.
		// Calling: GetSmsEnabledPhoneNumber()
		//*****************************************************
		public static IList<SmsEnabledPhoneNumber> GetSmsEnabledPhoneNumberList(ObjectContext objectContext, IEnumerable<string> phoneNumberStringList)
		{
			// Follows the same IN-query pattern as GetPhoneTypeList, but matches the PhoneNumber
			// column of SmsEnabledPhoneNumber records against the given strings.
			var fetchSpecification = new FetchSpecification();
			var dynamicQualifier = new DynamicQualifier();

			var phoneNumberObjectList = new List<string>();
			foreach (var phoneNumberString in phoneNumberStringList)
			{
				phoneNumberObjectList.Add(phoneNumberString);
			}

			dynamicQualifier.AppendInCondition("PhoneNumber", phoneNumberObjectList);

			fetchSpecification.Qualifier = dynamicQualifier.Qualifer;

			var factory = new SmsEnabledPhoneNumberFactory(objectContext);
			var list = factory.Find(fetchSpecification).ToList();

			return list;
		}


		//*****************************************************
		// Method:	GetSmsEnabledPhoneNumber()
		// Purpose:	Used to obtain the sms enabled phone number for a phone number.
		//*****************************************************
		public static SmsEnabledPhoneNumber GetSmsEnabledPhoneNumber(ObjectContext objectContext, string phoneNumberString)
		{
			// Wraps the single number in a one-element list. It returns null when no record
			// matches and the first record when several do.
			var result = GetSmsEnabledPhoneNumberList(objectContext, new List<string>() { phoneNumberString }).FirstOrDefault();
			return result;
		}


		
		/// <summary>
		/// Static, so it can update any picture box. Undefined clears the image, Sms shows the text
		/// icon, and NonSms shows the no-text icon, with the bitmap produced by the supplied
		/// loader.
		/// </summary>
		public static void RefreshUserInterface(PrmPictureBox prmPictureBox, PhoneTypeSmsEnabledEnum phoneTypeSmsEnabled, Func<string, Bitmap> getEmbeddedResourceImage)
		{
			if (phoneTypeSmsEnabled == PhoneTypeSmsEnabledEnum.Undefined)
			{
				prmPictureBox.Image = null;
				return;
			}

			var embeddedResourceImageName = phoneTypeSmsEnabled == PhoneTypeSmsEnabledEnum.Sms ? ImageName_Sms : ImageName_NonSms;
			var embeddedResourceImage = getEmbeddedResourceImage.Invoke(embeddedResourceImageName);

			prmPictureBox.Image = embeddedResourceImage;
		}

		/// <summary>
		/// try to get embedded resources image, and in case of problems return null.
		/// </summary>
		/// <param name="imageName"></param>
		/// <returns></returns>
		public static Bitmap GetEmbeddedResourceImage(string imageName)
		{
			try
			{
				// Any exception from loading the resource is caught and turned into null, so a
				// missing image gives an empty picture box instead of stopping the refresh.
				return ResourceLoader.GetEmbeddedResourceImage(imageName, "cyviRix.Prm.Client.Data", false);
			}
			catch 
			{
				return null;
			}
		}
	}


	public static class PhoneSmsEnabledExtensions
	{
		/// <summary>
		/// Reduces the result of GetSmsEnabledPhones to its number strings, kept in slot order.
		/// </summary>
		public static IList<string> GetSmsEnabledPhoneNumbers(this Person person)
		{
			var list = person.GetSmsEnabledPhones().Select(item => item.PhoneNumber).ToList();
			return list;
		}

		public static IList<Phone> GetSmsEnabledPhones(this Person person)
		{
			var smsEnabledPhoneList = new List<Phone>();

			var phoneList = new List<Phone>();
			// Slots with a null or empty number are left out, so they never reach the type query
			// or the result.
			if (!string.IsNullOrEmpty(person.Phone1.PhoneNumber))
			{
				phoneList.Add(person.Phone1);
			}
			if (!string.IsNullOrEmpty(person.Phone2.PhoneNumber))
			{
				phoneList.Add(person.Phone2);
			}
			if (!string.IsNullOrEmpty(person.Phone3.PhoneNumber))
			{
				phoneList.Add(person.Phone3);
			}
			if (!string.IsNullOrEmpty(person.Phone4.PhoneNumber))
			{
				phoneList.Add(person.Phone4);
			}

			// Fetches the types of all kept phones in one query and keeps those with
			// SmsEnabledDefault set. For example, if Phone1's type has SmsEnabledDefault true and
			// Phone3's type has false, only Phone1 is returned.
			var plhoneTypeSmsEnabledList = ControlPhoneSms.GetPhoneTypeList(person.Context, phoneList.Select(item => item.PhoneTypeUid))
				.Where(item => item.SmsEnabledDefault);

			foreach (var phone in phoneList)
			{
				// Matching is by PhoneTypeUid, so every phone that shares an enabled type is
				// included.
				if (plhoneTypeSmsEnabledList.Select(item => item.PhoneTypeUid).Contains(phone.PhoneTypeUid))
				{
					smsEnabledPhoneList.Add(phone);
				}
			}

			return smsEnabledPhoneList;
		}
	}
}
