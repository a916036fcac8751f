/*
 * Writes X12 elements for one segment or composite. DataElementContainer validates and formats
 * each value by type (AN, R, N, ID, date, time) and hands it to writeDataElement. That method
 * holds back the separator of an empty element and writes it only when a later non-empty element
 * follows, so trailing empty elements write nothing. DataSegment puts '*' between elements, writes
 * its own identifier as the first element and ends with "~" in closeDataSegment. It also acts as
 * the writer for a CompositeDataElement, whose ':'-separated components reach the output through
 * DataSegment.write. Failures inside the AN, R, N and ID methods are queued on Exceptions, with an
 * empty element keeping the position, while date and time formatting runs before that catch, so
 * its failures reach the caller.
 */
using log4net;
using System;
namespace ASCX12N837
{
	public class DataSegment : DataElementContainer, IWriter
	{
		/// <summary>
		/// Set by openCompositeDataElement and cleared by the next write, which is the composite's
		/// first output; that write first emits this segment's pending separators plus one '*' so
		/// the composite takes the next element position.
		/// </summary>
		private bool isEmptyCompositeDataElement;
		private string segmentID;
		private ILog logger = cyviRix.Framework.Util.Logging.MyLogger;

		/// <summary>
		/// Writing segmentID as the first element makes dataElementCount 1, so the first added
		/// element is preceded by one separator; e.g. "HL" then "1" gives "HL*1".
		/// </summary>
		public DataSegment(IControlStructure parent, IWriter Writer, string segmentID)
			: base(Writer, parent)
		{
			info.Identifier = segmentID;
			emptyDataElementCount = 0;
			dataElementCount = 0;
			dataElementSeparator = '*';
			this.segmentID = segmentID;
			writeDataElement(this.segmentID);
		}

		/// <summary>
		/// Same as the constructor above, but copies oInfo into info first and takes the identifier
		/// written as the first element from that copy.
		/// </summary>
		public DataSegment(IControlStructure parent, IWriter Writer, ControlStructureInfo oInfo)
			: base(Writer, parent, oInfo)
		{
			emptyDataElementCount = 0;
			dataElementCount = 0;
			dataElementSeparator = '*';
			segmentID = info.Identifier;
			writeDataElement(this.segmentID);
		}

		/// <summary>
		/// Closes the underlying writer itself, not just this segment; the segment terminator comes
		/// from closeDataSegment.
		/// </summary>
		public void close()
		{
			Writer.close();
		}

		/// <summary>
		/// Receives both direct writes and the output of an open composite, since the composite is
		/// built with this segment as its writer. Example: after "CLM*A", opening a composite and
		/// adding "11" then "B" gives "CLM*A*11:B"; this overload adds "*" before "11", and ":"
		/// arrives later through the char[] overload.
		/// </summary>
		public void write(string data)
		{
			if (isEmptyCompositeDataElement)
			{
				isEmptyCompositeDataElement = false;
				writeEmptyDataElements();
				Writer.write(dataElementSeparator.ToString());
			}

			Writer.write(data);
		}

		/// <summary>
		/// Same pending-composite handling as write(string); composite separators arrive through
		/// this overload, so an empty first component still triggers the leading '*'.
		/// </summary>
		public void write(char[] data)
		{
			if (isEmptyCompositeDataElement)
			{
				isEmptyCompositeDataElement = false;
				writeEmptyDataElements();
				Writer.write(dataElementSeparator.ToString());
			}

			Writer.write(data);
		}

		/// <summary>
		/// Transaction calls pass straight to the writer; the segment keeps no counts of its own to
		/// restore.
		/// </summary>
		public int beginTransaction()
		{
			return Writer.beginTransaction();
		}

		public int commitTransaction()
		{
			return Writer.commitTransaction();
		}

		public int rollbackTransaction()
		{
			logMessage("Rollback in DataSegment:");

			return Writer.rollbackTransaction();
		}

		/// <summary>
		/// The segment's own element counters are not advanced here; the composite's position comes
		/// only from the '*' that write adds, so a composite with no non-empty component writes
		/// nothing at all.
		/// </summary>
		public CompositeDataElement openCompositeDataElement()
		{
			isEmptyCompositeDataElement = true;

			return new CompositeDataElement(this, this);
		}

