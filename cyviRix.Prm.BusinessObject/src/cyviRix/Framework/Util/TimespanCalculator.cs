/*
 * Turns a relative timespan setting, stored as attributes of a root element, into concrete start
 * and end dates counted from today. The constructors fill the six DataXml properties through Load,
 * and XmlDescription writes them back in the same form. StartDate and EndDate recompute from those
 * properties on every read, using UnitStart and Add. With no unit (Guid.Empty), both dates are
 * null.
 */
using System;
using System.Xml;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// A timespan relative to today, as a ListTimespan keeps it in its DataXml: the previous or next
    /// Quantity days, weeks, months, quarters or years, or everything older than that, with or without
    /// the current one. StartDate and EndDate are the dates it covers (null where it is open).
    /// The unit is the uid of a ListTimespanUnit row.
    /// </summary>
    public class TimespanCalculator
    {
        /// <summary>
        /// UnitStart and Add compare against only these four uids; any other non-empty uid,
        /// TimespanDay included, is handled as days.
        /// </summary>
        public static readonly Guid TimespanDay = new Guid("6b1f1d60-27a3-4c52-9a8d-1c0d3f6b0a01");
        public static readonly Guid TimespanWeek = new Guid("6b1f1d60-27a3-4c52-9a8d-1c0d3f6b0a02");
        public static readonly Guid TimespanMonth = new Guid("6b1f1d60-27a3-4c52-9a8d-1c0d3f6b0a03");
        public static readonly Guid TimespanQuarter = new Guid("6b1f1d60-27a3-4c52-9a8d-1c0d3f6b0a04");
        public static readonly Guid TimespanYear = new Guid("6b1f1d60-27a3-4c52-9a8d-1c0d3f6b0a05");

        public TimespanCalculator()
        {
        }

        public TimespanCalculator(string dataXml)
        {
            // Null, empty or malformed XML leaves every property at its default, so both dates
            // read as null.
            if (string.IsNullOrEmpty(dataXml)) return;
            var doc = new XmlDocument();
            try
            {
                doc.LoadXml(dataXml);
            }
            catch (XmlException)
            {
                return;
            }
            Load(doc.DocumentElement);
        }

        public TimespanCalculator(XmlNode dataXml)
        {
            // A document is read through its root element; any other node that is not an element
            // reaches Load as null and is ignored.
            Load(dataXml is XmlDocument ? ((XmlDocument)dataXml).DocumentElement : dataXml as XmlElement);
        }

        private void Load(XmlElement root)
        {
            if (root == null) return;
            DataXmlPrevious = Flag(root, "Previous");
            DataXmlNext = Flag(root, "Next");
            DataXmlOldThan = Flag(root, "OlderThan");
            DataXmlInclude = Flag(root, "Include");
            int quantity;
            // A missing or unparsable Quantity or UnitUid keeps the value already set.
            if (int.TryParse(root.GetAttribute("Quantity"), out quantity)) DataXmlQuantity = quantity;
            Guid unit;
            if (Guid.TryParse(root.GetAttribute("UnitUid"), out unit)) DataXmlUnitUid = unit;
        }

        private static bool Flag(XmlElement e, string name)
        {
            bool b;
            // A flag is set only by text that bool.TryParse reads as true, such as "True"; a
            // missing attribute or any other text gives false.
            return bool.TryParse(e.GetAttribute(name), out b) && b;
        }

        public bool DataXmlPrevious { get; set; }
        public bool DataXmlNext { get; set; }
        public bool DataXmlOldThan { get; set; }
        public decimal DataXmlQuantity { get; set; }
        public Guid DataXmlUnitUid { get; set; }
        public bool DataXmlInclude { get; set; }

        public XmlDocument XmlDescription
        {
            get
            {
                var doc = new XmlDocument();
                XmlElement root = doc.CreateElement("root");
                // bool.ToString writes "True"/"False", which Flag reads back, and Quantity uses
                // the invariant culture, so Load can read this output again.
                root.SetAttribute("Previous", DataXmlPrevious.ToString());
                root.SetAttribute("Next", DataXmlNext.ToString());
                root.SetAttribute("OlderThan", DataXmlOldThan.ToString());
                root.SetAttribute("Quantity", DataXmlQuantity.ToString(System.Globalization.CultureInfo.InvariantCulture));
                root.SetAttribute("UnitUid", DataXmlUnitUid.ToString());
                root.SetAttribute("Include", DataXmlInclude.ToString());
                doc.AppendChild(root);
                return doc;
            }
        }

        public DateTime? StartDate
        {
            get
            {
                // Older-than has no start. For example, with the month unit, Quantity 3 and
                // Previous, the start is the first day of the month three months before the
                // current one.
                if (DataXmlUnitUid == Guid.Empty || DataXmlOldThan) return null;
                DateTime current = UnitStart(DateTime.Today);
                int n = (int)DataXmlQuantity;
                // Next begins after the current unit, unless Include is set or Quantity is 0; then
                // it begins with the current unit.
                if (DataXmlNext) return n == 0 || DataXmlInclude ? current : Add(current, 1);
                return Add(current, -n);
            }
        }

        public DateTime? EndDate
        {
            get
            {
                if (DataXmlUnitUid == Guid.Empty) return null;
                DateTime current = UnitStart(DateTime.Today);
                int n = (int)DataXmlQuantity;
                // Each end is one tick before some unit's start. For example, older-than 3 months
                // ends just before the month three back, or two back with Include.
                if (DataXmlOldThan) return Add(current, DataXmlInclude ? 1 - n : -n).AddTicks(-1);
                if (DataXmlNext) return Add(current, n + 1).AddTicks(-1);
                // Previous ends where the current unit begins, or at its end with Include or
                // Quantity 0, so Previous 3 months with Include covers four months.
                return Add(current, n == 0 || DataXmlInclude ? 1 : 0).AddTicks(-1);
            }
        }

        private DateTime UnitStart(DateTime d)
        {
            // Weeks start on Sunday, because DayOfWeek counts Sunday as 0.
            if (DataXmlUnitUid == TimespanWeek) return d.AddDays(-(int)d.DayOfWeek);
            if (DataXmlUnitUid == TimespanMonth) return new DateTime(d.Year, d.Month, 1);
            // For month 8, the quarter's first month is (8-1)/3*3+1 = 7.
            if (DataXmlUnitUid == TimespanQuarter) return new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 1, 1);
            if (DataXmlUnitUid == TimespanYear) return new DateTime(d.Year, 1, 1);
            return d.Date;
        }

        private DateTime Add(DateTime d, int units)
        {
            if (DataXmlUnitUid == TimespanWeek) return d.AddDays(7 * units);
            if (DataXmlUnitUid == TimespanMonth) return d.AddMonths(units);
            if (DataXmlUnitUid == TimespanQuarter) return d.AddMonths(3 * units);
            if (DataXmlUnitUid == TimespanYear) return d.AddYears(units);
            return d.AddDays(units);
        }
    }
}
