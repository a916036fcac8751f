// Stands in for TX Text Control's TXTextControl.Proofing (TXSpellChecker and its dictionaries): it holds the
// dictionaries the client adds; no spelling engine is rebuilt.
using System.Collections.Generic;
using System.ComponentModel;

namespace TXTextControl.Proofing
{
    public class TXSpellChecker : Component
    {
        /// <summary>Readies the checker; with no spelling engine there is nothing to set up.</summary>
        public void Create()
        {
        }

        public List<Dictionary> Dictionaries { get; } = new List<Dictionary>();
        public List<HyphenationList> HyphenationLists { get; } = new List<HyphenationList>();
    }

    public class Dictionary
    {
        protected Dictionary(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    public class OpenOfficeDictionary : Dictionary
    {
        public OpenOfficeDictionary(string path) : base(path) { }
    }

    public class HyphenationList
    {
        public HyphenationList(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}
