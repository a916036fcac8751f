/*
 * Contracts for add-ins hosted by the client. IAddIn is disposable and is initialized with a
 * ListAddIn record and an owning window. Patient, appointment and visit add-ins stack on it, each
 * exposing the object of its level as a settable property. Contracts for attachments, vitals,
 * order authorization, services and sliders build on the visit level. Card readers, the note
 * processor manager and chart documents do not derive from IAddIn.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.Interfaces
{
	public interface IAddIn : IDisposable
	{
		/// <summary>
		/// The parent window arrives as IWin32Window, so any WinForms Control or Form can be
		/// passed.
		/// </summary>
		void Init(ListAddIn addIn, IWin32Window parent);
	}

	#region IAddInAppointment
	/// <summary>
	/// The base list repeats interfaces already inherited through IAddInPatient. C# accepts this,
	/// and it adds nothing beyond IAddInPatient alone.
	/// </summary>
	public interface IAddInAppointment : IAddInPatient, IAddIn, IDisposable
	{
		Appointment Appointment { get; set; }
	}
	
	public interface IAddInAppointmentTypeFilter : IAddInAppointment, IAddInPatient, IAddIn, IDisposable
	{
		string[] AppointmentTypeIDs{get;}
	}
	#endregion

	#region IAddInVisit

	public interface IAddInVisit : IAddInAppointment, IAddInPatient, IAddIn, IDisposable
	{
		Visit Visit { get; set; }
	}

	/// <summary>
	/// Success is getter-only, so a caller can read the outcome but not set it.
	/// </summary>
	public interface IAddInOrderAuthorization : IAddInVisit, IAddInAppointment, IAddInPatient, IAddIn, IDisposable
	{
		bool Success { get; }
	}

	public interface IAddInSOSP : IAddInVisit, IAddInAppointment, IAddInPatient, IAddIn, IDisposable
	{
		string[] ServicesPerformed { get; }
		string[] ServicesOrdered { get; }
	}
	#endregion
	
	#region IAddInForm

	public interface IAddInForm : IAddInPatient, IAddIn, IDisposable
	{
		/// <summary>
		/// Show takes the type Uid of an add-in, and Modal is getter-only.
		/// </summary>
		void Show(Guid fromAddInTypeUid);
        bool Modal { get; }
	}
	#endregion

	#region IAddInCardReader
	/// <summary>
	/// Card readers are only IDisposable, so they get no Init with a ListAddIn and window. readCard
	/// returns just a bool, and the card data is exposed only through read-only string properties.
	/// </summary>
	public interface IAddInCardReader : IDisposable
	{
		bool readCard(string result, object o);
		void reset();
		string AccountNo { get; }
		bool Done { get; }
		string ExpirationDate { get; }
		string ExpirationMonth { get; }
		string ExpirationYear { get; }
		string FirstName { get;}
		string LastName { get; }
		string Track1 { get; }
		string Track2 { get; }
	}
	#endregion

	#region IAddInPatient
	/// <summary>
	/// Root of the patient, appointment and visit chain, and every contract in that chain carries a
	/// settable Patient through it.
	/// </summary>
	public interface IAddInPatient : IAddIn, IDisposable
	{
		Patient Patient { get; set; }	
	}
	#endregion

	#region IAddInAttachment
	public interface IAddInAttachment : IAddInVisit, IAddInAppointment, IAddInPatient, IAddIn, IDisposable
	{
		/// <summary>
		/// attachmentInfos, includeInSummary and structuredData come back as out values.
		/// attachmentTypeUid is ref, so the caller's value goes in and may be replaced on return.
		/// </summary>
		bool Import(
			out IAddIn_AttachmentInfo[] attachmentInfos,
			ref System.Guid attachmentTypeUid,
			out bool includeInSummary,
			out Dictionary<string, object> structuredData);
		/// <summary>
		/// The info struct is passed by ref, so changes made during Display reach the caller's
		/// copy. modified is reported through out.
		/// </summary>
		void Display(ref IAddIn_AttachmentInfo attachmentInfo, bool readOnly, out bool modified);
	}

	/// <summary>
	/// A serializable value type with public fields. Assigning it copies the fields, but the byte
	/// arrays inside remain shared references. Date is nullable, so it may have no value.
	/// </summary>
	[Serializable]
	public struct IAddIn_AttachmentInfo
	{
		public string filename;
		public System.DateTime? Date;
		public string contentType;
		public byte[] buffer;
		public System.Guid graphicNoteUid;
		public string thumbnailContentType;
		public byte[] thumbnailBuffer;
		public System.Guid consentFormUid;
		public byte[] consentFormHash;
		public string consentFormSignature;
		public byte[] consentFormSignatureHash;
		public bool generateOnly;
		public string zipFileName;
		public string zipPassword;
		public System.Guid attachmentUid;
		public string DiscreteData;
	}
	#endregion

	public interface IAddInVitals : IAddInVisit, IAddInAppointment, IAddInPatient, IAddIn, IDisposable
	{
		/// <summary>
		/// Vital data comes back through the out parameter, and the bool is the call's result.
		/// </summary>
		bool Import(out VitalInfo vitalInfo);
	}

	/// <summary>
	/// Takes a settable Superbill. ProcessCharges receives a flag to suppress messages and a
	/// WorkflowLog, and returns a bool.
	/// </summary>
	public interface IAddInSuperbillChargeProcessor : IAddIn, IDisposable
	{
		Superbill Superbill { get; set; }
		bool ProcessCharges(
			 bool supressMessages,
			 cyviRix.Framework.Reporting.WorkflowLog workflowLog
		);
	}

	#region IAddInNoteProcessorManager
	public interface IAddInNoteProcessorManager
	{
		/// <summary>
		/// Overloads accept either one Guid key or any sequence of keys.
		/// </summary>
		void Process(Guid key);
		void Process(IEnumerable<Guid> keys);
        bool Disabled { get; set; }
	}

    #region IAddInConfiguration
    /// <summary>
    /// Holds configuration as a settable string and shows a dialog under an owner window, returning
    /// a WinForms DialogResult.
    /// </summary>
    public interface IAddInConfiguration : IDisposable, IAddIn
    {
        string ConfigurationData { get; set; }

		DialogResult ShowDialog(IWin32Window owner);
	}
	#endregion

    #region IAddInChartDocument
    /// <summary>
    /// Write-only property: SelectedSections can be assigned but not read back through this
    /// interface.
    /// </summary>
    public interface IAddInChartDocument
	{
		string SelectedSections { set; }
	}
	#endregion
	#endregion

	#region IAddInSignatureCapture
	/// <summary>
	/// InitializePad takes a type and a title and returns a bool. SignatureAccepted returns a
	/// DialogResult. GetSignature returns a System.Drawing.Bitmap, which implements IDisposable.
	/// </summary>
	public interface IAddInSignatureCapture : IAddIn, IDisposable
	{
		bool InitializePad(String type, string title);
		DialogResult SignatureAccepted();
		System.Drawing.Bitmap GetSignature();
		void HidePermanentSignature();
		bool IsPermanentSignature { get; set; }
	}
	#endregion

	#region IAddInSlider
	public interface IAddInSlider : IAddInVisit, IAddInAppointment, IAddInPatient, IAddIn, IDisposable
	{
		/// <summary>
		/// Getter-only HTML string on a visit-level add-in.
		/// </summary>
		string Html { get; }
	}
	#endregion
}
