using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlTypes;

using Microsoft.SqlServer.Server;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Collections;
using cyviRix.Framework.Xml;

using PRMDatabaseCLR;
using System.Net;
using System.Security.Cryptography;

/// <summary>
/// Holds only static entry points; SQL NULL arguments arrive as IsNull values on the Sql* types, so
/// each function checks IsNull before touching .Value.
/// </summary>
[SqlSelfRegistration]
public class UserDefinedFunctions
{
    /// <summary>
    /// Singleline lets '.' match newlines, and IgnorePatternWhitespace makes unescaped spaces in a
    /// pattern insignificant and turns '#' into a comment start, so a caller who wants a literal
    /// space or '#' must escape it; RegexMatch and RegexReplace both use these options.
    /// </summary>
    public static readonly RegexOptions Options = RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace;

    [SqlFunction()]
    [SqlStringRegistration("path", 4000)]
    public static SqlBoolean CheckPath(String path)
    {
        // A null or empty path raises an error to the SQL caller instead of returning False.
        if (string.IsNullOrEmpty(path)) throw new ApplicationException("The path cannot be empty");
        // Any exception from the existence check is swallowed, so an inaccessible or malformed
        // path simply yields False.
        try
        {
            // Only directories count; a path naming an existing file returns False.
            if (Directory.Exists(path)) return true;
        }
        catch (Exception) { }
        return SqlBoolean.False;
    }

    [SqlFunction()]
    public static SqlDateTime ConvertUTCToLocalTime(SqlDateTime utcTime)
    {
        // SQL NULL passes through; SqlDateTime values have an unspecified Kind, which ToLocalTime
        // treats as UTC and shifts by the server's own time zone.
        if (utcTime.IsNull) return SqlDateTime.Null;
        else return new SqlDateTime(utcTime.Value.ToLocalTime());
    }

    [SqlFunction()]
    public static SqlDateTime ConvertLocalToUTCTime(SqlDateTime localTime)
    {
        // SQL NULL passes through; the unspecified Kind is treated as server-local time by
        // ToUniversalTime.
        if (localTime.IsNull) return SqlDateTime.Null;
        else return new SqlDateTime(localTime.Value.ToUniversalTime());
    }


    [SqlFunction()]
    [SqlStringRegistration("input", -1)]
    [SqlStringRegistration("pattern", -1)]
    public static SqlBoolean RegexMatch(SqlString input, SqlString pattern)
    {
        // The pattern is compiled anew on every call; a NULL input or pattern makes .Value throw
        // SqlNullValueException.
        Regex regex = new Regex(pattern.Value, UserDefinedFunctions.Options);
        // The bool result converts implicitly to SqlBoolean.
        return regex.IsMatch(input.Value);
    }

    [SqlFunction()]
    [SqlStringRegistration("input", -1)]
    [SqlStringRegistration("pattern", -1)]
    [SqlStringRegistration("replacement", -1)]
    public static SqlString RegexReplace(SqlString input, SqlString pattern, SqlString replacement)
    {
        Regex regex = new Regex(pattern.Value, UserDefinedFunctions.Options);
        // The replacement text may use group references such as $1, since it goes straight to
        // Regex.Replace.
        return regex.Replace(input.Value, replacement.Value);
    }

    [SqlFunction()]
    [SqlStringRegistration("version", -1)]
    [SqlStringRegistration("ReturnValue", -1)]
    public static SqlString GetFormattedPRMVersion(SqlString version)
    {
        // NULL in, NULL out; otherwise each dot-separated piece is parsed into one of four slots.
        if (version.IsNull) return SqlString.Null;
        string[] parts = version.Value.Split(new char[] { '.' });
        int[] values = new int[4];

        for (int i = 0; i < parts.Length; i++)
        {
            // A piece that is not a number leaves its slot at 0, and missing pieces also stay 0,
            // so "7.x" formats as "07.00.0000.0000".
            int.TryParse(parts[i], out values[i]);
        }
        return string.Format("{0:D2}.{1:D2}.{2:D4}.{3:D4}", values[0], values[1], values[2], values[3]);
    }

    [SqlFunction()]
    [SqlStringRegistration("VersionA", 32)]
    [SqlStringRegistration("VersionB", 32)]
    public static SqlInt32 ComparePRMVersion(SqlString VersionA, SqlString VersionB)
    {
        // Either argument NULL gives NULL rather than an ordering.
        if (VersionA.IsNull || VersionB.IsNull) return SqlInt32.Null;

        string[] versionAStrings = VersionA.Value.Split(new char[] { '.' });
        string[] versionBStrings = VersionB.Value.Split(new char[] { '.' });

        // Both versions need at least four dot-separated parts; extra parts beyond the fourth are
        // ignored, and a non-numeric part makes Convert.ToInt32 throw.
        if (versionAStrings.Length < 4 || versionBStrings.Length < 4) return SqlInt32.Null;

        int major1 = Convert.ToInt32(versionAStrings[0]);
        int major2 = Convert.ToInt32(versionBStrings[0]);
        int majorVersionCompare = major1.CompareTo(major2);
        if (majorVersionCompare != 0) return majorVersionCompare;

        int minor1 = Convert.ToInt32(versionAStrings[1]);
        int minor2 = Convert.ToInt32(versionBStrings[1]);
        int minorVersionCompare = minor1.CompareTo(minor2);
        if (minorVersionCompare != 0) return minorVersionCompare;

        int build1 = Convert.ToInt32(versionAStrings[2]);
        int build2 = Convert.ToInt32(versionBStrings[2]);
        int buildVersionCompare = build1.CompareTo(build2);
        if (buildVersionCompare != 0) return buildVersionCompare;

        int revision1 = Convert.ToInt32(versionAStrings[3]);
        int revision2 = Convert.ToInt32(versionBStrings[3]);
        int revisionVersionCompare = revision1.CompareTo(revision2);
        if (revisionVersionCompare != 0) return revisionVersionCompare;

        // All four parts equal means the versions are equal.
        return 0; ;
    }