		/// <summary>
		/// The composite's close method writes nothing, so ':' separators still pending for
		/// trailing empty components are dropped.
		/// </summary>
		public void closeCompositeDataElement(CompositeDataElement cmp)
		{
			cmp.closeCompositeDataElement();
		}

		/// <summary>
		/// Separators still pending for trailing empty elements are not flushed before the "~", so
		/// they never appear.
		/// </summary>
		internal void closeDataSegment()
		{
			Writer.write("~");
		}

		private void logMessage(string Message)
		{
			if (logger.IsDebugEnabled)
				logger.Debug(Message);
		}

	}

	/// <summary>
	/// Components are separated by ':' and written to the owning DataSegment, which inserts the '*'
	/// that places the whole composite among the segment's elements.
	/// </summary>
	public class CompositeDataElement : DataElementContainer
	{
		public CompositeDataElement(IWriter Writer, IControlStructure parentControlStructure)
			: base(Writer, parentControlStructure)
		{
			emptyDataElementCount = 0;
			dataElementCount = 0;
			dataElementSeparator = ':';
		}

		internal void closeCompositeDataElement()
		{
		}
	}

	public abstract class DataElementContainer : IControlStructure
	{
		protected IWriter Writer;
		protected char dataElementSeparator;
		/// <summary>
		/// Separators owed for empty elements since the last non-empty write; flushed by
		/// writeEmptyDataElements just before the next non-empty value.
		/// </summary>
		protected int emptyDataElementCount;
		/// <summary>
		/// Elements added so far, the first included; only elements after the first add a pending
		/// separator.
		/// </summary>
		protected int dataElementCount;
		protected IControlStructure parentControlStructure;
		protected ControlStructureInfo info;

		/// <summary>
		/// Takes the parent's Exceptions when there is a parent, so errors from this container are
		/// queued with the parent's.
		/// </summary>
		public DataElementContainer(IWriter writer, IControlStructure parentControlStructure)
		{
			Writer = writer;
			this.parentControlStructure = parentControlStructure;

			if (this.parentControlStructure != null)
				Exceptions = this.parentControlStructure.Exceptions;
		}

		/// <summary>
		/// Same as above, but also gives this container its own copy of oInfo.
		/// </summary>
		public DataElementContainer(IWriter writer, IControlStructure parentControlStructure, ControlStructureInfo oInfo)
		{
			info = new ControlStructureInfo(oInfo);
			Writer = writer;
			this.parentControlStructure = parentControlStructure;

			if (this.parentControlStructure != null)
				Exceptions = this.parentControlStructure.Exceptions;
		}

		/// <summary>
		/// Defaults: strip trailing whitespace and line breaks, and reject an over-long value
		/// rather than cutting it.
		/// </summary>
		public void addANDataElement(string sourceDataName, string rawValue, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength)
		{
			addANDataElement(sourceDataName, rawValue, required, dataElementName, dataElementDescription, minumumLength, maxumumLength, true, false);
		}

		/// <summary>
		/// Required is checked on the raw value, so a whitespace-only value passes it and, with
		/// trimWhiteSpace, is written as an empty element. Non-empty values are right-padded with
		/// spaces to minumumLength, then cut to maxumumLength only when trimValue is set. Example
		/// with min 3, max 5: "AB \r\n" becomes "AB", then "AB "; "ABCDEFG" becomes "ABCDE" with
		/// trimValue and is otherwise rejected.
		/// </summary>
		public void addANDataElement(string sourceDataName, string rawValue, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength, bool trimWhiteSpace, bool trimValue)
		{
			try
			{
				if (string.IsNullOrEmpty(rawValue))
				{
					if (required)
						throw new RequiredValueAbsentException();

					//change to Empty when passing it to the write method.
					if (rawValue == null)
						rawValue = "";
				}

				if (trimWhiteSpace)
				{
					// Trailing whitespace is removed before line breaks become spaces, so a break
					// at the end disappears instead of leaving a space.
					rawValue = System.Text.RegularExpressions.Regex.Replace(rawValue, @"\s+$", "", System.Text.RegularExpressions.RegexOptions.Compiled);
					rawValue = System.Text.RegularExpressions.Regex.Replace(rawValue, "[\r\n]", " ", System.Text.RegularExpressions.RegexOptions.Compiled);
				}

				if (rawValue.Length > 0)
					rawValue = rawValue.PadRight(minumumLength);

				if (rawValue.Length > maxumumLength)
				{
					if (trimValue)
						rawValue = rawValue.Remove(maxumumLength);
				}

				if (rawValue.Length > maxumumLength)
				{
					throw new ParameterConversionException();
				}

				writeDataElement(rawValue);
			}
			catch (Exception e)
			{
				writeDataElement("");
				e.dataSource = sourceDataName;
				e.dataElement = dataElementName;
				e.dataElementDescription = dataElementDescription;
				Exceptions.Enqueue(e, this);
			}
		}

