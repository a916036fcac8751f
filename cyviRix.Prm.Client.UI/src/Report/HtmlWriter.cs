#region Using

using System;
using System.IO;
using System.Collections;
using System.Text;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Framework.RTF;

#endregion

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// Summary description for HtmlWriter.
    /// </summary>
    public class HtmlWriter
    {
        private StreamWriter mHTMLFile;

        private string mstrFilePath;

        private bool mblnIndexPage;

        private bool mblnReturnToTop;

        private string mstrTitle;

        private string mstrHeader;

        private string mstrFooter;

        private ArrayList mcolOPSRec;

        private int mTableColumnCount;

        private const int MAX_COLUMN_COUNT = 12;

        /// <summary>
        /// Initializes a new instance of the <see cref="HtmlWriter"/> class.
        /// </summary>
        public HtmlWriter()
        {
            mcolOPSRec = new ArrayList();
        }

        /// <summary>
        /// HTMLs the encode.
        /// </summary>
        /// <param name="Text">The text.</param>
        public string HTMLEncode(string Text)
        {
            return HTMLEncode(Text, false, false);
        }
        public string HTMLEncode(string Text, bool whiteSpace)
        {
            return HTMLEncode(Text, false, whiteSpace);
        }
        /// <summary>
        /// HTMLs the encode.
        /// </summary>
        /// <param name="Text">The text.</param>
        /// <param name="isDelete">if set to <c>true</c> [is delete].</param>
        public string HTMLEncode(string Text, Boolean isDelete, bool whiteSpace)
        {
            string HTML;
            HTML = HtmlUtility.HtmlEncode(Text);

            // When isDelete is set, the encoded text is wrapped in strike tags to mark deleted
            // content.
            return (isDelete ? "<strike>" : "") + HTML + (isDelete ? "</strike>" : "");
        }
        /// <summary>
        /// Gets or sets a value indicating whether [index page].
        /// </summary>
        /// <value><c>true</c> if [index page]; otherwise, <c>false</c>.</value>
        public bool IndexPage
        {
            get
            {
                return mblnIndexPage;
            }
            set
            {
                mblnIndexPage = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [return to top].
        /// </summary>
        /// <value><c>true</c> if [return to top]; otherwise, <c>false</c>.</value>
        public bool ReturnToTop
        {
            get
            {
                return mblnReturnToTop;
            }
            set
            {
                mblnReturnToTop = value;
            }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title
        {
            get
            {
                return (mstrTitle);
            }

            set
            {
                mstrTitle = value;
            }
        }

        /// <summary>
        /// Gets or sets the header.
        /// </summary>
        /// <value>The header.</value>
        public string Header
        {
            get
            {
                return (mstrHeader);
            }

            set
            {
                mstrHeader = value;
            }
        }

        /// <summary>
        /// Gets or sets the footer.
        /// </summary>
        /// <value>The footer.</value>
        public string Footer
        {
            get
            {
                return (mstrFooter);
            }

            set
            {
                mstrFooter = value;
            }
        }

        /// <summary>
        /// Gets or sets the table column count.
        /// </summary>
        /// <value>The table column count.</value>
        public int TableColumnCount
        {
            get
            {
                return mTableColumnCount;
            }
            set
            {
                mTableColumnCount = value;
            }
        }

        /// <summary>
        /// Advences to next line.
        /// </summary>
        public string NewLine()
        {
            return NewLine(1);
        }
        public string NewLine(int n)
        {
            string str = "";
            // A count of zero or less returns an empty string.
            for (int i = 0; i < n; i++)
            {
                str += "<BR>";
            }

            return str;
        }

        /// <summary>
        /// Gets the image file.
        /// </summary>
        public string GetImageFile(string strFilePath)
        {
            return "<IMG BORDER=1 SRC=" + FNCDefinition.Quote(strFilePath) + ">";
        }

        /// <summary>
        /// Gets the document file.
        /// </summary>
        /// <param name="strFilePath">The string file path.</param>
        /// <param name="blnWordAppInstalled">if set to <c>true</c> [BLN word app installed].</param>
        public string GetDocFile(string strFilePath, Boolean blnWordAppInstalled)
        {
            // When Word is available, the file is embedded in an iframe. Otherwise a link opens it
            // in a new window, with backslashes turned into forward slashes for the browser.
            return (blnWordAppInstalled ? "<iframe width='100%' height='70%' src=" + FNCDefinition.Quote(strFilePath) + " frameborder='yes' scrolling='yes'></iframe>"
                        : "<A ' onclick=\"JavaScript:window.open(" + FNCDefinition.Quote(strFilePath.Replace("\\", "/")) + ");\"><U>Click here to view the file!</U></A>");
        }

        /// <summary>
        /// Gets the paragraph.
        /// </summary>
        /// <param name="strText">The string text.</param>
        public string GetParagraph(string strText)
        {
            // Null or empty text produces no paragraph at all rather than an empty <P></P>.
            if (strText == null || strText == "")
                return "";

            return "<P>" + strText + "</P>";
        }

        /// <summary>
        /// Gets the line.
        /// </summary>
        public string GetLine()
        {
            return "<HR>";
        }

        /// <summary>
        /// Gets the half line.
        /// </summary>
        public string GetHalfLine()
        {
            return "<HR width=50%>";
        }

        /// <summary>
        /// Gets the text bold.
        /// </summary>
        /// <param name="strText">The string text.</param>
        public string GetTextBold(string strText)
        {
            return GetTextBold(strText, false);
        }
        /// <summary>
        /// Gets the text bold.
        /// </summary>
        /// <param name="strText">The string text.</param>
        /// <param name="isDelete">if set to <c>true</c> [is delete].</param>
        public string GetTextBold(string strText, Boolean isDelete)
        {
            // Null or empty text returns an empty string, so no empty styled span is emitted.
            if (strText == null || strText == "")
                return "";
            return (isDelete ? "<strike>" : "") + "<span class=text_bold>" + HTMLEncode(strText) + "</span>" + (isDelete ? "</strike>" : "");
        }

        /// <summary>
        /// Gets the text normal.
        /// </summary>
        /// <param name="strText">The string text.</param>
        public string GetTextNormal(string strText)
        {
            return GetTextNormal(strText, false);
        }
        /// <summary>
        /// Gets the text normal.
        /// </summary>
        /// <param name="strText">The string text.</param>
        /// <param name="isDelete">if set to <c>true</c> [is delete].</param>
        public string GetTextNormal(string strText, Boolean isDelete)
        {
            if (strText == null || strText == "")
                return "";
            return (isDelete ? "<strike>" : "") + "<span class=text_normal>" + HTMLEncode(strText) + "</span>" + (isDelete ? "</strike>" : "");
        }
        /// <summary>
        /// Gets the text normal.
        /// </summary>
        /// <param name="strText">The string text.</param>
        /// <param name="isDelete">if set to <c>true</c> [is delete].</param>
        public string GetTextNormal(string strText, Boolean isDelete, bool bPreFormatted)
        {
            // Preformatted text is passed through RTF.Rtf2html instead of HTMLEncode.
            if (bPreFormatted)
                return (isDelete ? "<strike>" : "") +
                       "<span class=text_normal><pre><div style='width:100%'>" + RTF.Rtf2html(strText) + "</div></pre></span>" +
                       (isDelete ? "</strike>" : "");
            else
                return GetTextNormal(strText, isDelete);
        }
        /// <summary>
        /// Gets the text abnormal.
        /// </summary>
        /// <param name="strText">The string text.</param>
        public string GetTextAbnormal(string strText)
        {
            return GetTextAbnormal(strText, false);
        }
        /// <summary>
        /// Gets the text abnormal.
        /// </summary>
        /// <param name="strText">The string text.</param>
        /// <param name="isDelete">if set to <c>true</c> [is delete].</param>
        public string GetTextAbnormal(string strText, Boolean isDelete)
        {
            if (strText == null || strText == "")
                return "";
            return (isDelete ? "<strike>" : "") + "<span class=text_abnormal>" + HTMLEncode(strText) + "</span>" + (isDelete ? "</strike>" : "");
        }

        /// <summary>
        /// Gets the text italic.
        /// </summary>
        /// <param name="strText">The string text.</param>
        public string GetTextItalic(string strText)
        {
            return GetTextItalic(strText, false);
        }
        /// <summary>
        /// Gets the text italic.
        /// </summary>
        /// <param name="strText">The string text.</param>
        /// <param name="isDelete">if set to <c>true</c> [is delete].</param>
        public string GetTextItalic(string strText, Boolean isDelete)
        {
            if (strText == null || strText == "")
                return "";
            return (isDelete ? "<strike>" : "") + "<span class=text_italic>" + HTMLEncode(strText) + "</span></span>" + (isDelete ? "</strike>" : "");
        }

        /// <summary>
        /// Gets the PE system text.
        /// </summary>
        /// <param name="strText">The string text.</param>
        public string GetPESystemText(string strText)
        {
            // strText must not be null. Empty text is returned unchanged without a span.
            if (strText.Length > 0)
                strText = string.Format("<span class=pe_system>{0}</span>", HTMLEncode(strText));

            return (strText);
        }

        /// <summary>
        /// Gets the PE sub system text.
        /// </summary>
        /// <param name="strText">The string text.</param>
        public string GetPESubSystemText(string strText)
        {
            if (strText.Length > 0)
                strText = string.Format("<span class=pe_subsystem>{0}</span>", HTMLEncode(strText));

            return (strText);
        }

        /// <summary>
        /// Gets the PE symptom text.
        /// </summary>
        /// <param name="strText">The string text.</param>
        public string GetPESymptomText(string strText)
        {
            if (strText.Length > 0)
                strText = string.Format("<span class=pe_symptom>{0}</span>", HTMLEncode(strText));

            return (strText);
        }

        /// <summary>
        /// Gets the PE normal finding text.
        /// </summary>
        /// <param name="strText">The string text.</param>
        /// <param name="isDelete">if set to <c>true</c> [is delete].</param>
        public string GetPENormalFindingText(string strText, Boolean isDelete)
        {
            // strText must not be null. Empty text is returned as is, without strike tags.
            if (strText.Length > 0)
                strText = (isDelete ? "<strike>" : "") + "<span class=pe_normalfinding>" + HTMLEncode(strText) + "</span>" + (isDelete ? "</strike>" : "");

            return (strText);
        }

        /// <summary>
        /// Gets the PE abnormal finding text.
        /// </summary>
        /// <param name="strText">The string text.</param>
        /// <param name="isDelete">if set to <c>true</c> [is delete].</param>
        public string GetPEAbnormalFindingText(string strText, Boolean isDelete)
        {
            if (strText.Length > 0)
                strText = (isDelete ? "<strike>" : "") + "<span class=pe_abnormalfinding>" + HTMLEncode(strText) + "</span>" + (isDelete ? "</strike>" : "");

            return (strText);
        }

        /// <summary>
        /// Gets the wrap table row.
        /// </summary>
        /// <param name="strRow">The string row.</param>
        /// <param name="aRow">A row.</param>
        /// <param name="keyword">The keyword.</param>
        public void GetWrapTableRow(string strRow, string[] aRow, string keyword)
        {
            // Row tags are removed so the row can be cut into slices of cells and each slice
            // re-wrapped with its own <TR>.
            strRow = strRow.Replace("<TR>", "");
            strRow = strRow.Replace("</TR>", "");
            int iColCount, iTableIndex, iStart, iEnd;
            iColCount = 0;
            iTableIndex = 0;
            // Cells are counted by their closing tag (the keyword), so each slice ends just after
            // a complete cell.
            iStart = strRow.IndexOf(keyword);
            iEnd = 0;
            while (iStart >= 0)
            {
                iColCount += 1;
                iStart += keyword.Length;
                // Every twelfth cell closes a slice. For example, 30 cells give slices of 12, 12
                // and 6, stored in aRow[0], aRow[1] and aRow[2].
                if (iColCount == MAX_COLUMN_COUNT)
                {
                    // Slices beyond the length of aRow are dropped rather than overflowing the
                    // array.
                    if (iTableIndex < aRow.Length)
                        aRow[iTableIndex] = GetTableRow(strRow.Substring(iEnd, iStart - iEnd));

                    iColCount = 0;
                    iTableIndex += 1;
                    iEnd = iStart;
                }
                // Searching from iStart, which is already past the last match, moves the loop
                // forward and ends it at -1.
                iStart = strRow.IndexOf(keyword, iStart);

            }
            // Whatever follows the last full slice of twelve cells goes into the next slot.
            if (iTableIndex < aRow.Length && iEnd >= 0)
                aRow[iTableIndex] = GetTableRow(strRow.Substring(iEnd));
        }

        /// <summary>
        /// Gets the wrap table.
        /// </summary>
        /// <param name="strText">The string text.</param>
        /// <param name="HasBorder">if set to <c>true</c> [has border].</param>
        /// <param name="iTotCol">The i tot col.</param>
        public string GetWrapTable(string strText, Boolean HasBorder, int iTotCol)
        {
            if (strText.Length == 0)
                return "";

            StringBuilder sbBuffer = new StringBuilder();
            // One sub-table for every twelve columns, plus one more. For example, 30 columns give
            // 30/12+1 = 3. Slots that stay empty are skipped when the output is built.
            string[] _arrTable = new string[iTotCol / MAX_COLUMN_COUNT + 1];
            int iStart, iEnd;
            iStart = 0; iEnd = 0;
            while (iEnd >= 0)
            {
                string[] _row = new string[iTotCol / MAX_COLUMN_COUNT + 1];
                // The search starts at iStart+1 so the current row's own <TR> is not found again.
                iEnd = strText.IndexOf("<TR>", iStart + 1);
                // The first row holds the header and is split on </TH>. Every later row is split
                // on </TD>.
                GetWrapTableRow(strText.Substring(iStart, iEnd < 0 ? strText.Length - iStart : iEnd - iStart), _row, iStart == 0 ? "</TH>" : "</TD>");
                for (int j = 0; j < _row.Length; j++)
                {
                    // Slice j of every row is appended to sub-table j, so each sub-table keeps the
                    // same twelve columns in every row.
                    if (_row[j] != null && _row[j].Length > 0)
                        _arrTable[j] += _row[j];

                }
                if (iEnd < 0) break;
                iStart = iEnd;
            }
            for (int i = 0; i < _arrTable.Length; i++)
            {
                if (_arrTable[i] != null && _arrTable[i].Length > 0)
                    sbBuffer.Append((i > 0 ? "<BR>" : "")
                            + "<TABLE WIDTH=100% border=" + (HasBorder ? "1" : "0") + " cellspacing=0 cellpadding = 1>"
                            + _arrTable[i] + "</TABLE>");
            }
            return sbBuffer.ToString();
        }

        /// <summary>
        /// Gets the table.
        /// </summary>
        /// <param name="strText">The string text.</param>
        /// <param name="HasBorder">if set to <c>true</c> [has border].</param>
        public string GetTable(string strText, Boolean HasBorder)
        {
            if ((strText == null) || (strText == ""))
                return ("");

            StringBuilder sbBuffer = new StringBuilder();
            // Wrapping happens only when TableColumnCount was set above twelve, normally by
            // GetTableHeader. Otherwise the text is wrapped in a single table.
            if (mTableColumnCount > MAX_COLUMN_COUNT)
            {
                sbBuffer.Append(GetWrapTable(strText, HasBorder, mTableColumnCount));
            }
            else
            {
                sbBuffer.Append(
                "<TABLE WIDTH=100% border='" + (HasBorder ? "1" : "0") + "' cellspacing='0' cellpadding = '1'>" +
                strText +
                "</TABLE>");
            }

            // The column count is per-table state. It is reset here so the next table starts from
            // zero.
            mTableColumnCount = 0;
            return (sbBuffer.ToString());
        }

        /// <summary>
        /// Gets the table header.
        /// </summary>
        /// <param name="colHeader">The col header.</param>
        /// <param name="colWidth">Width of the col.</param>
        public string GetTableHeader(string[] colHeader, string[] colWidth)
        {
            // colHeader must not be null. An empty array produces no header row.
            if (colHeader.Length == 0)
                return "";

            // The column count is capped at the header length, so the loop below never reads past
            // colHeader.
            if (mTableColumnCount == 0 || colHeader.Length < mTableColumnCount)
                mTableColumnCount = colHeader.Length;

            int i;
            string w, h;
            string strHeader = "<TR>";

            for (i = 0; i <= mTableColumnCount - 1; i++)
            {
                // Columns with no matching width get an empty WIDTH attribute.
                if (i >= colWidth.Length)
                    w = "";
                else
                    w = colWidth[i];

                // Null or empty headings become a non-breaking space so the header cell still
                // renders.
                if (colHeader[i] == null)
                    h = "&#xa0;";
                else if (colHeader[i].Length == 0)
                    h = "&#xa0;";
                else
                {
                    h = HTMLEncode(colHeader[i]);
                }

                strHeader = strHeader + "<TH WIDTH='" + w + "' valign='top' align='left'>" + h + "</TH>";
            }

            strHeader = strHeader + "</TR>";

            return (strHeader);
        }

        /// <summary>
        /// Gets the table row.
        /// </summary>
        /// <param name="strColumnData">The string column data.</param>
        public string GetTableRow(string strColumnData)
        {
            return ("<TR>" + strColumnData + "</TR>");
        }

        /// <summary>
        /// Gets the table column.
        /// </summary>
        /// <param name="strColumn">The string column.</param>
        /// <param name="blnBold">if set to <c>true</c> [BLN bold].</param>
        /// <param name="blnAbnormal">if set to <c>true</c> [BLN abnormal].</param>
        /// <param name="blnEncode">if set to <c>true</c> [BLN encode].</param>
        /// <param name="width">The width.</param>
        public string GetTableColumn(string strColumn, bool blnBold, bool blnAbnormal, bool blnEncode, string width)
        {
            string col1, col2 = "";

            // The abnormal style takes precedence over bold when both flags are set.
            col1 = blnAbnormal ? "class = 'text_abnormal'" : (blnBold ? "class = 'text_bold'" : "");

            // Null or blank cells become a non-breaking space so bordered tables still draw the
            // cell.
            if (strColumn == null)
                col2 = "&#xa0;";
            else
            {
                // Text is trimmed before the emptiness check, so a cell of only whitespace also
                // counts as empty.
                strColumn = strColumn.ToString().Trim();
                if (strColumn.Length == 0)
                    col2 = "&#xa0;";
                else if (blnEncode)
                    col2 = HTMLEncode(strColumn);
                else
                    col2 = strColumn;
            }

            col2 = "<TD " + col1 + " valign='top'>" + col2 + "</TD>";

            return (col2);
        }
        /// <summary>
        /// Gets the table column.
        /// </summary>
        /// <param name="strColumn">The string column.</param>
        /// <param name="blnBold">if set to <c>true</c> [BLN bold].</param>
        /// <param name="blnAbnormal">if set to <c>true</c> [BLN abnormal].</param>
        /// <param name="blnEncode">if set to <c>true</c> [BLN encode].</param>
        /// <param name="width">The width.</param>
        /// <param name="colSpan">The col span.</param>
        public string GetTableColumn(string strColumn, bool blnBold, bool blnAbnormal, bool blnEncode, string width, int colSpan)
        {
            string col1, col2 = "";

            col1 = blnAbnormal ? "class = 'text_abnormal'" : (blnBold ? "class = 'text_bold'" : "");

            if (strColumn == null)
                col2 = "&#xa0;";
            else
            {
                strColumn = strColumn.ToString().Trim();
                if (strColumn.Length == 0)
                    col2 = "&#xa0;";
                else if (blnEncode)
                    col2 = HTMLEncode(strColumn);
                else
                    col2 = strColumn;
            }

            // width must not be null. The width attribute is added only when width is non-empty,
            // while colspan is always written.
            col2 = "<TD " + col1 + (width.Length > 0 ? " width = " + FNCDefinition.Quote(width) : "")
                 + " colspan = '" + colSpan.ToString() + "' valign='top'>" + col2 + "</TD>";

            return (col2);
        }

        /// <summary>
        /// Gets the spaces.
        /// </summary>
        /// <param name="intTimes">The int times.</param>
        public string GetSpaces(int intTimes)
        {
            string strResult = "";
            while (intTimes > 0)
            {
                strResult += "&#xa0;";
                intTimes -= 1;
            }

            return (strResult);
        }

        /// <summary>
        /// Builds an image tag for the HTML Report.
        /// </summary>
        public string GetImage(string strImage)
        {
            return ("<img src=" + FNCDefinition.Quote(strImage) + "/>");
        }

        /// <summary>
        /// Display binary data to report.
        /// </summary>
        public string GetBinary(string str)
        {
            return "<iframe src=" + FNCDefinition.Quote(str) + " width='100%'/>";
        }

        /// <summary>
        /// Gets the type of the other.
        /// </summary>
        /// <param name="strName">Name of the STR.</param>
        /// <param name="strAttachmentUid">The STR attachment uid.</param>
        public string GetOtherType(string strName, string strAttachmentUid)
        {
            // A blank name falls back to a generic label so the link is never empty.
            if (Uty.IsStringEmpty(strName))
                strName = "Attachment Item";

            return "<a href='#' onclick='cyviRix.FNC.OpenAttachment(\"" + strAttachmentUid + "\")'>" + HTMLEncode(strName) + "</a>";
        }

        /// <summary>
        /// Determines whether this instance is empty.
        /// </summary>
        public Boolean IsEmpty()
        {
            return (mcolOPSRec.Count == 0);
        }

        /// <summary>
        /// Opens the specified STR file path.
        /// </summary>
        /// <param name="strFilePath">The STR file path.</param>
        public string Open(string strFilePath)
        {
            // Only the empty string is rejected here. A null path goes straight to
            // File.CreateText.
            if (strFilePath == "")
                return ("Empty file path.");

            // While a file is already open, later calls keep the first file and ignore the new
            // path.
            if (mHTMLFile == null)
            {
                mstrFilePath = strFilePath;
                mHTMLFile = File.CreateText(strFilePath);
            }

            return ("");
        }

        /// <summary>
        /// Gets the key link ID.
        /// </summary>
        /// <param name="recOPS">The REC OPS.</param>
        private string GetKeyLinkID(clsOPSRec recOPS)
        {
            string htmlTable = "";

            htmlTable += "<TABLE WIDTH=100% CELLPADDING=0 CELLSPACING=0 border=0><TR> ";
            // The ID is KeyType followed by Index, or KeyType alone when Index is -1. It must
            // match the href built for the index table in WriteAll, or the jump links break.
            htmlTable = htmlTable + "<TD class=text_bold WIDTH=60% ID=" + FNCDefinition.Quote(recOPS.KeyType + (recOPS.Index == -1 ? "" : "" + recOPS.Index)) + " ";
            htmlTable = htmlTable + "><U>" + recOPS.KeyType + " " + (recOPS.Index == -1 ? "" : " - " + recOPS.RecordDate) + "</U></TD>";
            // The #top target exists only when WriteAll adds the top anchor, which is under the
            // same flag.
            htmlTable = htmlTable + "<TD>" + (mblnReturnToTop ? "<A HREF='#top' style=\"COLOR:blue\">Return To Top</A>" : "&#xa0;") + "</TD></TR></TABLE>";

            return (htmlTable);
        }

        /// <summary>
        /// Gets the attachment link.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="name">The name.</param>
        public string GetAttachmentLink(string path, string name)
        {
            string htmlTable = "";

            htmlTable = "<A href=" + FNCDefinition.Quote(path) + " target= '_blank'>" + HTMLEncode(name ?? "") + "</A>";

            return (htmlTable);
        }

        /// <summary>
        /// Adds the OPS rec.
        /// </summary>
        /// <param name="visitUid">The visit uid.</param>
        /// <param name="strKeyType">Type of the STR key.</param>
        /// <param name="intIndex">Index of the int.</param>
        /// <param name="strRecDate">The STR rec date.</param>
        /// <param name="strRemark">The STR remark.</param>
        /// <param name="strStatus">The STR status.</param>
        /// <param name="strDescription">The STR description.</param>
        /// <param name="strContent">Content of the STR.</param>
        public void AddOPSRec(Guid visitUid, string strKeyType, int intIndex, string strRecDate, string strRemark,
            string strStatus, string strDescription, string strContent)
        {
            // Records with empty content are not added. strContent must not be null.
            if (strContent.Length == 0)
                return;

            clsOPSRec recOPS = new clsOPSRec(visitUid, strKeyType, intIndex, strRecDate, strRemark, strStatus, strDescription, strContent);
            AddOPSRec(recOPS);
        }

        /// <summary>
        /// Adds the OPS rec.
        /// </summary>
        /// <param name="objOPSRec">The obj OPS rec.</param>
        public void AddOPSRec(clsOPSRec objOPSRec)
        {
            // Null records are ignored, so the list holds only real records.
            if (objOPSRec == null)
                return;

            mcolOPSRec.Add(objOPSRec);
        }

        /// <summary>
        /// Writes all.
        /// </summary>
        public string WriteAll()
        {
            // The page is built in memory and written in one call. Open must have succeeded first,
            // otherwise mHTMLFile is null.
            StringBuilder sb = new StringBuilder();
            string result = WriteAll(sb);
            mHTMLFile.Write(sb.ToString());
            return result;
        }

        /// <summary>
        /// Writes all.
        /// </summary>
        /// <param name="sb">The sb.</param>
        public string WriteAll(StringBuilder sb)
        {
            // A null builder produces no output.
            if (sb == null)
                return "";

            sb.Append("<HTML>");
            sb.Append("<HEAD>");
            sb.Append("<META NAME=\"GENERATOR\" Content=\"Microsoft Visual Studio 6.0\">");
            sb.Append("<TITLE>" + mstrTitle + "</TITLE>");
            sb.Append("<STYLE type='text/css'>");
            sb.Append("BODY     {font-size: 10pt; font-family: Arial,Verdana,Geneva,sans-serif; color: #000000;}");
            sb.Append("P     {margin-left:0.25in;margin-top:0in;margin-bottom:0in;margin-right=0.15in;text-indent:-0.25in;font-size: 10pt; font-family: Arial,Verdana,Geneva,sans-serif; color: #000000;}");
            sb.Append("A     {color: blue} ");
            sb.Append("H4     {font-size: 12pt; font-family: Arial,Verdana,Geneva,sans-serif; color: #000000;font-weight: bold; text-align:center;}");
            sb.Append("TH   {font-size: 10pt; background:silver; font-family: Arial,Verdana,Geneva,sans-serif;font-weight: normal; text-align:left;}");
            sb.Append("TD  {font-size: 10pt; font-family: Arial,Verdana,Geneva,sans-serif; color: #000000;;font-weight: normal; text-align:left;}");
            sb.Append(".text_bold    {font-size: 10pt; font-family: Arial,Verdana,Geneva,sans-serif; color:#000000; font-weight: bold; text-align:left; }");
            sb.Append(".text_abnormal  {font-size: 10pt; font-family: Arial,Verdana,Geneva,sans-serif; color:#FF0000; font-weight: normal; text-align:left;}");
            sb.Append(".text_italic {font-size: 10pt; font-family: Arial,Verdana,Geneva,sans-serif; color: #000000;font-style:italic; text-align:left;}");
            sb.Append(".text_normal  {font-size: 10pt; font-family: Arial,Verdana,Geneva,sans-serif; color: #000000;font-weight: normal; text-align:left;}");
            sb.Append(".pe_system    {font-size: 10pt; font-family: Arial,Verdana,Geneva,sans-serif; color:#000000; font-weight: bold; text-align:left;text-decoration: underline;}");
            sb.Append(".pe_subsystem    {font-size: 10pt; font-family: Arial,Verdana,Geneva,sans-serif; color:#000000; font-weight: normal; text-align:left;text-decoration: underline;}");
            sb.Append(".pe_symptom  {font-size: 10pt; font-family: Arial,Verdana,Geneva,sans-serif; color: #000000;font-weight: normal; text-align:left;}");
            sb.Append(".pe_normalfinding  {font-size: 10pt; font-family: Arial,Verdana,Geneva,sans-serif; color: #000000;font-weight: normal; text-align:left;}");
            sb.Append(".pe_abnormalfinding  {font-size: 10pt; font-family: Arial,Verdana,Geneva,sans-serif; color:#000000; font-weight: bold; text-align:left; }");
            sb.Append("</STYLE>");
            sb.Append("<cyviRix External='cyviRix.Prm.Client.Web.External.FNC' />");
            sb.Append("<SCRIPT SRC=\"../cyviRix.js\" LANGUAGE=\"JavaScript\"></SCRIPT>");
            sb.Append("<SCRIPT LANGUAGE='JavaScript'>");
            sb.Append("function fnLoadVisit(vid)");
            sb.Append("{cyviRix.frmOPS.LoadVisit(vid);}");
            sb.Append("</SCRIPT>");
            sb.Append("<STYLE TYPE=text/css>");
            sb.Append("P.breakhere {page-break-before: always}");
            sb.Append("</STYLE>");
            sb.Append("</HEAD>");
            sb.Append("<BODY>");

            #region DISPLAY TOP LABEL
            // This anchor is the target of every Return To Top link.
            if (mblnReturnToTop)
                sb.Append("<A ID='top'></A>");

            if (!Uty.IsStringEmpty(mstrHeader))
            {
                sb.Append(mstrHeader);
                sb.Append("<HR>");
            }
            #endregion

            #region DISPLAY INDEX PAGE
            // The index is shown only when it is requested and there is at least one record.
            if (mblnIndexPage && mcolOPSRec.Count > 0)
            {
                sb.Append("<TABLE CELLPADDING=1 CELLSPACING=0 border=1 WIDTH=100%>");
                sb.Append("<TR>");
                sb.Append("<TH WIDTH=22%>Record Date</TH>");
                sb.Append("<TH WIDTH=20%>Information Type</TH>");
                sb.Append("<TH WIDTH=20%>Remark</TH>");
                sb.Append("<TH WIDTH=12%>Status</TH>");
                sb.Append("<TH>Description</TH>");
                sb.Append("</TR>");
                for (int i = 0; i < mcolOPSRec.Count; i++)
                {
                    clsOPSRec _objOPSRec = (clsOPSRec)mcolOPSRec[i];
                    sb.Append("<TR>");
                    // The href uses the same KeyType plus Index form as the ID from GetKeyLinkID,
                    // so each date jumps to its record.
                    sb.Append("<TD><A style='COLOR:blue' HREF='#" + _objOPSRec.KeyType + (_objOPSRec.Index == -1 ? "" : "" + _objOPSRec.Index) + "'><U>" + _objOPSRec.RecordDate.ToString() + "</U></A></TD>");
                    sb.Append("<TD class=text_normal>" + _objOPSRec.KeyType + "&#xa0;" + "</TD>");
                    // Null fields become empty strings before encoding, and a trailing
                    // non-breaking space keeps the cell visible.
                    sb.Append("<TD class=text_normal>" + HTMLEncode(_objOPSRec.Remark ?? "") + "&#xa0;" + "</TD>");
                    sb.Append("<TD class=text_normal>" + HTMLEncode(_objOPSRec.Status ?? "") + "&#xa0;" + "</TD>");
                    sb.Append("<TD class=text_normal>" + HTMLEncode(_objOPSRec.Description ?? "") + "&#xa0;" + "</TD>");
                    sb.Append("</TR>");
                }
                sb.Append("</TABLE>");
                sb.Append("<HR>");
            }
            #endregion

            #region DISPLAY CONTENT
            for (int i = 0; i < mcolOPSRec.Count; i++)
            {
                // Records after the first are separated by a horizontal rule.
                if (i > 0)
                    sb.Append("<HR>");

                clsOPSRec _objOPSRec = (clsOPSRec)mcolOPSRec[i];
                // The heading with its anchor ID is needed whenever there is an index to jump from
                // or a link back to the top.
                if (mblnIndexPage | mblnReturnToTop)
                    sb.Append(GetKeyLinkID(_objOPSRec));

                // Content is appended as is, without encoding, so callers must supply ready HTML.
                sb.Append(_objOPSRec.Content);
            }
            #endregion

            #region DISPLAY BOTTOM LABEL
            if (!Uty.IsStringEmpty(mstrFooter))
            {
                sb.Append("<HR>");
                sb.Append(mstrFooter);
            }
            #endregion

            // An empty page still gets a visible message after the header and footer.
            if (mcolOPSRec.Count == 0)
                sb.Append("<H4>No data found.</H4>");

            sb.Append("</BODY>");
            sb.Append("</HTML>");

            return ("");
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            // Only the records are cleared. Title, header, footer, flags and the open file are
            // kept.
            mcolOPSRec.Clear();
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public void Close()
        {
            // The writer is closed but the field is not cleared, so a later Open keeps the closed
            // writer.
            if (mHTMLFile != null)
                mHTMLFile.Close();
        }

        /// <summary>
        /// Plains the text to HTML.
        /// </summary>
        /// <param name="text">The text.</param>
        public string PlainTextToHTML(string text)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<HTML><HEAD><TITLE>no title</TITLE><SCRIPT LANGUAGE='JavaScript'></SCRIPT>");
            sb.Append("<link rel=\"stylesheet\" type=\"text/css\" href=\"../Includes/RPN.css\">");
            sb.Append("<STYLE TYPE=text/css>P.breakhere {page-break-before: always}</STYLE></HEAD><BODY>");
            // A single leading line break is dropped so the body does not start with an empty
            // line.
            if (text.StartsWith("\r\n", StringComparison.Ordinal) || text.StartsWith("\n\r", StringComparison.Ordinal))
                text = text.Substring(2);
            sb.Append(HTMLEncode(text));
            sb.Append("</BODY></HTML>");

            return (sb.ToString());
        }
        /// <summary>
        /// X9_PLAINTEXT_TO_HTML
        /// </summary>
        public string PlainTextToHTML(RawAttachment rawAttachment)
        {
            // The bytes are read as ASCII, so any byte above 127 decodes as '?' before encoding.
            Encoding ascii = Encoding.ASCII;
            HtmlWriter clsHTML = new HtmlWriter();
            string result = clsHTML.PlainTextToHTML(ascii.GetString(rawAttachment.AttachmentContent));
            return result;
        }
    }
}
