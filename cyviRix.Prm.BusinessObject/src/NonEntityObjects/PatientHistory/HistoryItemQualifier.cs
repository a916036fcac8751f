/*
 * Holds coding details for one history item, keyed by the item's Guid. Every value is set once
 * through a constructor and is then only readable through get-only properties. The one-argument
 * constructor passes the id on to the full constructor and sets all other values to null.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory
{
    public   class HistoryItemQualifier
    {
      
        Guid _historyItemUid = Guid.Empty;
        long? _lexicalCode = null;
        string _code09 = null;
        string _code10 = null;
        string _codeDescription = null;
        decimal? _hccCommunityFactorsNull = null;
        int? _hccModelCat = null;
        /// <summary>
        /// Only the item id is required here, so every other property of an instance built this way
        /// reads null.
        /// </summary>
        public HistoryItemQualifier(Guid historyItemUid) : this(historyItemUid, null, null, null, null, null, null, null, null, null) { }
        /// <summary>
        /// Arguments are stored exactly as given, with no checks. An empty id or empty strings are
        /// kept unchanged. The last three arguments go into get-only auto-properties rather than
        /// backing fields.
        /// </summary>
        public HistoryItemQualifier(Guid historyItemUid, long? lexicalCode, string code09, string code10, string codeDescription, decimal? hccCommunityFactorsNull, int? hccModelCat, long? snomedCTConceptId, long? parentLexicalCode, string primaryLexicalDescription)
        {
            _historyItemUid = historyItemUid;
            _lexicalCode = lexicalCode;
            _code09 = code09;
            _code10 = code10;
            _codeDescription = codeDescription;
            _hccCommunityFactorsNull = hccCommunityFactorsNull;
            _hccModelCat = hccModelCat;
            SnomedCTConceptId = snomedCTConceptId;
            ParentLexicalCode = parentLexicalCode;
            PrimaryLexicalDescription = primaryLexicalDescription;
        }

        public Guid HistoryItemUid
        {
            get { return _historyItemUid; }
        }

        public long? LexicalCode
        {
            get { return _lexicalCode; }
        }

        public string Code9
        {
            get { return _code09; }
        }

        public string Code10
        {
            get { return _code10; }
        }

        public string CodeDescription
        {
            get { return _codeDescription; }
        }

        public decimal? HccCommunityFactorsNull
        {
            get { return _hccCommunityFactorsNull; }
        }

        public int? HccModelCat
        {
            get { return _hccModelCat; }
        }
        public long? SnomedCTConceptId { get; }
        public long? ParentLexicalCode { get; }
        public string PrimaryLexicalDescription { get; }

    }
}
