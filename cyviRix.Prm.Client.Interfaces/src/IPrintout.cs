namespace cyviRix.Prm.Client.Interfaces {

    // Printout interface for use of FormPrintouts and all of its children.
    public interface IPrintout {

        /// <summary>
        ///  Identifying name that would be assigned to ListPrintout.  Example:  "DemographicCoverPage.Instructions"
        /// </summary>
        string Identifier { get; }

        /// <summary>
        /// Short description of the printout.
        /// </summary>
        string ShortDescription { get; }

        string LongDescription { get; }

        string ErrorDescription { get; }

        /// <summary>
        /// Must run before Print; it supplies the appointment and the HTML printing callback.
        /// </summary>
        void Init(IPrintoutContext context);

        void Print(string sHTML);

        string HtmlInterface();

        /// <summary>
        /// Tells whether this printout can be printed.
        /// </summary>
        bool IsPrintable { get; }
    }
}