		/// <summary>
		/// Null or whitespace-only counts as absent. The value must be wholly an optional sign,
		/// digits, then any mix of digits and dots; a '+' is dropped, leading integer zeros and
		/// trailing fractional zeros and dots are removed, and the result is left-padded with zeros
		/// to minumumLength, with the sign not counted against maxumumLength. Example with min 4:
		/// "-007.50" becomes "7.5", then "07.5", written as "-07.5"; "1" becomes "0001".
		/// </summary>
		public void addRDataElement(string sourceDataName, string rawValue, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength)
		{
			try
			{
				if (rawValue == null || rawValue.Trim() == "")
				{
					if (required)
						throw new RequiredValueAbsentException();

					writeDataElement("");
				}
				else
				{
					System.Text.RegularExpressions.Regex regexp = new System.Text.RegularExpressions.Regex(@"(?<sign>[+-]{0,1})(?<1>[0-9]*)(?<2>[.0-9]*)", System.Text.RegularExpressions.RegexOptions.Compiled);

					System.Text.RegularExpressions.Match m = regexp.Match(rawValue);

					if (m.Index != 0 || m.Length != rawValue.Length)
					{
						throw new ParameterConversionException();
					}

					string sign = m.Result("${sign}").Trim(new char[] { '+' });
					rawValue = m.Result("${1}").TrimStart(new char[] { '0' }) + m.Result("${2}").TrimEnd(new char[] { '0' }).TrimEnd(new char[] { '.' });

					if (rawValue.Length < minumumLength)
					{
						rawValue = rawValue.PadLeft(minumumLength, '0');
					}

					if (rawValue.Length > maxumumLength)
					{
						throw new ParameterConversionException();
					}

					writeDataElement(sign + rawValue);
				}
			}
			catch (Exception e)
			{
				writeDataElement("");
				e.dataSource = sourceDataName;
				e.dataElement = dataElementName;
				e.dataElementDescription = dataElementDescription;
				Exceptions.Enqueue(e, this);
			}
		}

		/// <summary>
		/// The decimal point is dropped and the fraction right-padded with zeros to
		/// impliedDecmalPosition digits, so "12.5" with 2 implied places becomes "1250", and with 0
		/// implied places only whole numbers pass. A fraction longer than the implied places is
		/// rejected, not rounded. After left-padding with zeros to minumumLength, the length check
		/// excludes the sign; '-' is then prefixed and '+' dropped.
		/// </summary>
		public void addNDataElement(string sourceDataName, string rawValue, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength, int impliedDecmalPosition)
		{
			try
			{
				if (rawValue == null || rawValue.Trim() == "")
				{
					if (required)
						throw new RequiredValueAbsentException();

					writeDataElement("");
				}
				else
				{
					System.Text.RegularExpressions.Regex regexp = new System.Text.RegularExpressions.Regex(@"(?<sign>[+-]?)(?<1>[0-9]+)?(\.(?<2>[0-9]+))?", System.Text.RegularExpressions.RegexOptions.Compiled);
					System.Text.RegularExpressions.Match m = regexp.Match(rawValue);

					// Input without digits still gives an empty match of the all-optional pattern
					// at index 0, so this check rejects it before the full-length check.
					if (m.Result("${2}").Length <= 0 && m.Result("${1}").Length <= 0)
					{
						throw new ParameterConversionException();
					}


					if (m.Index != 0 || m.Length != rawValue.Length)
					{
						throw new ParameterConversionException();
					}

					if (m.Result("${2}").Length > impliedDecmalPosition)
					{
						throw new ParameterConversionException();
					}

					string decimalPortion = m.Result("${2}").PadRight(impliedDecmalPosition, '0');

					rawValue = m.Result("${1}") + decimalPortion;
					rawValue = rawValue.PadLeft(minumumLength, '0');

					if (rawValue.Length > maxumumLength)
					{
						throw new ParameterConversionException();
					}

					if (m.Result("${sign}") == "-")
					{
						rawValue = "-" + rawValue;
					}

					writeDataElement(rawValue);
				}
			}
			catch (Exception e)
			{
				writeDataElement("");
				e.dataSource = sourceDataName;
				e.dataElement = dataElementName;
				e.dataElementDescription = dataElementDescription;
				Exceptions.Enqueue(e, this);
			}
		}