    [SqlFunction()]
    [SqlStringRegistration("ReturnValue", -1)]
    [SqlStringRegistration("kdbItemNode", 255)]
    [SqlStringRegistration("attributeName", -1)]
    public static SqlString GetKdbOverrideValue(SqlGuid uid, SqlString kdbItemNode, SqlXml kdb, SqlString attributeName)
    {
        // The element name defaults to "generic" when no item node name is given.
        string itemNode = "generic";

        // A NULL uid or document returns NULL; attributeName must be non-NULL or .Value throws.
        if (uid.IsNull) return SqlString.Null;

        if (kdb.IsNull) return SqlString.Null;

        if (!kdbItemNode.IsNull) itemNode = kdbItemNode.Value;

        XmlDocument kdbDoc = new XmlDocument();
        // With no resolver, LoadXml does not fetch external DTDs or entities.
        kdbDoc.XmlResolver = null;
        
        try
        {
            kdbDoc.LoadXml(kdb.Value);
        }
        catch (Exception e)
        {
            // The whole XML text is embedded in the error message to help locate the bad document.
            throw new ApplicationException("The ClinicCenter XML (" + kdb.Value + ") could not be loaded", e);
        }

        // The path is relative to the document node, so the root must be named Override and the
        // wanted child is the item node carrying a Uid equal to Guid.ToString(), which is
        // lowercase with hyphens; the match is an exact string test, so an uppercase Uid in the
        // XML is not found.
        XmlElement element = kdbDoc.SelectSingleNode(string.Format("./Override/{0}[@Uid=\"{1}\"]", itemNode, uid.Value.ToString())) as XmlElement;
        if (element == null) return SqlString.Null;

        // GetAttribute returns an empty string when the attribute is missing, so a found element
        // without that attribute yields '' rather than NULL.
        string value = element.GetAttribute(attributeName.Value);
        
        return new SqlString(value);
    }

    /// <summary>
    /// Looks up the Clinic Center and/or provider-level kdb overrides and returns the cascaded hide flag
    /// </summary>
    /// <param name="kdbItemNode"></param>
    /// <param name="clinicCenterUid"></param>
    /// <param name="providerUid"></param>
    /// <param name="kdbClinicCenter"></param>
    /// <param name="kdbProvider"></param>
    /// <returns></returns>
    [SqlFunction()]
    [SqlStringRegistration("kdbItemNode", 255)]
    public static SqlBoolean GetHideFlag(
        SqlString kdbItemNode,
        SqlGuid clinicCenterUid,
        SqlGuid providerUid,
        SqlXml kdbClinicCenter,
        SqlXml kdbProvider)
    {
        // Falls back to the "generic" element name when no item node is supplied.
        string itemNode = "generic";
        if (!kdbItemNode.IsNull) itemNode = kdbItemNode.Value;

        // With no override found at either level the result is False.
        bool hideFlag = false;

        // Each level is consulted only when both its Uid and its XML are non-NULL; a missing pair
        // just skips that level.
        if (!clinicCenterUid.IsNull && !kdbClinicCenter.IsNull)
        {
            XmlDocument kdbDoc = new XmlDocument();
            kdbDoc.XmlResolver = null;

            try
            {
                kdbDoc.LoadXml(kdbClinicCenter.Value);
            }
            catch (Exception e)
            {
                throw new ApplicationException("The ClinicCenter XML (" + kdbClinicCenter.Value + ") could not be loaded", e);
            }

            XmlElement element = kdbDoc.SelectSingleNode(string.Format("./Override/{0}[@Uid=\"{1}\"]", itemNode, clinicCenterUid.Value.ToString())) as XmlElement;
            // The current flag is passed to XmlUtil.GetAttributeValue as its third argument,
            // carrying the value found so far into the read.
            if (element != null) hideFlag = XmlUtil.GetAttributeValue<bool>(element, "Hide", hideFlag);
        }

        // Runs after the clinic-center step, so a provider override replaces whatever that step
        // produced.
        if (!providerUid.IsNull && !kdbProvider.IsNull)
        {
            XmlDocument kdbDoc = new XmlDocument();
            kdbDoc.XmlResolver = null;

            try
            {
                kdbDoc.LoadXml(kdbProvider.Value);
            }
            catch (Exception e)
            {
                throw new ApplicationException("The Provider XML (" + kdbProvider.Value + ") could not be loaded", e);
            }

            XmlElement element = kdbDoc.SelectSingleNode(string.Format("./Override/{0}[@Uid=\"{1}\"]", itemNode, providerUid.Value.ToString())) as XmlElement;
            if (element != null) hideFlag = XmlUtil.GetAttributeValue<bool>(element, "Hide", hideFlag);
        }
        
        return new SqlBoolean(hideFlag);
    }


