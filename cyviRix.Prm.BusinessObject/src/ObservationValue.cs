/*
 * Wraps one observation result row and stores its value twice: as a plain text copy, and in the
 * typed column chosen by the linked observation item's data type. SetValue writes both copies, and
 * GetValue reads the typed column back and converts it to the caller's type. Static helpers
 * translate result status ids to and from display labels, and abnormal flag codes to
 * AbnormalFlagEnum. TestAgainstRange sends vitals to an age- and gender-matched VitalMinMax check
 * and sends all other results to a numeric check against text min/max bounds. Other members find
 * the patient's latest value for the same item through a stored procedure, and format the value as
 * strings for display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Framework.NeoWrapper;
using Neo.Database;

namespace cyviRix.Prm.BusinessObject
{
	public class ObservationValue: ObservationValueBase
	{
		/// <summary>
		/// Status ids are stored in the table as short values; GetResultStatusID_string and
		/// GetResultStatusID_Int16 translate between these ids and their labels.
		/// </summary>
		public const short RESULTSTATUSID_CANCELLED = -1;			//CheckUnauthirisedResultAndUpdateObservationOrderStatus
		public const short RESULTSTATUSID_UNKNOWN = 0;				//Not used (legacy)
		public const short RESULTSTATUSID_ORDERED = 1;				//The test has been ordered.
		public const short RESULTSTATUSID_PENDING = 2;				//The test is in progress
		public const short RESULTSTATUSID_PENDING_COLLECTED = 3;	//Specimen Collection Pending
		public const short RESULTSTATUSID_PENDING_RECEIVED = 4;		//Specimen Received Pending
		public const short RESULTSTATUSID_PENDING_PERFORMED = 5;
		//Test is being performed in lab (e.g. cell cultures where they've calculcated/ loosly RESULTED i.e. More than Pending - but not yet RESULT i.e.7)
		public const short RESULTSTATUSID_PENDING_RESULTED = 6;
		public const short RESULTSTATUSID_RESULTED = 7;				//The test has produced its results
		public const short RESULTSTATUSID_REVIEWED = 8;				//Higher level than resulted and not yet approved
		public const short RESULTSTATUSID_APPROVED = 9;				//The result has been approved
		public const short RESULTSTATUSID_TOBEDETERMINED = 10;		//The results have to be determined by a lookup (gender sensitive)

		/// <summary>
		/// Builds the entity over an existing DataRow owned by the given context, and sets no
		/// column.
		/// </summary>
		public ObservationValue( DataRow aRow, ObjectContext aContext):
			base(aRow, aContext)
		{
		}

		/// <summary>
		/// Classification that GetAbnormalFlag returns for a result's flag code.
		/// </summary>
		public enum AbnormalFlagEnum
		{
			Undefined,
			Normal,
			Abnormal,
			Low,
			High,
			Alert,
			Critical
		}

		/// <summary>
		/// Null gives Undefined. Any other code is trimmed and upper-cased before matching, so " h
		/// " gives High and "ll" gives Low. Doubled codes collapse onto the single-letter level, so
		/// LL and L both give Low. Any unlisted code falls through to Abnormal, which means only
		/// null can produce Undefined.
		/// </summary>
		public static AbnormalFlagEnum GetAbnormalFlag(string abnormalFlagCode)
		{
			if (abnormalFlagCode == null)
			{
				return AbnormalFlagEnum.Undefined;
			}

			switch (abnormalFlagCode.Trim().ToUpper())
			{
				case "N":
				// A blank or whitespace-only code trims to empty and counts as Normal.
				case "":
					return AbnormalFlagEnum.Normal;
				case "LL":
				case "L":
					return AbnormalFlagEnum.Low;
				case "HH":
				case "H":
					return AbnormalFlagEnum.High;
				case "AL":		// Abnormaly low
				case "AA":		// very abnormal (sic)
				case "AB":		// abnormal
				case "A":		// abnormal
				case "C":
					return AbnormalFlagEnum.Abnormal;
				// Unknown codes count as abnormal rather than normal, so "X" gives Abnormal.
				default:
					return AbnormalFlagEnum.Abnormal;
			}
		}

		/// <summary>
		/// Converts the ResultStatusID from the table (int) into a string value
		/// </summary>
		/// <param name="ResultStatusID"></param>
		/// <returns></returns>
		public static string GetResultStatusID_string(Int16? ResultStatusID)
		{
			// Null maps to an empty string, and each known id maps to a fixed label. Any other id,
			// including RESULTSTATUSID_UNKNOWN (0), falls through to the empty string at the end.
			if (ResultStatusID == null)
				return string.Empty;
			else
				if (ResultStatusID == RESULTSTATUSID_CANCELLED) return "Cancelled";
				else
				if (ResultStatusID == RESULTSTATUSID_ORDERED) return "Ordered";
				else
				if (ResultStatusID == RESULTSTATUSID_PENDING) return "Pending";
				else
				if (ResultStatusID == RESULTSTATUSID_PENDING_COLLECTED) return "Collected";
				else
				if (ResultStatusID == RESULTSTATUSID_PENDING_RECEIVED) return "Received";
				else
				if (ResultStatusID == RESULTSTATUSID_PENDING_PERFORMED) return "Performed";
				else
				//Test is being performed in lab (e.g. cell cultures where they've calculcated/ loosly RESULTED i.e. More than Pending - but not yet RESULT i.e.7)
				if (ResultStatusID == RESULTSTATUSID_PENDING_RESULTED) return "Pending/Resulted";
				else
				if (ResultStatusID == RESULTSTATUSID_RESULTED) return "Resulted";
				else
				if (ResultStatusID == RESULTSTATUSID_REVIEWED) return "Reviewed";
				else
				if (ResultStatusID == RESULTSTATUSID_APPROVED) return "Approved";
				else
				if (ResultStatusID == RESULTSTATUSID_TOBEDETERMINED) return "To Be Determined";
			return string.Empty;
		}
		
		/// <summary>
		/// Converts the ResultStatusID to the Int16 value from the table
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public Int16? GetResultStatusID_Int16(string str)
		{
			// Inverse of GetResultStatusID_string. Matching is exact and case-sensitive, so
			// "approved" gives null. Null, empty or unknown labels also give null, and no label
			// maps back to RESULTSTATUSID_UNKNOWN.
			if (string.IsNullOrEmpty(str))
				return null;
			else
				if (str == "Cancelled") return RESULTSTATUSID_CANCELLED;
				else
				if (str == "Ordered") return RESULTSTATUSID_ORDERED;
				else
				if (str == "Pending") return RESULTSTATUSID_PENDING;
				else
				if (str == "Collected") return RESULTSTATUSID_PENDING_COLLECTED;
				else
				if (str == "Received") return RESULTSTATUSID_PENDING_RECEIVED;
				else
				if (str == "Performed") return RESULTSTATUSID_PENDING_PERFORMED;
				else
				//Test is being performed in lab (e.g. cell cultures where they've calculcated/ loosly RESULTED i.e. More than Pending - but not yet RESULT i.e.7)
				if (str == "Pending/Resulted") return RESULTSTATUSID_PENDING_RESULTED;
				else
				if (str == "Resulted") return RESULTSTATUSID_RESULTED;
				else
				if (str == "Reviewed") return RESULTSTATUSID_REVIEWED;
				else
				if (str == "Approved") return RESULTSTATUSID_APPROVED;
				else
				if (str == "To Be Determined") return RESULTSTATUSID_TOBEDETERMINED;
			return null;
		}

		public void SetValue(object value)
		{
			// Null, DBNull and the empty string all count as no value, while a non-string value
			// such as 0 is kept.
			bool setValueNull = value == null || (Object)value == DBNull.Value;
			if (value is string && !setValueNull)
			{
				setValueNull = string.IsNullOrEmpty((string)value);
			}
			// The text column receives the value's ToString form whatever the item's data type, so
			// it is filled even when no typed column applies.
			this.ObservationValue = setValueNull ? null : value.ToString();
			// When the item has no data type, only the text copy is stored, and GetValue then
			// reads that text column back.
			if (ObservationItem.DataTypeIDNull == null)
			{
				return;
			}
			// Only the typed column selected by the item's data type is written, and the other
			// typed columns keep their current contents. Each conversion goes through
			// ObjectHelper.ConvertType from the original value, not from the text copy.
			if (ObservationItem.DataTypeID == ListObservationItem.DataTypeIDs.DateTimeValue)
			{
				if (setValueNull)
				{
					DateTimeValueNull = null;
				}
				else
				{
					DateTimeValue = Neo.Core.Util.ObjectHelper.ConvertType<DateTime>(value);
				}
			}
			else if (ObservationItem.DataTypeID == ListObservationItem.DataTypeIDs.FloatValue)
			{
				if (setValueNull)
				{
					FloatValueNull = null;
				}
				else
				{
					FloatValue = Neo.Core.Util.ObjectHelper.ConvertType<float>(value);
				}
			}
			else if (ObservationItem.DataTypeID == ListObservationItem.DataTypeIDs.IntegerValue)
			{
				if (setValueNull)
				{
					IntegerValueNull = null;
				}
				else
				{
					IntegerValue = Neo.Core.Util.ObjectHelper.ConvertType<int>(value);
				}
			}
			else if (ObservationItem.DataTypeID == ListObservationItem.DataTypeIDs.MetricValue)
			{
				// Metric values go into MetricValue1 as decimal; this method does not touch
				// MetricValue2.
				if (setValueNull)
				{
					this.MetricValue1Null = null;
				}
				else
				{
					MetricValue1 = Neo.Core.Util.ObjectHelper.ConvertType<decimal>(value);
				}
			}
			else if (ObservationItem.DataTypeID == ListObservationItem.DataTypeIDs.StringValue)
			{
				if (setValueNull)
				{
					StringValue = null;
				}
				else
				{
					StringValue = value.ToString();
				}
			}
		}

		/// <summary>
		/// Mirrors SetValue by reading the typed column that matches the item's data type. It uses
		/// the nullable accessors, so an unset column is converted from null. With no data type it
		/// converts the text column, and a data type outside the five handled cases returns
		/// default(T).
		/// </summary>
		public T GetValue<T>()
		{
			if (ObservationItem.DataTypeIDNull == null)
			{
				return Neo.Core.Util.ObjectHelper.ConvertType<T>(ObservationValue);	
			}
			if (ObservationItem.DataTypeID == ListObservationItem.DataTypeIDs.DateTimeValue)
			{
				return Neo.Core.Util.ObjectHelper.ConvertType<T>(DateTimeValueNull);
			}

			if (ObservationItem.DataTypeID == ListObservationItem.DataTypeIDs.FloatValue)
			{
				return Neo.Core.Util.ObjectHelper.ConvertType<T>(FloatValueNull);
			}
		
			if (ObservationItem.DataTypeID == ListObservationItem.DataTypeIDs.IntegerValue)
			{
				return Neo.Core.Util.ObjectHelper.ConvertType<T>(IntegerValueNull);
			}
		
			if (ObservationItem.DataTypeID == ListObservationItem.DataTypeIDs.MetricValue)
			{
				return Neo.Core.Util.ObjectHelper.ConvertType<T>(MetricValue1Null);
			}
		
			if (ObservationItem.DataTypeID == ListObservationItem.DataTypeIDs.StringValue)
			{
				return Neo.Core.Util.ObjectHelper.ConvertType<T>(StringValue);
			}
			return default(T);
		}

		#region Methods
		#endregion

		#region Properties
		#endregion

		#region EntityActions
		#endregion

		#region Actions
        #endregion
        #region Generated Code
        
				/// <summary>
				/// Prefers the display order of this item's link within its observation, found by
				/// ObservationItemUid, over the row's own column. The row value is used when the
				/// observation or its link collection is absent, or when no link matches.
				/// </summary>
				public override int DisplayOrder
				{
					get
					{
						if (ObservationOrder.Observation != null && ObservationOrder.Observation.RelObservationObservationItemObservation != null)
						{
							RelObservationObservationItem observationItemLink = ObservationOrder.Observation.RelObservationObservationItemObservation.FindFirst(
								"ObservationItemUid = {0}", ObservationItemUid);
							return observationItemLink == null ? (Int32)Row["DisplayOrder"] : observationItemLink.DisplayOrder;
						}

						// On this path a DBNull column goes to HandleNullValueForProperty instead
						// of being cast.
						object val = Row["DisplayOrder"];
						return (System.Int32)((val == DBNull.Value) ? HandleNullValueForProperty("DisplayOrder") : val);
					}
					set 
					{ 
						// The setter writes only the row column, so the getter does not return a
						// value set here when a matching observation link exists.
						Row["DisplayOrder"] = value; 
					}
				}
			

		#endregion
		#region Range Test
		public enum RangeEnum
		{
			InRange,
			OutOfRange
		}

		/// <summary>
		/// Tests the observation value against its defined range.
		/// </summary>
		/// <returns>Range enumeration.  Returns InRange if no range is defined for the observation value.</returns>
		public RangeEnum TestAgainstRange()
		{
			// Vitals are checked against VitalMinMax tables by age and gender; other results are
			// compared with the StringMin and StringMax text bounds.
			if (IsVitals)
			{
				return TestVitalAgainstRange();
			}
			else
				return TestNormalAgainstRange();
		}

		/// <summary>
		/// All three strings must parse as doubles. If any of them fails, for example a text result
		/// such as "positive" or a blank max, the value counts as InRange. Both bounds are
		/// inclusive: with min 3.5 and max 5.0, a value of 5.0 is InRange and 5.1 is OutOfRange.
		/// </summary>
		public RangeEnum TestNormalAgainstRange()
		{
			double min;
			double max;
			double value;
			if (Double.TryParse(this.StringMin, out min) && Double.TryParse(this.StringMax, out max) && Double.TryParse(this.ObservationValue, out value))
			{
				if (value >= min && value <= max)
					return RangeEnum.InRange;
				else
					return RangeEnum.OutOfRange;
			}
			else
				return RangeEnum.InRange;
		}

		/// <summary>
		/// Tests the observation value against its defined range.  This method uses readOnlyContext or context
		/// (non-ReadOnly context) to query for the observation item and takes the vital min max from the index.
		/// </summary>
		/// <param name="readOnlyContext">readOnlyContext is recommended if Test is called multiple times.</param>
		/// <param name="context">Context is recommended if called only once.</param>
		/// <returns>Range enumeration.  Returns InRange if no range is defined for the observation value.</returns>
		public RangeEnum TestVitalAgainstRange(ObjectContextCache readOnlyContext, ObjectContext context, ObjectIndex<VitalMinMax> index)
		{
			// Returns InRange without querying when neither context is usable or the value has no
			// item uid. When both contexts are supplied and alive, the read-only cache is the one
			// used.
			if ((readOnlyContext == null && context == null) || (readOnlyContext != null && readOnlyContext.IsDisposed) ||
				(context != null && context.IsDisposed) || this.ObservationItemUid == Guid.Empty)
			{
				return RangeEnum.InRange;
			}

			ViewObservationItem observationItem = null;
			if (readOnlyContext != null && !readOnlyContext.IsDisposed)
			{
				ViewObservationItemFactory viewObservationItemFactory = new ViewObservationItemFactory(readOnlyContext);
				observationItem = viewObservationItemFactory.FindFirst("ObservationItemUid = {0}",
					this.ObservationItemUid);
			}
			else
			{
				ViewObservationItemFactory viewObservationItemFactory = new ViewObservationItemFactory(context);
				observationItem = viewObservationItemFactory.FindFirst("ObservationItemUid = {0}",
					this.ObservationItemUid);
			}

			// The control type later decides whether a second blood pressure value is checked. The
			// range rows come from the supplied index, keyed by item uid, instead of from the
			// item's own collection.
			var controlTypeUid = observationItem.ControlTypeUid;
			List<VitalMinMax> vitalMinMaxes = index.GetObjects(ObservationItemUid).Cast<VitalMinMax>().ToList();
			return TestVitalAgainstRange(controlTypeUid, vitalMinMaxes);
		}

		/// <summary>
		/// Tests the observation value against its defined range.
		/// </summary>
		/// <returns> Range enumeration.  Returns InRange if no range is defined for the observation value.</returns>
		public RangeEnum TestVitalAgainstRange()
		{
			// Copies the item's VitalMinMaxObservationItem rows into a list for the shared check.
			if (this.ObservationItem == null || this.ObservationItem.VitalMinMaxObservationItem == null)
			{
				return RangeEnum.InRange;
			}
			var controlTypeUid = this.ObservationItem.ControlTypeUid;
			var vitalMinMaxes = new List<VitalMinMax>( this.ObservationItem.VitalMinMaxObservationItem.Cast<VitalMinMax>() );
			return TestVitalAgainstRange(controlTypeUid, vitalMinMaxes);
		}
		/// <summary>
		/// Shared core of both public TestVitalAgainstRange overloads. A missing MetricValue1,
		/// order, patient or person gives InRange, and so does an age of 0 months.
		/// </summary>
		private RangeEnum TestVitalAgainstRange(Guid controlTypeUid, List<VitalMinMax> index)
		{
			if (this.MetricValue1Null == null || ObservationOrder == null || ObservationOrder.Patient == null ||
				ObservationOrder.Patient.Person == null)
			{
				return RangeEnum.InRange;
			}

			int personAgeInMonths = ObservationOrder.Patient.Person.AgeInMonths;

			if (ObservationOrder.Patient.Person.AgeInMonths == 0)
			{
				return RangeEnum.InRange;
			}

			// Blood pressure is recognised by either of two system control type guids. Such a
			// value also needs MetricValue2, and without it the value is treated as InRange.
			bool isBloodPressure = controlTypeUid == SystemGuid.Control_Type_Blood_Pressure || controlTypeUid == SystemGuid.Vital_MetricBloodPressure1;
			if (isBloodPressure)
			{
				if (MetricValue2Null == null)
				{
					return RangeEnum.InRange;
				}
			}

			// Both age bounds are inclusive, so a 24-month-old matches a row spanning 12 to 24
			// months and also one spanning 24 to 36.
			var vitalMinMaxs = index.Where(e => e.AgeToInMonths >= personAgeInMonths && e.AgeFromInMonths <= personAgeInMonths);

			VitalMinMax vitalMinMax = null;

			// Rows are examined in list order. The first row with no gender rule wins at once;
			// otherwise the first row whose gender rules include the person's gender wins. If the
			// loop reaches a gendered row and the person has no gender, the whole test returns
			// InRange, even if a later ungendered row would have matched.
			foreach (VitalMinMax tempVitalMinMax in vitalMinMaxs)
			{
				if (tempVitalMinMax.RelHMRuleGenderVitalMinMax.Count == 0)
				{
					vitalMinMax = tempVitalMinMax;
					break;
				}

				//We should now have a gender in the system
				if ((ObservationOrder.Patient.Person.GenderUid) == Guid.Empty)
				{
					return RangeEnum.InRange;
				}
			

				foreach (RelHMRuleGender relHMRuleGender in tempVitalMinMax.RelHMRuleGenderVitalMinMax)
				{
					if (ObservationOrder.Patient.Person.GenderUid == relHMRuleGender.GenderUid)
					{
						vitalMinMax = tempVitalMinMax;
						break;
					}
				}
				if (vitalMinMax != null)
				{
					break;
				}
			}

			// No matching row means no defined range, so the value counts as InRange.
			if (vitalMinMax == null)
			{
				return RangeEnum.InRange;
			}

			// Each bound is checked only when it is set. MetricValue1 below Min1 or above Max1 is
			// out of range: with Min1 90, Max1 140 and a value of 150, the check fails on Max1.
			// Blood pressure values repeat the same check for MetricValue2 against Min2 and Max2.
			if (vitalMinMax.Min1Null != null)
			{
				if (this.MetricValue1 < vitalMinMax.Min1)
				{
					return RangeEnum.OutOfRange;
				}
			}
			if (vitalMinMax.Max1Null != null)
			{
				if (this.MetricValue1 > vitalMinMax.Max1)
				{
					return RangeEnum.OutOfRange;
				}
			}
			if (isBloodPressure)
			{
				if (vitalMinMax.Min2Null != null)
				{
					if (this.MetricValue2 < vitalMinMax.Min2)
					{
						return RangeEnum.OutOfRange;
					}
				}
				if (vitalMinMax.Max2Null != null)
				{
					if (this.MetricValue2 > vitalMinMax.Max2)
					{
						return RangeEnum.OutOfRange;
					}
				}
			}
			return RangeEnum.InRange;
		}
		#endregion

		/// <summary>
		/// Asks the stored procedure for one order uid, loads that order, and returns its first
		/// value for the item. The result is null when the scalar is not a guid or is Guid.Empty,
		/// when the order cannot be found, or when the order holds no value for the item.
		/// </summary>
		public static ObservationValue GetMostRecentPatientObservationItemValue(ObjectContext objectcontext, Guid patientUid,
			Guid observationItemUid)
		{
			var dbCmd = new DbObjectContextCommand("GetMostRecentPatientObservationItemOrderByPatient");
			dbCmd.AddParameter("@PatientUid", patientUid);
			dbCmd.AddParameter("@ObservationItemUid", observationItemUid);
			// Convert.ToString turns a null or DBNull scalar into an empty string, which then
			// fails Guid.TryParse.
			var resultObservationOrderUidString = Convert.ToString(objectcontext.ExecuteScalar(dbCmd));
			Guid resultObservationOrderUid;
			var isParsed = Guid.TryParse(resultObservationOrderUidString, out resultObservationOrderUid);
			if (!isParsed || resultObservationOrderUid == Guid.Empty)
			{
				return null;
			}

			var observationOrderFactory = new ObservationOrderFactory(objectcontext);
			var observationOrder = observationOrderFactory.FindUnique("ObservationOrderUid={0}",
				resultObservationOrderUid);
			if (observationOrder == null)
			{
				return null;
			}

			var observationValues = observationOrder.ObservationValueObservationOrder.ToList();
			return
				observationValues.FirstOrDefault(x => (x).ObservationItemUid == observationItemUid);
		}

		/// <summary>
		/// Reads ObservationOrder.PatientUid directly, so ObservationOrder must be set before this
		/// is called.
		/// </summary>
		public ObservationValue GetMostRecentPatientObservationItemValue()
		{
			return GetMostRecentPatientObservationItemValue(context, this.ObservationOrder.PatientUid, this.ObservationItemUid);
		}

		public ObservationValueStringDto GetObservationValueStringDto()
	    {
			bool isBloodPressure = ObservationItem.ControlTypeUid == SystemGuid.Control_Type_Blood_Pressure || ObservationItem.ControlTypeUid == SystemGuid.Vital_MetricBloodPressure1;
			// Blood pressure shows MetricValue1 through an int cast, which drops the fraction, so
			// 120.7 becomes "120". Other types take the first non-null of: the text copy,
			// StringValue, the integer, the float in invariant culture, DateValue as a short date,
			// DateTimeValue in "u" format, and finally MetricValue1. The text copy written by
			// SetValue therefore takes precedence whenever it is set.
			ObservationValueStringDto observationValueStringDto = new ObservationValueStringDto()
			{
				IsBloodPressure = isBloodPressure,
                Value1 = isBloodPressure
					? ((int) this.MetricValue1).ToString()
					: (this.ObservationValue ?? this.StringValue ??
					   (this.IntegerValueNull?.ToString() ??
					    (this.FloatValueNull?.ToString(CultureInfo.InvariantCulture) ??
					     (IsDBNullValue("DateValue")
						     ? null
						     : DateValue.ToShortDateString()) ??
					      (this.DateTimeValueNull?.ToString("u") ?? this.MetricValue1.ToString(CultureInfo.InvariantCulture)))))
			};
			// Value2 is filled only for blood pressure, with MetricValue2 truncated to a whole
			// number; otherwise it is null.
			observationValueStringDto.Value2 = isBloodPressure ? ((int)this.MetricValue2).ToString() : null;
			return observationValueStringDto;
	    }

		/// <summary>
		/// Display strings for one value; Value2 carries the second blood pressure figure.
		/// </summary>
		public class ObservationValueStringDto
		{
			public bool IsBloodPressure { get; set; }
			public string Value1 { get; set; }
			public string Value2 { get; set; }
		}

	    /// <summary>
	    /// Hands the whole percentile calculation to VitalInfo.Percent, passing this value.
	    /// </summary>
	    public double GetPercentileValue()
	    {
	        var vitalInfo = new VitalInfo();
	        return vitalInfo.Percent(this);
	    }
	    /// <summary>
	    /// Gets or Sets the name of the ObservationValue.
	    /// <para>Observation Value Name.</para>
	    /// </summary>
	    public override string Name
	    {
	        get
	        {
	            return this.GetRowValue<System.String>("Name", false);
	        }
	        set
	        {
	            // A name longer than the mapped column size is cut to that size instead of being
	            // rejected, so a 60-character name with a maximum of 50 keeps its first 50
	            // characters. Null is stored unchanged.
	            int maxSize = this.EntityMap.GetPropertyMaxSize("Name");
	            if (value != null && value.Length > maxSize)
	            {
	                this.SetRowValue<System.String>("Name", value.Substring(0, maxSize), false);
	                return;
	            }
	            this.SetRowValue<System.String>("Name", value, false);
	        }
	    }
    }
}