		/// <summary>
		/// Required is tested before trimming, so a value of only spaces passes it and is written
		/// empty. Non-empty values are trimmed, right-padded with spaces to minumumLength and
		/// rejected, not cut, when longer than maxumumLength.
		/// </summary>
		public void addIDDataElement(string sourceDataName, string rawValue, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength)
		{
			try
			{
				if (required)
				{
					if (rawValue == null || rawValue == "")
					{
						throw new RequiredValueAbsentException();
					}
				}

				if (rawValue == null)
				{
					rawValue = "";
				}

				rawValue = rawValue.Trim();
				if (rawValue.Length > 0)
					rawValue = rawValue.PadRight(minumumLength);

				if (rawValue.Length > maxumumLength)
				{
					throw new ParameterConversionException();
				}

				writeDataElement(rawValue);
			}
			catch (Exception e)
			{
				writeDataElement("");
				e.dataSource = sourceDataName;
				e.dataElement = dataElementName;
				e.dataElementDescription = dataElementDescription;
				Exceptions.Enqueue(e, this);
			}
		}

		/// <summary>
		/// formatDate runs before addANDataElement's catch, so an unparsable date throws to the
		/// caller instead of being queued; a blank date becomes an empty element or a queued
		/// required-value error.
		/// </summary>
		public void addDTDataElement(string sourceDataName, string rawValue, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength)
		{
			addANDataElement(sourceDataName, formatDate(rawValue), required, dataElementName, dataElementDescription, minumumLength, maxumumLength);
		}

		public void addDTRangeDataElement(string sourceDataName, string date1, string date2, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength)
		{
			addANDataElement(sourceDataName, formatDateRange(date1, date2), required, dataElementName, dataElementDescription, minumumLength, maxumumLength);
		}

		/// <summary>
		/// Drops the first two year digits of the eight-character result, leaving year, month and
		/// day in six characters.
		/// </summary>
		public void addShortDTDataElement(string sourceDataName, string rawValue, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength)
		{
			string formatedDate = formatDate(rawValue);
			if (formatedDate.Length == 8)
				formatedDate = formatedDate.Substring(2, 6);
			addANDataElement(sourceDataName, formatedDate, required, dataElementName, dataElementDescription, minumumLength, maxumumLength);
		}

		/// <summary>
		/// Parse failures throw to the caller; a blank time passes an empty string on, where
		/// required is checked. A maxumumLength of 4 selects hours and minutes, anything else adds
		/// seconds, each zero-padded to two digits, e.g. 9:05:03 gives "0905" or "090503".
		/// </summary>
		public void addTMDataElement(string sourceDataName, string rawTime, bool required, string dataElementName, string dataElementDescription, int minumumLength, int maxumumLength)
		{
			string sTime;

			if (rawTime == null || rawTime == "")
			{
				sTime = "";
			}
			else
			{
				try
				{
					DateTime time = DateTime.Parse(rawTime);

					if (maxumumLength == 4)
					{
						sTime = time.Hour.ToString().PadLeft(2, '0') + time.Minute.ToString().PadLeft(2, '0');
					}
					else
					{
						sTime = time.Hour.ToString().PadLeft(2, '0') + time.Minute.ToString().PadLeft(2, '0') + time.Second.ToString().PadLeft(2, '0');
					}
				}
				catch (System.Exception)
				{
					throw new ParameterConversionException(sourceDataName, dataElementName, dataElementDescription);
				}

			}

			addANDataElement(sourceDataName, sTime, required, dataElementName, dataElementDescription, minumumLength, maxumumLength);
		}
		/// <summary>
		/// Both blank gives an empty string, exactly one blank throws, and otherwise two
		/// eight-character dates joined by '-' give seventeen characters.
		/// </summary>
		protected string formatDateRange(string date1, string date2)
		{
			if (date1 == null || date1.Trim() == "")
			{
				if (date2 == null || date2.Trim() == "")
				{
					return "";
				}
			}

			if (date1 == null || date1.Trim() == "" || date2 == null || date2.Trim() == "")
				throw new ParameterConversionException();

			return formatDate(date1) + @"-" + formatDate(date2);
		}