    /// <summary>
    /// Looks up the Clinic Center and/or provider-level kdb overrides and returns the cascaded default flag
    /// </summary>
    /// <param name="defaultFlag"></param>
    /// <param name="clinicCenterUid"></param>
    /// <param name="providerUid"></param>
    /// <param name="kdbClinicCenter"></param>
    /// <param name="kdbProvider"></param>
    /// <returns></returns>
    [SqlFunction()]
    public static SqlBoolean GetPEDefaultFlag(
        SqlBoolean defaultFlag,
        SqlGuid clinicCenterUid,
        SqlGuid providerUid,
        SqlXml kdbClinicCenter,
        SqlXml kdbProvider)
    {
        // A NULL starting value is treated as False before the overrides are applied.
        bool flag = ((defaultFlag.IsNull) ? (false) : (defaultFlag.Value));

        if (!clinicCenterUid.IsNull && !kdbClinicCenter.IsNull)
        {
            XmlDocument kdbDoc = new XmlDocument();
            kdbDoc.XmlResolver = null;
            
            try
            {
                kdbDoc.LoadXml(kdbClinicCenter.Value);
            }
            catch (Exception e)
            {
                throw new ApplicationException("The ClinicCenter XML (" + kdbClinicCenter.Value + ") could not be loaded", e);
            }

            // The element name is fixed to pe here rather than taken from a parameter.
            XmlElement element = kdbDoc.SelectSingleNode(string.Format("./Override/pe[@Uid=\"{0}\"]", clinicCenterUid.Value.ToString())) as XmlElement;
            if (element != null) flag = XmlUtil.GetAttributeValue<bool>(element, "DefaultFlag", flag);
        }

        if (!providerUid.IsNull && !kdbProvider.IsNull)
        {
            XmlDocument kdbDoc = new XmlDocument();
            kdbDoc.XmlResolver = null;
            
            try
            {
                kdbDoc.LoadXml(kdbProvider.Value);
            }
            catch (Exception e)
            {
                throw new ApplicationException("The Provider XML (" + kdbProvider.Value + ") could not be loaded", e);
            }

            XmlElement element = kdbDoc.SelectSingleNode(string.Format("./Override/pe[@Uid=\"{0}\"]", providerUid.Value.ToString())) as XmlElement;
            // Provider level runs last and so has the final say over the clinic-center level.
            if (element != null) flag = XmlUtil.GetAttributeValue<bool>(element, "DefaultFlag", flag);
        }

        return new SqlBoolean(flag);
    }

    /// <summary>
    /// Looks up the Clinic Center and/or provider-level kdb overrides and returns the cascaded deny flag
    /// </summary>
    /// <param name="denyFlag"></param>
    /// <param name="clinicCenterUid"></param>
    /// <param name="providerUid"></param>
    /// <param name="kdbClinicCenter"></param>
    /// <param name="kdbProvider"></param>
    /// <returns></returns>
    [SqlFunction()]
    public static SqlBoolean GetRosDenyFlag(
        SqlBoolean denyFlag,
        SqlGuid clinicCenterUid,
        SqlGuid providerUid,
        SqlXml kdbClinicCenter,
        SqlXml kdbProvider)
    {
        // The flag is three-valued: True, False or unknown (NULL), and starts from the caller's
        // value.
        bool? flag = null;
        if (!denyFlag.IsNull) flag = denyFlag.Value;

        if (!clinicCenterUid.IsNull && !kdbClinicCenter.IsNull)
        {
            XmlDocument kdbDoc = new XmlDocument();
            kdbDoc.XmlResolver = null;

            try
            {
                kdbDoc.LoadXml(kdbClinicCenter.Value);
            }
            catch (Exception e)
            {
                throw new ApplicationException("The ClinicCenter XML (" + kdbClinicCenter.Value + ") could not be loaded", e);
            }

            // The element name is fixed to ros.
            XmlElement element = kdbDoc.SelectSingleNode(string.Format("./Override/ros[@Uid=\"{0}\"]", clinicCenterUid.Value.ToString())) as XmlElement;
            if (element != null)
            {
                // Read as a nullable short so that an absent attribute can be told apart from an
                // explicit value.
                short? denyVal = XmlUtil.GetAttributeValue<short?>(element, "DenyFlag");
                // An absent attribute leaves the flag alone; -1 resets it to unknown, 0 sets
                // False, and any other number sets True, so a clinic-center DenyFlag of 1 followed
                // by a provider DenyFlag of -1 ends as NULL.
                if (denyVal != null) flag = ((denyVal == -1) ? (default(bool?)) : (denyVal != 0));
            }
        }

        if (!providerUid.IsNull && !kdbProvider.IsNull)
        {
            XmlDocument kdbDoc = new XmlDocument();
            kdbDoc.XmlResolver = null;

            try
            {
                kdbDoc.LoadXml(kdbProvider.Value);
            }
            catch (Exception e)
            {
                throw new ApplicationException("The Provider XML (" + kdbProvider.Value + ") could not be loaded", e);
            }

            XmlElement element = kdbDoc.SelectSingleNode(string.Format("./Override/ros[@Uid=\"{0}\"]", providerUid.Value.ToString())) as XmlElement;
            if (element != null)
            {
                short? denyVal = XmlUtil.GetAttributeValue<short?>(element, "DenyFlag");
                // Same mapping at the provider level, applied after the clinic-center level.
                if (denyVal != null) flag = ((denyVal == -1) ? (default(bool?)) : (denyVal != 0));
            }
        }

        // Unknown maps back to SQL NULL.
        return (flag == null) ? SqlBoolean.Null : new SqlBoolean(flag.Value);
    }


    /// <summary>
    /// Looks up the Clinic Center and/or provider-level kdb overrides and returns the matching xml override element (if any)
    /// </summary>
    /// <param name="uid"></param>
    /// <param name="kdbOverride"></param>
    /// <returns></returns>
    [SqlFunction()]
    public static SqlXml GetKdbOverrideElement(SqlGuid uid, SqlXml kdbOverride)
    {
        // if null, fail fast
        if (kdbOverride.IsNull) return new SqlXml();

        // Unlike the XPath lookups, this one scans every direct child of the root whatever its
        // name.
        XElement doc = XElement.Parse(kdbOverride.Value);
        var xmlOverride = 
            from e in doc.Elements()
            where new Guid((string)e.Attribute("Uid")) == uid.Value
            select e;

        // The query is lazy, so scanning stops at the first matching child and later children are
        // never parsed.
        XElement hit = xmlOverride.FirstOrDefault();
        // The parameterless SqlXml is a NULL value, used for both a NULL input and no match.
        if (hit == null) return new SqlXml();
    
        // Wraps the matching element alone, without its parent, in a reader for SqlXml.
        using (XmlReader reader = hit.CreateReader())
        {
            return new SqlXml(reader);
        }
    }

