using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Linq;
using System.Xml.Serialization;

namespace JallaRex
{
	/// <summary>Report Information for each DeviceReport (not specific to any particular devices)</summary>
	public class DeviceReportInfo
	{
		private string _discreteData;
		private Dictionary<string, DiscreteDatum> _discreteDataDict;

		public string ReportId { get; set; }
		public string PatientId { get; set; }
		public Guid DeviceId { get; set; }
		public string ReportType { get; set; }
		public DateTime? CreateDate { get; set; }
		public string ReferredBy { get; set; }
		public string RequestedBy { get; set; }
		public string SupervisedBy { get; set; }
		public string Technician { get; set; }
		public string ReviewedBy { get; set; }
		public DateTime? ReviewDate { get; set; }
		public bool? Archived { get; set; } // each device plugin can mark reports as archived
		public DateTime? UploadDate { get; set; }
		public DateTime? SignOffDate { get; set; }
		public string SignOffBy { get; set; }

		/// <summary>Tells whether or not the report has been reviewed and signed off</summary>
		public bool IsSigned { get { return SignOffDate != null && SignOffDate != DateTime.MinValue; } }

		/// <summary>Tells whether or not the report has been reviewed</summary>
		public bool IsReviewed { get { return ReviewDate != null && ReviewDate != DateTime.MinValue; } }

		/// <summary>Tells whether or not the report has been reviewed or signed off</summary>
		public bool IsSignedOrReviewed => IsSigned || IsReviewed;

		public bool IsReviewedButNotSigned
		{
			get { return IsReviewed && !this.IsSigned; }
		}

		/// <summary>Discrete report text synopsis</summary>
		public string Synopsis
		{
			get
			{
				DiscreteDatum dd;
				// This is only available after DiscreteData has been assigned, because the
				// dictionary is filled from that XML.
				if (null != _discreteDataDict && _discreteDataDict.TryGetValue("Synopsis", out dd))
					return dd.Value;

				return null;
			}
		}

		/// <summary>Raw Discrete Data XML</summary>
		public string DiscreteData
		{
			get { return _discreteData; }
			set
			{
				_discreteData = value;

				// parse from XML into the Discrete Datum Dictionary as well
				_discreteDataDict = _discreteData != null ? DiscreteDatum.ParseDiscreteDataXML(_discreteData) : null;
			}
		}

		public string Version { get; set; }
	}

	/// <summary>DiscreteDatum</summary>
	[Serializable]
	public partial class DiscreteDatum
	{
		/// <summary>
		/// Full Name of this Datum.
		/// When serializing all the attributes in a DeviceReport (DeviceReport.DiscreteData XML field),
		///   if this is not provided in the DeviceReport attribute, the property name will be used.
		/// </summary>
		public string Name { get; set; }

		public string Description { get; set; }

		/// <summary>
		/// Short Name of this Datum.  Usually it is the same as the property name.
		/// When serializing all the attributes in a DeviceReport (DeviceReport.DiscreteData XML field),
		///   if this is not provided in the DeviceReport attribute, the property name will be used.
		/// </summary>
		public string Code { get; set; }

		/// <summary>How data is collected</summary>
		public DatumAcquireMethod AcquireMethod { get; set; }

		/// <summary>task-REQ-SYNOPSIS-4.9.9: NULL means not to be included, else ORDER to be displayed.</summary>
		public Int16? SynopsisOrder { get; set; }
		public bool InSynopsis
		{
			get { return this.SynopsisOrder != null; }
			// Setting true places the datum at order 0, and setting false removes it from the
			// synopsis.
			set { this.SynopsisOrder = (value ? (Int16?)0 : null); }
		}

		/// <summary>Value of this Datum as a string</summary>
		[DefaultValue(null)]
		public string Value { get; set; }

		public DiscreteDatum(IsDiscreteData dd, string value)
		{
			Name = dd.Name;
			Code = dd.Code;
			Description = dd.Description;
			AcquireMethod = dd.AcquireMethod;
			SynopsisOrder = dd.SynopsisOrder;
			Value = value;
		}

		public DiscreteDatum()
		{
			// Empty strings, not nulls, are the defaults, so XML written from a default datum has
			// empty attributes.
			Name = "";
			Code = "";
			Description = "";
			AcquireMethod = DatumAcquireMethod.Unknown;
			SynopsisOrder = null;
		}
	}

	/// <summary>IsDiscreteData</summary>
	/// <remarks>Attribute to indicate device report properties that represent the discrete measurement data came from the device.</remarks>
	[Serializable()]
	public class IsDiscreteData : Attribute
	{
		/// <summary>Name of data is user inferred</summary>
		public string Name;

		/// <summary>
		/// Code is expected to be a unique code to identify what the data is for.
		/// </summary>
		public string Code;

		/// <summary>A longer description beyond the Name</summary>
		public string Description;

		/// <summary>How data is collected</summary>
		public DatumAcquireMethod AcquireMethod;

		/// <summary>task-REQ-SYNOPSIS-4.9.9: NULL means not to be included, else ORDER to be displayed.</summary>
		public Int16? SynopsisOrder;
	}

}
