/*
 * Tracks the state of one formulary XML output file: a base name with major and minor sequence
 * numbers, list identifiers, and a cache of header attribute values read from regex matches. The
 * overload of WriteCommonAttributeToHeader that takes templates fills that cache and writes the
 * attributes, but only on its first successful call. Setting the minor sequence marks the file as
 * split. The overload without templates then refreshes the cached values from the current matches
 * and writes them all again into the new file's header. AddAttributeToDetail checks a value
 * against the cache, and Dispose clears the cache and sets it to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace cyviRix.Framework.eRxWS.Generator
{
    public class FormularyFileInfo : IDisposable
    {
        protected string _formularyXMLFileName; // name of the xml file
        protected int _majorSequence; // 1, 2, 3, etc.
        /// <summary>
        /// Only the FormularyXMLFileMinorSequence setter changes this after construction, and that
        /// setter also raises _splitFormularyXML.
        /// </summary>
        protected int _minorSequence; // 0, 1, 2, 3 etc. 0 is equal with _majorSequence
        protected string _formularyAndBenefitListID;
        protected string _formularyAndBenefitListType;
        protected string _formularyAndBenefitID;
        protected List<CommonAttributeValue> _commonAttributeValues; // Header Elements
        /// <summary>
        /// Cleared again once the template-free WriteCommonAttributeToHeader has rewritten the
        /// header, so a split header is emitted only once per split.
        /// </summary>
        protected bool _splitFormularyXML; // set when the minor sequence changes, i.e. the file is split
        protected Guid? _eRxWSFBFormularyAndBenefitDirectoryUid;
        protected long? _formularyDataFileSize;
        protected double? _downloadElapsedTime;
        protected bool? _hasMedID;

        public FormularyFileInfo(string formularyXMLFileName, int sequence)
        {
            _formularyXMLFileName = formularyXMLFileName;
            _majorSequence = sequence;
            _minorSequence = 0;
            _formularyAndBenefitListID = string.Empty;
            _formularyAndBenefitListType = string.Empty;
            _formularyAndBenefitID = string.Empty;
            _commonAttributeValues = new List<CommonAttributeValue>();
            _splitFormularyXML = false;
            _eRxWSFBFormularyAndBenefitDirectoryUid = null;
            _formularyDataFileSize = null;
            _downloadElapsedTime = null;
            _hasMedID = null;
        }

        /// <summary>
        /// Used for a file whose size and download time are already known; the one-argument path
        /// leaves both null.
        /// </summary>
        public FormularyFileInfo(string formularyXMLFileName, int majorSequence, int minorSequence, long formularyDataFileSize, double downloadElapsedTime)
            : this(formularyXMLFileName, majorSequence)
        {
            _minorSequence = minorSequence;
            _formularyDataFileSize = formularyDataFileSize;
            _downloadElapsedTime = downloadElapsedTime;
        }

        public string FormularyXMLFileName
        {
            get { return _formularyXMLFileName; }
        }

        public string FormularyXMLFullPath
        {
            // Built from the base name plus both sequences, for example base "fb", major 2 and
            // minor 1 give "fb_2_1.xml"; no directory is added here.
            get { return string.Format("{0}_{1}_{2}.xml", FormularyXMLFileName, FormularyXMLFileSequence, FormularyXMLFileMinorSequence); }
        }

        public int FormularyXMLFileSequence
        {
            get { return _majorSequence; }
        }

        public string FormularyAndBenefitListID
        {
            get { return _formularyAndBenefitListID; }
            set { _formularyAndBenefitListID = value; }
        }

        public string FormularyAndBenefitListType
        {
            get { return _formularyAndBenefitListType; }
            set { _formularyAndBenefitListType = value; }
        }

        public string FormularyAndBenefitID
        {
            get { return _formularyAndBenefitID; }
            set { _formularyAndBenefitID = value; }
        }

        /// <summary>
        /// Becomes true once a header write has cached at least one non-empty value.
        /// </summary>
        public bool IsCommonAttributeValuesInit => (_commonAttributeValues.Count > 0);

        public int FormularyXMLFileMinorSequence
        {
            get { return _minorSequence; }
            // Raises the split flag on every assignment, even when the new value equals the
            // current one.
            set
            {
                _minorSequence = value;
                _splitFormularyXML = true;
            }
        }

        public Guid? eRxWSFBFormularyAndBenefitDirectoryUid
        {
            get
            {
                return _eRxWSFBFormularyAndBenefitDirectoryUid;
            }
        }

        public long? FormularyDataFileSize
        {
            get { return _formularyDataFileSize; }
        }

        public double? DownloadElapsedTime
        {
            get { return _downloadElapsedTime; }
        }

        public bool? HasMedID
        {
            get { return _hasMedID; }
        }

        /// <summary>
        /// After this runs the cache is null, so the header and detail methods can no longer be
        /// called on this instance.
        /// </summary>
        public void Dispose()
        {
            if (_commonAttributeValues != null)
            {
                _commonAttributeValues.Clear();
                _commonAttributeValues = null;
            }
        }

        /// <summary>
        /// Format version 3.0: we're not going to have multiple drug lists/coverage in a single xml
        /// Only the first formulary file (1_0) will capture the attributes
        /// </summary>
        public void WriteCommonAttributeToHeader(XmlWriter xw, string fieldName, MatchCollection mc, List<CommonAttributeValue> commonAttributes)
        {
            // Once any value is cached, later calls return without writing. If no template
            // produced a non-empty value, the cache stays empty and the next call tries again.
            if (_commonAttributeValues.Count > 0) return;

            foreach (CommonAttributeValue attributeValueTemplate in commonAttributes)
            {
                string fieldValue = GetData(fieldName, mc, attributeValueTemplate);

                if (!string.IsNullOrEmpty(fieldValue))
                {
                    if (attributeValueTemplate.StripNonValidXMLCharacters)
                    {
                        fieldValue = StripNonValidXMLCharacters(fieldValue);
                    }

                    // Skips a value already cached under the same match index, so an identical
                    // pair is written only once.
                    if (!_commonAttributeValues.Exists(s => s.FieldIDX.Equals(attributeValueTemplate.FieldIDX) && s.FieldValue.Equals(fieldValue)))
                    {
                        // Copies the template with the new value so the caller's template list is
                        // never modified.
                        CommonAttributeValue commonAttributeValue = attributeValueTemplate.Copy(fieldValue);
                        _commonAttributeValues.Add(commonAttributeValue);
                        // Writes into the element the caller currently has open on the XmlWriter,
                        // so the element must be started and must have no content yet.
                        xw.WriteAttributeString(commonAttributeValue.XMLTag, fieldValue);
                    }
                }
            }
        }

        public void WriteCommonAttributeToHeader(XmlWriter xw, string fieldName, MatchCollection mc)
        {
            // Does nothing unless the minor sequence was set since the last rewrite.
            if (_splitFormularyXML)
            {
                UpdateCommonAttributeValues(fieldName, mc);

                foreach (CommonAttributeValue commonAttributeValue in _commonAttributeValues)
                {
                    xw.WriteAttributeString(commonAttributeValue.XMLTag, commonAttributeValue.FieldValue);
                }

                _splitFormularyXML = false;
            }
        }

        /// <summary>
        /// Returns true only when the value is non-empty and is not already in the header under the
        /// same match index. With (3,"ABC") cached, (3,"ABC") gives false, (3,"XYZ") gives true and
        /// (3,"") gives false.
        /// </summary>
        public bool AddAttributeToDetail(int fieldIdx, string fieldValue)
        {
            if (string.IsNullOrEmpty(fieldValue))
            {
                return false;
            }

            return (! _commonAttributeValues.Exists(s => s.FieldIDX.Equals(fieldIdx) && s.FieldValue.Equals(fieldValue)));
        }

        /// <summary>
        /// Strip Characters which cause the xml file to be malformed. Pulling from Express Script Formary v3.0
        /// </summary>
        public static string StripNonValidXMLCharacters(string fieldValue)
        {
            // Null or empty input is returned unchanged rather than as a new empty string.
            if (string.IsNullOrEmpty(fieldValue))
            {
                return fieldValue;
            }

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < fieldValue.Length; i++)
            {
                var achar = fieldValue.ElementAt(i);

                // char.IsControl covers U+0000–U+001F and U+007F–U+009F, so tab, CR and LF are
                // dropped too: "A\tB" becomes "AB".
                if (!char.IsControl(achar))
                {
                    sb.Append(achar);
                }
            }

            return sb.ToString();
        }

        protected void UpdateCommonAttributeValues(string fieldName, MatchCollection mc)
        {
            // Refreshes each cached entry in place from the current matches, at the same match
            // index it was first read from.
            foreach (CommonAttributeValue commonAttributeValue in _commonAttributeValues)
            {
                var fieldValue = GetData(fieldName, mc, commonAttributeValue);

                // An empty result keeps the previously cached value, so the new header repeats the
                // old one for that attribute.
                if (!string.IsNullOrEmpty(fieldValue))
                {
                    if (commonAttributeValue.StripNonValidXMLCharacters)
                    {
                        fieldValue = StripNonValidXMLCharacters(fieldValue);
                    }

                    if (! commonAttributeValue.FieldValue.Equals(fieldValue))
                    {
                        commonAttributeValue.FieldValue = fieldValue;
                    }
                }
            }
        }

        protected string GetData(string fieldName, MatchCollection mc, CommonAttributeValue attributeValue)
        {
            try
            {
                // Takes match number FieldIDX (zero-based) and its group named fieldName, then
                // trims it. A group name absent from the pattern yields an unsuccessful group with
                // an empty Value. An exception, such as an index past the match count, is caught
                // and also gives an empty string.
                return mc[attributeValue.FieldIDX].Groups[fieldName].Value.Trim();
            }
            catch
            {
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// Pairs a match index with an output attribute name and a strip flag. As a template its value
    /// is empty; as a cache entry it holds the value read. Only FieldValue can change after
    /// construction.
    /// </summary>
    public class CommonAttributeValue
    {
        private int _fieldIDX;
        private string _fieldValue;
        private string _xmlTag;
        private bool _stripNonValidXMLCharacters;

        public CommonAttributeValue(int fieldIDX, string fieldValue, string xmlTag, bool stripNonValidXMLCharacters)
        {
            _fieldIDX = fieldIDX;
            _fieldValue = fieldValue;
            _xmlTag = xmlTag;
            _stripNonValidXMLCharacters = stripNonValidXMLCharacters;
        }

        /// <summary>
        /// Builds a template whose value starts empty and is filled in through Copy.
        /// </summary>
        public CommonAttributeValue(int fieldIDX, string xmlTag, bool stripNonValidXMLCharacters) : this (fieldIDX, string.Empty, xmlTag, stripNonValidXMLCharacters)
        {
        }

        public CommonAttributeValue Copy(string fieldValue)
        {
            return new CommonAttributeValue(FieldIDX, fieldValue, XMLTag, StripNonValidXMLCharacters);
        }

        public int FieldIDX
        {
            get { return _fieldIDX; }
        }

        public string FieldValue
        {
            get { return _fieldValue; }
            set { _fieldValue = value; }
        }

        public string XMLTag
        {
            get { return _xmlTag; }
        }

        public bool StripNonValidXMLCharacters
        {
            get { return _stripNonValidXMLCharacters; }
        }
    }
}