    [SqlFunction()]
    [SqlStringRegistration("kdbItemNode", 255)]
    public static SqlInt32 GetDisplayOrder(
        SqlInt32 displayOrder,
        SqlString kdbItemNode,
        SqlGuid clinicCenterUid,
        SqlGuid providerUid,
        SqlXml kdbClinicCenter,
        SqlXml kdbProvider)
    {
        // Same cascade as GetHideFlag, but reading an integer DisplayOrder attribute.
        string itemNode = "generic";
        if (!kdbItemNode.IsNull) itemNode = kdbItemNode.Value;

        // A NULL display order starts at 0.
        int displayOrderVal = displayOrder.IsNull ? 0 : displayOrder.Value;

        if (!clinicCenterUid.IsNull && !kdbClinicCenter.IsNull)
        {
            XmlDocument kdbDoc = new XmlDocument();
            kdbDoc.XmlResolver = null;
            
            try
            {
                kdbDoc.LoadXml(kdbClinicCenter.Value);
            }
            catch (Exception e)
            {
                throw new ApplicationException("The ClinicCenter XML (" + kdbClinicCenter.Value + ") could not be loaded", e);
            }

            XmlElement element = kdbDoc.SelectSingleNode(string.Format("./Override/{0}[@Uid=\"{1}\"]", itemNode, clinicCenterUid.Value.ToString())) as XmlElement;
            // The running value is handed to the attribute read, so the provider step below starts
            // from the clinic-center result.
            if (element != null) displayOrderVal = XmlUtil.GetAttributeValue<int>(element, "DisplayOrder", displayOrderVal);
        }

        if (!providerUid.IsNull && !kdbProvider.IsNull)
        {
            XmlDocument kdbDoc = new XmlDocument();
            kdbDoc.XmlResolver = null;

            try
            {
                kdbDoc.LoadXml(kdbProvider.Value);
            }
            catch (Exception e)
            {
                throw new ApplicationException("The Provider XML (" + kdbProvider.Value + ") could not be loaded", e);
            }

            XmlElement element = kdbDoc.SelectSingleNode(string.Format("./Override/{0}[@Uid=\"{1}\"]", itemNode, providerUid.Value.ToString())) as XmlElement;
            if (element != null) displayOrderVal = XmlUtil.GetAttributeValue<int>(element, "DisplayOrder", displayOrderVal);
        }

        return new SqlInt32(displayOrderVal);
    }

