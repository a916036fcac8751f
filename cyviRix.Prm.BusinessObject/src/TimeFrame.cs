/*
 * Extends the time frame entity with a local-time view of its fuzzy date, plus text that combines
 * the answer with that date. FuzzyDate stores values in UTC through the base property and returns
 * them converted to local time. FuzzyDateAndValue, GetToolTip and FormatAnswerFuzzyDate build the
 * strings shown for an answer.
 */
using System;
using Neo.Core;
using System.Xml;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class TimeFrame : TimeFrameBase
	{
		public TimeFrame(IEntityObject eo, string propName) :
			base(eo, propName)
		{ }

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "FuzzyDateAndValue":
					return FuzzyDateAndValue;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Returns the Time stamp we require
		/// </summary>
		public new NeoDate? FuzzyDate
		{
			get
			{
				if (base.FuzzyDate != null)
				{
					return new NeoDate(base.FuzzyDate.Value.ToLocalTime());
				}

				return null;
			}
			set
			{
				if (value == null)
				{
					// Clearing removes the first FuzzyDate element found anywhere in the document
					// instead of storing a null value.
					XmlElement elem = (XmlElement)Document.SelectSingleNode("//FuzzyDate");

					if (elem != null)
					{
						elem.ParentNode.RemoveChild(elem);
					}
					return;
				}

				DateTime val;
				DateTime.TryParse(value.ToString(), out val);

				base.FuzzyDate = val.ToUniversalTime();
			}
		}

		public string FuzzyDateAndValue
		{
			get
			{

				if (FuzzyDate != null)
				{
					string fd;
					fd = DateTime.Parse(FuzzyDate.ToString()).ToShortDateString();

					// Shows the answer alone when it already equals the short date; otherwise the
					// date is followed by the answer in parentheses.
					if (fd == Answer)
						return fd;
					else
						return fd + " (" + Answer + ")";
				}
				else
				{
					return Answer;
				}
			}
		}

		public static string GetToolTip(TimeFrame timeFrame)
		{
			string ret;
			ret = System.String.IsNullOrEmpty(timeFrame.Value) ? "" : timeFrame.Answer;

			if (timeFrame.FuzzyDate != null)
			{
				if (!System.String.IsNullOrEmpty(ret))
					ret += " (" + timeFrame.FuzzyDate.ToString() + ")";
				else
					ret += timeFrame.FuzzyDate.ToString();
			}
			return ret;
		}

		/// <summary>
		/// Formats a TimeFrame Answer and FuzzyDate string
		/// </summary>
		/// <param name="answer"></param>
		/// <param name="date"></param>
		/// <returns></returns>
		public static String FormatAnswerFuzzyDate(String answer, DateTime? date)
		{
			String TF = answer;
			String FD = "";

			if (date != null)
			{
				FD = date.Value.ToString("M/d/yyyy");
			}

			if (!String.IsNullOrEmpty(TF) && !String.IsNullOrEmpty(FD))
			{
				DateTime d, f;
				// When both texts parse as dates, the date is appended only if the calendar days
				// differ; otherwise it is appended when the texts differ. An empty answer with a
				// date returns just the date.
				if (DateTime.TryParse(TF, out d) && DateTime.TryParse(FD, out f))
				{
					if (f.Date != d.Date)
						TF += " (" + FD + ")";
				}
				else if (TF != FD)
					TF += " (" + FD + ")";
			}

			if (String.IsNullOrEmpty(TF) && !String.IsNullOrEmpty(FD))
				TF = FD;

			return TF;
		}
	}
}