		/// <summary>
		/// Builds year, two-digit month and two-digit day from DateTime.Parse; a year below 1000
		/// gives fewer than eight characters and is rejected.
		/// </summary>
		protected string formatDate(string rawDate)
		{
			if (rawDate == null || rawDate.Trim() == "")
				return "";

			string result;

			try
			{
				DateTime date = DateTime.Parse(rawDate);
				result = date.Year.ToString() + date.Month.ToString().PadLeft(2, '0') + date.Day.ToString().PadLeft(2, '0');
			}
			catch (System.Exception)
			{
				throw new ParameterConversionException(rawDate, rawDate, rawDate);
			}

			if (result.Length != 8)
			{
				throw new ParameterConversionException();
			}

			return result;
		}

		/// <summary>
		/// TimeOfDay.ToString() gives hh:mm:ss, eight characters, only without fractional seconds;
		/// any fraction makes it longer and it is rejected.
		/// </summary>
		protected string formatTime(string rawDate)
		{
			if (rawDate == null || rawDate.Trim() == "")
				return "";

			string result;

			try
			{
				result = DateTime.Parse(rawDate).TimeOfDay.ToString();
			}
			catch (System.Exception)
			{
				throw new ParameterConversionException(rawDate, rawDate, rawDate);
			}

			if (result.Length != 8)
			{
				throw new ParameterConversionException();
			}

			return result;
		}

		/// <summary>
		/// The eight-character date of formatDate followed directly by hh:mm:ss, sixteen characters
		/// in all; fractional seconds make it longer and it is rejected.
		/// </summary>
		protected string formatDateTime(string rawDate)
		{
			if (rawDate == null || rawDate.Trim() == "")
				return "";

			string result;

			try
			{
				DateTime date = DateTime.Parse(rawDate);
				result = date.Year.ToString() + date.Month.ToString().PadLeft(2, '0') + date.Day.ToString().PadLeft(2, '0');
				result += date.TimeOfDay.ToString();
			}
			catch (System.Exception)
			{
				throw new ParameterConversionException(rawDate, rawDate, rawDate);
			}

			if (result.Length != 16)
			{
				throw new ParameterConversionException();
			}

			return result;
		}

		/// <summary>
		/// The first element adds no separator and each later one adds one pending separator. Empty
		/// or null data only leaves its separator pending; non-empty data flushes all pending
		/// separators first. Example: after "HL", adding "1", "" and "20" writes "*1" and then
		/// "**20", giving "HL*1**20".
		/// </summary>
		protected void writeDataElement(string data)
		{
			if (dataElementCount > 0)
				emptyDataElementCount = emptyDataElementCount + 1;

			dataElementCount = dataElementCount + 1;

			if (data != null && data.Length > 0)
			{
				writeEmptyDataElements();

				Writer.write(data);
			}
		}

		/// <summary>
		/// Writes all pending separators in one call and leaves the count at zero.
		/// </summary>
		protected void writeEmptyDataElements()
		{
			if (emptyDataElementCount > 0)
			{
				char[] s = new char[emptyDataElementCount];

				while (emptyDataElementCount > 0)
				{
					s[emptyDataElementCount - 1] = dataElementSeparator;
					emptyDataElementCount = emptyDataElementCount - 1;
				}

				Writer.write(s);
			}
		}

		public override IControlStructure getParentControlStructure()
		{
			return parentControlStructure;
		}

		public override ControlStructureInfo getControlStructureInfo()
		{
			return info;
		}
	}
}