    [SqlFunction()]
    [SqlStringRegistration("value", -1)]
    public static SqlXml SafeXmlCast(SqlString value)
    {
        // NULL text gives a NULL xml value.
        if (value.IsNull) return new SqlXml();


        string str = value.Value;
        // -1 marks that no parse error has been seen yet, so the first pass loads the text
        // unmodified.
        int line = -1;
        int pos = -1;
        int target = -1;

        while (true)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            try
            {
                // Records the length before any edit so the catch block can tell whether the edit
                // changed the text.
                target = str.Length;
                // Applies the repair for the previous error: the quoted value around that position
                // is replaced, so <a b="x<y"/> becomes <a b="INVALID ATTRIBUTE"/> on the retry.
                if (line != -1 && pos != -1) RemoveAttribute(ref str, line, pos);
                doc.LoadXml(str);
                // The reloaded document is re-serialised through OuterXml and handed to SqlXml as
                // a fresh reader.
                using (XmlReader reader = XmlReader.Create(new StringReader(doc.OuterXml)))
                {
                    return new SqlXml(reader);
                }
            }
            catch (XmlException ex)
            {
                // Gives up and rethrows when the parser reports the same position again and the
                // last edit left the length unchanged, which stops an endless loop of edits that
                // fix nothing.
                if (ex.LineNumber == line && ex.LinePosition == pos && target == str.Length) throw;
                // the document didn't load.  Strip out the invalid character and try again.
                line = ex.LineNumber;
                // Remembers the failing line and column for RemoveAttribute on the next pass.
                pos = ex.LinePosition;
            }
        }
    }

    [SqlFunction()]
    [SqlStringRegistration("name", 255)]
    public static SqlXml GetFilterOverride(SqlXml value, SqlString name, Guid uid)
    {
        // NULL or empty XML returns NULL xml without parsing.
        if (value.IsNull) return new SqlXml();
        if (string.IsNullOrEmpty(value.Value)) return new SqlXml();
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        // Malformed XML is not caught here and surfaces as an error to the caller.
        doc.LoadXml(value.Value);

        // look for <*/name with the appropriate uid
        string query = string.Format("./*/{0}[@Uid='{1}']", name, uid);
        // The root may have any name; the match must be a grandchild named by name under any child
        // of the root, with a Uid equal to the lowercase hyphenated Guid text.
        XmlElement element = (XmlElement) doc.SelectSingleNode(query);
        // No match gives NULL xml.
        if (element == null) return new SqlXml();

        // wrap the element in a root.  This is a hack for the fact that 
        // SqlXml can't accept XmlElements that don't have a parent.  Gah!
        string wrapper = string.Format("<{0}>{1}</{0}>", element.ParentNode.Name, element.OuterXml);
        // Only the parent's name is reused for the wrapper, so the parent's attributes and sibling
        // elements are dropped: a hit x under <Filters a="1"> returns <Filters><x .../></Filters>.
        using (XmlReader reader = XmlReader.Create(new StringReader(wrapper)))
        {
            return new SqlXml(reader);
        }
    }

    [SqlFunction()]
    [SqlStringRegistration("answer", 255)]
    public static SqlDateTime StringToDate(SqlString answer)
    {
        // NULL or empty text is not a date.
        if (answer.IsNull) return SqlDateTime.Null;
        if (string.IsNullOrEmpty(answer.Value)) return SqlDateTime.Null;
    
        DateTime date;
        // The first attempt uses DateTime.TryParse with the server's current culture.
        if (!DateTime.TryParse(answer.Value, out date))
        {
            // That failed, so try stripping out all the "bad" characters, and see if that worked.
            string strippedAnswer = RemoveNonDateCharacters(answer.Value);
            if (!DateTime.TryParse(strippedAnswer, out date))
            {
                // Apparently it wasn't a date, if this is just the year, we
                // will allow that and create a fake date out of it.
                int year;
                // Stripped text that is not a plain integer is given up as NULL.
                if (!int.TryParse(strippedAnswer, out year)) return SqlDateTime.Null;

                // A bare year such as 1985 that no date pattern accepts becomes 1985-01-01; a year
                // outside 1800–2100 leaves date at DateTime.MinValue, as set by the failed
                // TryParse, and the range check below turns that into NULL.
                if (year >= 1800 && year <= 2100) date = new DateTime(year,1,1);
            }
        }

        // Make sure the date falls within a reasonable range
        if (DateTime.Compare(date, new DateTime(1800, 1, 1)) < 0 || DateTime.Compare(date, new DateTime(2100, 1, 1)) > 0) return SqlDateTime.Null;
    
        // Both bounds are inclusive, so 2100-01-01 at midnight passes but any later time that day
        // returns NULL.
        return new SqlDateTime(date);
    }

    /// <summary>
    /// Converts a UTC datetime to a local datetime according to a specified timezone
    /// </summary>
    /// <param name="datetime"></param>
    /// <param name="timezone"></param>
    /// <returns></returns>
    [SqlFunction()]
    [SqlStringRegistration("answer", 255)]
    public static SqlDateTime ConvertTimeByTimezone(SqlDateTime datetime, SqlString timezone)
    {
        // A NULL or empty zone returns the input unchanged; a NULL datetime is returned as NULL.
        if (timezone.IsNull || string.IsNullOrEmpty(timezone.Value)) return datetime;
        if (datetime.IsNull) return datetime;

        TimeZoneInfo tzInfo;
        // "local", in any case, selects the server's own zone; any other text must be a system
        // time-zone id, and FindSystemTimeZoneById throws TimeZoneNotFoundException for an unknown
        // id.
        if (string.Compare(timezone.Value, "local", true) == 0) tzInfo = TimeZoneInfo.Local;
        else tzInfo = TimeZoneInfo.FindSystemTimeZoneById(timezone.Value);
        if (tzInfo == null) throw new ApplicationException("The timezone " + timezone.Value + " was not found");

        // The unspecified-kind input is treated as UTC: noon on a January day with "Eastern
        // Standard Time" returns 07:00.
        DateTime localTime = TimeZoneInfo.ConvertTimeFromUtc(datetime.Value, tzInfo);

        return new SqlDateTime(localTime);
    }

    /// <summary>
    /// Converts a local datetime to a UTC datetime according to a specified timezone
    /// </summary>
    /// <param name="datetime"></param>
    /// <param name="timezone"></param>
    /// <returns></returns>
    [SqlFunction()]
    [SqlStringRegistration("answer", 255)]
    public static SqlDateTime ConvertTimeToTimezone(SqlDateTime datetime, SqlString timezone)
    {
        // Same NULL and empty handling as ConvertTimeByTimezone.
        if (timezone.IsNull || string.IsNullOrEmpty(timezone.Value)) return datetime;
        if (datetime.IsNull) return datetime;

        TimeZoneInfo tzInfo;
        if (string.Compare(timezone.Value, "local", true) == 0) tzInfo = TimeZoneInfo.Local;
        else tzInfo = TimeZoneInfo.FindSystemTimeZoneById(timezone.Value);
        if (tzInfo == null) throw new ApplicationException("The timezone " + timezone.Value + " was not found");

        // The input is read as wall-clock time in the given zone; a time that falls in a
        // daylight-saving gap makes ConvertTimeToUtc throw.
        DateTime utcTime = TimeZoneInfo.ConvertTimeToUtc(datetime.Value, tzInfo);

        return new SqlDateTime(utcTime);
    }

    /// <summary>
    /// SQL Server enumerates the returned sequence and calls SplitCLR_FillRow once per element to
    /// build each row.
    /// </summary>
    [SqlFunction(FillRowMethodName="SplitCLR_FillRow")]
    [SqlStringRegistration("parameters", -1)]
    [SqlStringRegistration("delimiter", 1)]
    [SqlTableRegistration("returnvalue", "Parameter NVARCHAR(4000)")]
    public static IEnumerable SplitCLR(SqlString parameters, SqlChars delimiter)
    {
        // NULL input is split as an empty string, which yields one empty piece and so one NULL
        // row.
        string tmpParams;
        if(parameters.IsNull)
            tmpParams = string.Empty;
        else
            tmpParams = parameters.Value;

        // The delimiter must be exactly one character long.
        if(1 != delimiter.Length)
            throw new Exception("The delimiter must be a single character, but its length is " + delimiter.Length.ToString());

        // Splitting "a, b,,c" on ',' gives four pieces that become the rows "a", "b", NULL and "c"
        // after SplitCLR_FillRow.
        return tmpParams.Split(delimiter.Value[0]);
    }

    // This function cleans up empty strings and null values to SqlStrings
    public static void SplitCLR_FillRow(Object rowData, out SqlString parameter)
    {
        // Each piece is trimmed, and a piece that is empty after trimming becomes SQL NULL instead
        // of ''.
        string parm = (string)rowData;
        if(parm != null) parm = parm.Trim();

        if(String.IsNullOrEmpty(parm))
            parameter = SqlString.Null;
        else
            parameter = new SqlString(parm);
    }

    [SqlFunction()]
    public static SqlBoolean IsDiagnosisCodeInRange(SqlString rangeSpecification, SqlString lookFor)
    {
        // A NULL or empty range specification or search value is never in range.
        if (rangeSpecification == null || rangeSpecification == string.Empty || rangeSpecification.IsNull 
            || lookFor == null || lookFor == string.Empty || lookFor.IsNull)
            return SqlBoolean.False;

        DiagnosisRange dr = new DiagnosisRange();

        // DiagnosisRange splits the specification into separate ranges; the search code is trimmed
        // once before the loop.
        string[] ranges = dr.SplitRanges(rangeSpecification.Value);
        string value = lookFor.Value.Trim();

        foreach (string currentRange in ranges)
        {
            string lowerRangeValue;
            string upperRangeValue;
            char[] excluded;

            // Each range is broken into lower and upper bounds plus excluded characters and
            // tested; the first range that matches returns True.
            dr.GetRange(currentRange, out lowerRangeValue, out upperRangeValue, out excluded);

            if (dr.CompareRange(lowerRangeValue, upperRangeValue, excluded, value))
                return SqlBoolean.True;

            // For a range containing '-' that produced an upper bound, the whole range text is
            // tried again as a single lower value with no upper bound.
            if (currentRange.Contains('-') && upperRangeValue != null)
                if (dr.CompareRange(currentRange, null, excluded, value))
                    return SqlBoolean.True;
        }

        return SqlBoolean.False;
    }

    private static bool CompareDiagnosis(string lowerRangeValue, string upperRangeValue, bool wildcard, string lookFor)
    {
        lowerRangeValue = lowerRangeValue?.Trim();
        upperRangeValue = upperRangeValue?.Trim();
        lookFor = lookFor?.Trim();

        List<char> excluded = new List<char>();

        int index = upperRangeValue.IndexOf('(');
        if (index != -1)
        {
            while (index < upperRangeValue.Length)
            {
                excluded.Add(upperRangeValue[index + 1]);
                index += 2;
            }

            upperRangeValue = upperRangeValue.Substring(0, index);
        }

        // An empty lower bound means an exact or prefix match against the upper bound alone.
        if (string.IsNullOrEmpty(lowerRangeValue))
        {
            if (wildcard)
            {
                // The wildcard form compares the upper bound with the same-length prefix of the
                // code, ignoring case, so "E11" accepts "E11.9".
                if (string.Compare(upperRangeValue, lookFor.Substring(0, Math.Min(lookFor.Length, upperRangeValue.Length)), true) != 0)
                    return false;
            }
            else
            {
                if (string.Compare(upperRangeValue, lookFor, true) != 0)
                    return false;
            }
        }

        if (string.Compare(lowerRangeValue, lookFor, true) > 0 && string.Compare(upperRangeValue, lookFor, true) <= 0)
            return false;
        else if (excluded.Count == 0) return true;
        else
            foreach (char ch in excluded)
                if (lookFor[lookFor.Length - 1] == ch)
                    return true;

        return false;
    }

    /// <summary>
    /// Copies the KDB Override from the src element to the dst element returning the new dst element.  This allows for an atomic update of the last field
    /// </summary>
    /// <param name="src"></param>
    /// <param name="srcUid"></param>
    /// <param name="dst"></param>
    /// <param name="dstUid"></param>
    /// <returns></returns>
    [SqlFunction()]
    public static SqlXml CopyKDBOverride(SqlXml src, SqlGuid srcUid, SqlXml dst, SqlGuid dstUid)
    {
        // Quick exit if there is nothing to do
        if (src.IsNull || string.IsNullOrEmpty(src.Value)) return dst;
        // Once there is a source to copy from, both Uids are required.
        if (srcUid.IsNull) throw new Exception("You must specify a valid srcUid");
        if (dstUid.IsNull) throw new Exception("You must specify a valid dstUid");

        XElement xSrc = XElement.Parse(src.Value);
        XElement xDst;
        // An empty destination starts as a new root with the same name as the source root.
        if (dst.IsNull || string.IsNullOrEmpty(dst.Value)) xDst = new XElement(xSrc.Name);
        else xDst = XElement.Parse(dst.Value);

        // Locate the source element - must exist
        XElement xSrcElement = xSrc.XPathSelectElement("./*[@Uid = '" + srcUid.Value.ToString() + "']");
        // The source lookup is a string match on the lowercase hyphenated Guid; with no source
        // element the destination is returned untouched, even if it is NULL.
        if (xSrcElement == null) return dst;

        // Locate the destination element - might already exist
        XElement xDstElement = xDst.XPathSelectElement("./*[@Uid = '" + dstUid.Value.ToString() + "']");
        // A missing destination element is created with the source element's name and the
        // destination Uid, then appended to the destination root.
        if (xDstElement == null)
        {
            xDstElement = new XElement(xSrcElement.Name);
            xDstElement.SetAttributeValue("Uid", dstUid);
            xDst.Add(xDstElement);
        }
        
        // Every source attribute except Uid is written onto the destination element, overwriting
        // same-named ones; destination attributes not in the source are kept, and child elements
        // are not copied.
        foreach (XAttribute xAtt in xSrcElement.Attributes())
        {
            // We never copy the Uid
            if (xAtt.Name == "Uid") continue;
            
            xDstElement.SetAttributeValue(xAtt.Name, xAtt.Value);
        }

        // The whole destination document is returned, not only the edited element.
        return new SqlXml(xDst.CreateReader());
    }
    [SqlFunction()]
    public static SqlXml DeleteKDBOverride(SqlXml kdb, SqlGuid uid)
    {
        // Quick exit if there is nothing to do
        if (kdb.IsNull || string.IsNullOrEmpty(kdb.Value)) return kdb;
        // A uid is required once there is a document to edit.
        if (uid.IsNull) throw new Exception("You must specify a valid uid");

        XElement xKdb = XElement.Parse(kdb.Value);
        // Locate the element - will only delete the first-level override
        XElement xKdbElement = xKdb.XPathSelectElement("./*[@Uid = '" + uid.Value.ToString() + "']");
        // No match returns the input unchanged.
        if (xKdbElement == null) return kdb;
    
        xKdbElement.Remove();
        
        // if there are no more elements in the tree, return a null value
        if (xKdb.Elements().Count() == 0) return SqlXml.Null;

        return new SqlXml(xKdb.CreateReader());
    }
    [SqlFunction()]
    public static SqlBoolean IsDiagnosisCodeInSingleRange(SqlString rangeLow, SqlString rangeHigh, SqlString lookFor, SqlBoolean compareByRoot)
    {
        // The explicit casts from SqlString and SqlBoolean throw SqlNullValueException when any
        // argument is NULL.
        return isDiagnosisCodeInRange_CompareRange((string)rangeLow, (string)rangeHigh, (string)lookFor, (bool)compareByRoot);
    }
    
    private static bool isDiagnosisCodeInRange_CompareRange(string rangeLow, string rangeHigh, string lookFor, bool compareByRoot)
    {
        // A range needs a lower bound.
        if (string.IsNullOrEmpty(rangeLow)) return false;
        // With no upper bound, the code must equal the lower bound exactly, or with compareByRoot
        // pass the prefix test; otherwise the range test below fails, because an empty upper bound
        // admits nothing.
        if (string.IsNullOrEmpty(rangeHigh))
        {
            //Both strings
            if (!compareByRoot && rangeLow == lookFor) return true;
            //if using a wildcard match
            if (compareByRoot && isDiagnosisCodeInRange_CompareByRoot(rangeLow, lookFor)) return true;
        }

        // Comparisons are ordinal and so case-sensitive; without compareByRoot the upper bound is
        // exclusive, while with it the code's prefix of the upper bound's length must not exceed
        // the upper bound, so for E10–E14 the code "E14.9" passes by root but fails the plain
        // test.
        if (string.Compare(rangeLow,lookFor, StringComparison.Ordinal) <= 0
            && (!compareByRoot && string.Compare(rangeHigh,lookFor, StringComparison.Ordinal) > 0
            || compareByRoot && isDiagnosisCodeInRange_CompareByRoot(lookFor,rangeHigh))) return true;
        return false;
    }

    private static bool isDiagnosisCodeInRange_CompareByRoot(string compareItem, string root)
    {
        // Empty text on either side never matches.
        if (string.IsNullOrEmpty(compareItem) || string.IsNullOrEmpty(root)) return false;
        //Extract the first N characters of compareItem where N is the length of root
        if (root.Length > compareItem.Length) return false;
        string compareTemp = compareItem.Substring(0,root.Length);
        // Compares the first root.Length characters of compareItem against root with ordinal order
        // and succeeds when they sort at or before it, not only when they are equal.
        return string.Compare(compareTemp,root, StringComparison.Ordinal) <= 0;
    }

    [SqlFunction]
    [SqlStringRegistration("src", -1)]
    [SqlTableRegistration("returnvalue", "result NVARCHAR(MAX)")]
    public static SqlString FromASCII(SqlString src)
    {
        if (src.IsNull) return SqlString.Null;

        // Every UTF-16 char is copied as two raw bytes, so on a little-endian machine "A" becomes
        // 0x41 0x00 and decodes as "A" followed by a NUL character.
        byte[] bytes = new byte[(src.Value.Length)*2];
        Buffer.BlockCopy(src.Value.ToCharArray(), 0, bytes, 0, bytes.Length);
        // The ASCII decoder turns any byte above 0x7F into '?'.
        return new SqlString(System.Text.Encoding.ASCII.GetString(bytes));
    }

    [SqlFunction]
    [SqlStringRegistration("src", 1024)]
    [SqlTableRegistration("returnvalue", "result NVARCHAR(1024)")]
    public static SqlString HashString(SqlString src)
    {
        if (src.IsNull) return SqlString.Null;

        // Each char is cut to its low 8 bits, so characters above U+00FF hash the same as the char
        // sharing their low byte.
        char[] chars = src.Value.ToCharArray();
        byte[] bytes = new byte[chars.Length];
        for (int cur = 0; cur < chars.Length; cur++)
            bytes[cur] = (byte)chars[cur];

        // SHA-1 yields 20 bytes, rendered as 40 uppercase hexadecimal characters.
        SHA1 sha = new SHA1CryptoServiceProvider();
        byte[] done = sha.ComputeHash(bytes);

        StringBuilder sb = new StringBuilder(done.Length);
        for (int i = 0; i < done.Length; i++)
            sb.Append(done[i].ToString("X2"));
        return new SqlString(sb.ToString());
    }

    [SqlFunction()]
    [SqlStringRegistration("value", 255)]
    public static SqlDouble Try_Parse_Float(SqlString value)
    {
        if (value.IsNull) return SqlDouble.Null;
        double floatValue;
        // Parsing uses the server's current culture and allows thousands separators, so whether
        // "1,5" is one and a half or fifteen depends on that culture; text that fails to parse
        // gives NULL.
        if (!double.TryParse(value.Value, out floatValue)) return SqlDouble.Null;
        return floatValue;
    }

    /// <summary>
    /// Validates the given address using the USPS webtools server and returns the xml response
    /// </summary>
    /// <param name="xAddress"></param>
    /// <returns></returns>
    [SqlFunction()]
    public static SqlXml ValidateAddress(SqlXml xAddress)
    {
        // NULL or empty XML is returned as-is without a request.
        if (xAddress.IsNull || string.IsNullOrEmpty(xAddress.Value)) return xAddress;
        XElement xSrc = XElement.Parse(xAddress.Value);
        
        // pull out the z0008 fields
        string zip5 = xSrc.Element("Zip")?.Value;
        string zip4 = null;
        if (!string.IsNullOrEmpty(zip5))
        {
            // convert z10 values to standard
            if (zip5.Length == 10)
            {
                zip4 = zip5.Substring(6, 4);
                zip5 = zip5.Substring(0, 5);
            }
            // convert z9 values to standard
            if (zip5.Length == 9)
            {
                zip4 = zip5.Substring(5, 4);
                zip5 = zip5.Substring(0, 5);
            }
            // convert z6 values to standard
            else if (zip5.Length == 6) zip5 = zip5.Substring(0, 5);
        }

        // replace # signs in addresses with "STE "
        string address1 = xSrc.Element("Address1")?.Value;
        // "100 Main #4" becomes "100 Main STE 4" so the unit survives in the request.
        if (!string.IsNullOrEmpty(address1))
            address1 = address1.Replace("#", "STE ");
        string address2 = xSrc.Element("Address2")?.Value;
        if (!string.IsNullOrEmpty(address2))
            address2 = address2.Replace("#", "STE ");

        
        // Source elements that are missing produce empty request elements, since a null content
        // makes XElement empty.
        XDocument xChain = new XDocument(
            new XElement("AddressValidateRequest",
                new XAttribute("USERID", "YOUR_USPS_USER_ID"),
                new XElement("Revision", "1"),
                new XElement("Address",
                    new XAttribute("ID", "0"),  
                    new XElement("Address1", address1),
                    new XElement("Address2", address2),
                    new XElement("City", xSrc.Element("City")?.Value),
                    new XElement("State", xSrc.Element("State")?.Value),
                    new XElement("Zip5", zip5),
                    new XElement("Zip4", zip4)
                )
            )
        );

        try
        {
            // The serialised request XML is appended to the query string as is, and the response
            // stream is loaded straight into the returned xml.
            string url = "http://production.shippingapis.com/ShippingAPI.dll?API=Verify&XML=" + xChain;
            WebRequest request = WebRequest.Create(url);
            request.Method = "POST";
            WebResponse wr = request.GetResponse();
            return new SqlXml(wr.GetResponseStream());
        } 
        catch (WebException e) {
            // Only web failures are caught; the message is returned inside an error element
            // instead of raising an error, while other exceptions propagate.
            Console.WriteLine(e.ToString());
            using (StringReader sr = new StringReader("<error>" + e.Message + "</error>"))
              using (XmlTextReader xtr = new XmlTextReader(sr))
              {
                  return new SqlXml(xtr);
              
        }
        }
    }

    private static string RemoveNonDateCharacters(string value)
    {
        string valueBuilder = string.Empty;
        string letterBuilder = string.Empty;

        // Digits and '/' are kept; letters collect into a word that is kept only if it is a month
        // name followed by a space, '.' or separator, and all other characters, including '-', are
        // dropped.
        foreach (char character in value)
        {
            if (char.IsDigit(character)) valueBuilder += character.ToString();
            // if we have a "/", get it...would be found while parsing dates
            if (character == '/') valueBuilder += character.ToString();
            if (character == ' ' || character == '.' || char.IsSeparator(character))
            {
                // The month is emitted with a trailing space so the digits that follow stay
                // separate; a month word at the very end of the text is never emitted because no
                // separator follows it.
                if (IsMonth(letterBuilder)) valueBuilder += letterBuilder + " ";

                letterBuilder = string.Empty;
            }

            // Letters are collected after the separator check, so the word being tested never
            // includes the current character.
            if (char.IsLetter(character)) letterBuilder += character.ToString();
        }
        return valueBuilder;
    }

    private static bool IsMonth(string value)
    {
        // Both short and full names are listed; "May" serves as both forms, and "Sept" is accepted
        // too.
        string[] months = {"Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", 
            "Sep", "Sept", "Oct", "Nov", "Dec", "January", "February", "March", "April",
            "June", "July", "August", "September", "October", "November", "December"};

        foreach (string month in months)
        {
            // The match ignores case but must cover the whole word, so "sept" passes and "Septem"
            // does not.
            if (string.Compare(value, month, true) == 0) return true;
        }

        return false;
    }

    /// <summary>
    /// Removes the single character at a 1-based line and column, counting only CRLF pairs as
    /// line breaks. Does nothing if the position lies past the end of the text.
    /// </summary>
    private static void RemoveCharacter(ref string value, int line, int pos)
    {
        int currentLine = 1;
        int currentPos = 1;

        for(int i = 0; i < value.Length; i++)
        {
            // Windows machines use CRLF for the line marker.
            if (value[i] == '\r' && i < value.Length - 1 && value[i + 1] == '\n')
            {
                currentLine++;
                currentPos = 1;
            }
            else
            {
                if (currentLine == line && currentPos == pos)
                {
                    value = value.Remove(i, 1);
                    return;
                }

                currentPos++;
            }
        }
    }

    private static void RemoveAttribute(ref string value, int line, int pos)
    {
        // Lines and columns are 1-based, matching XmlException's LineNumber and LinePosition.
        int currentLine = 1;
        int currentPos = 1;

        for (int i = 0; i < value.Length; i++)
        {
            // Windows machines use CRLF for the line marker.
            if (value[i] == '\r' && i < value.Length - 1 && value[i + 1] == '\n') continue;
            if (value[i] == '\n' || value[i] == '\r')
            {
                currentLine++;
                currentPos = 1;
            }
            else
            {
                if (currentLine == line && currentPos == pos)
                {
                    int prevQuote = -1;
                    int nextQuote = -1;

                    // Searches backwards from the failing character for the nearest double quote,
                    // taken as the opening quote of the attribute value.
                    for (int j = i; j >= 0; j--)
                    {
                        if (value[j] == '\"')
                        {
                            prevQuote = j;
                            break;
                        }
                    }

                    // Searches forwards from the failing character for the nearest double quote,
                    // taken as the closing quote.
                    for (int j = i; j < value.Length; j++)
                    {
                        if (value[j] == '\"')
                        {
                            nextQuote = j;
                            break;
                        }
                    }

                    // Both quotes are kept and everything between them is replaced, so b="x<y"
                    // becomes b="INVALID ATTRIBUTE"; single quotes are not looked for, so a
                    // single-quoted value falls back to deleting just the failing character.
                    if (prevQuote != -1 && nextQuote != -1) value = value.Substring(0, prevQuote + 1) + "INVALID ATTRIBUTE" + value.Substring(nextQuote);
                    else value = value.Remove(i, 1);

                    return;
                }

                currentPos++;
            }
        }
    }
}
