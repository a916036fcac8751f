/*
 * Builds fragments of RDL report XML as strings: the page header height, report and query
 * parameter declarations, table rows, a table footer with totals, and one page header textbox per
 * parameter. Parameter descriptions pass through two places. The footer's hidden row evaluates an
 * expression from DesignerGeneratedVBScript that stores each description in the report code, and
 * the page header textboxes read the descriptions back through Code.GetParamDesc functions. The
 * header height and the header textbox positions share the same RDLConstants layout, so they must
 * change together. Decimal sizes are written with the invariant culture and an "in" suffix.
 */
#region Module Using Statements

using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

#endregion

namespace fyiReporting.RdlDesign
{
    class DesignerGeneratedRDL
    {
        internal DesignerGeneratedRDL()
        {

        }

        /// <summary>
        /// Height is the top margin, two fixed textboxes with one gap between them, and the bottom
        /// margin, plus one textbox and one gap per parameter; a null list counts as none. For
        /// three parameters the result is the base plus three times (textbox height + gap). With
        /// this sum, the last textbox placed by GetReportRdlParameterDescription_PageHeader ends
        /// exactly one bottom margin above the header's bottom edge.
        /// </summary>
        internal string GetReportRdlPageHeaderHeight(List<ReportParameter> reportParameterList)
        {
            decimal dTotalHeight = RDLConstants.REPORT_PAGEHEADER_TOP_MARGIN +
                                
                                    RDLConstants.REPORT_PAGEHEADER_TEXTBOX_HEIGHT +
                                        RDLConstants.REPORT_PAGEHEADER_HEIGHT_BETWEEN_TEXTBOXES +
                                    RDLConstants.REPORT_PAGEHEADER_TEXTBOX_HEIGHT +

                                RDLConstants.REPORT_PAGEHEADER_BOTTOM_MARGIN;

            if (reportParameterList != null)
            {
                foreach (ReportParameter item in reportParameterList)
                {
                    dTotalHeight = dTotalHeight +
                                        RDLConstants.REPORT_PAGEHEADER_TEXTBOX_HEIGHT +
                                        RDLConstants.REPORT_PAGEHEADER_HEIGHT_BETWEEN_TEXTBOXES;
                }
            }

            // The invariant culture is used so the decimal separator is always a dot, whatever
            // the current culture.
            return dTotalHeight.ToString(CultureInfo.InvariantCulture).Trim() + "in";
        }

        /// <summary>
        /// Same sum as GetReportRdlPageHeaderHeight, returned as a decimal for arithmetic; the two
        /// calculations must stay identical.
        /// </summary>
        internal decimal GetReportRdlPageHeaderHeight_ReturnDecimal(List<ReportParameter> reportParameterList)
        {
            decimal dTotalHeight = RDLConstants.REPORT_PAGEHEADER_TOP_MARGIN +

                                    RDLConstants.REPORT_PAGEHEADER_TEXTBOX_HEIGHT +
                                        RDLConstants.REPORT_PAGEHEADER_HEIGHT_BETWEEN_TEXTBOXES +
                                    RDLConstants.REPORT_PAGEHEADER_TEXTBOX_HEIGHT +

                                RDLConstants.REPORT_PAGEHEADER_BOTTOM_MARGIN;

            if (reportParameterList != null)
            {
                foreach (ReportParameter item in reportParameterList)
                {
                    dTotalHeight = dTotalHeight +
                                        RDLConstants.REPORT_PAGEHEADER_TEXTBOX_HEIGHT +
                                        RDLConstants.REPORT_PAGEHEADER_HEIGHT_BETWEEN_TEXTBOXES;
                }
            }

            return dTotalHeight;
        }


        /// <summary>
        /// Appends nothing for an empty list, and throws on a null list because Count is read
        /// first. Each parameter becomes a ReportParameter element named by its SQLColumnName.
        /// </summary>
        internal void GetReportRdlSyntaxReportParameters(CultureInfo cinfo, StringBuilder sb, List<ReportParameter> reportParameterList)
        {
            if (reportParameterList.Count > 0)
            {
                sb.Append("<ReportParameters>");
                foreach (ReportParameter parm in reportParameterList)
                {
                    sb.AppendFormat(cinfo, "<ReportParameter Name=\"{0}\">", parm.SQLColumnName);

                    string sDataType = parm.DataType.ToString();
                    // Keeps only the text after the first dot, so a type name such as System.Int32
                    // is written as Int32; a name with no dot is kept whole.
                    if (sDataType.IndexOf(".") > -1)
                    {
                        sDataType = sDataType.Remove(0, sDataType.IndexOf(".") + 1);
                    }

                    // These parameter controls supply their values as text, so the DataType is forced
                    // to a string to allow multi-value string parameters to bind.

                    if (parm is ReportFindParameter || parm is ReportTextParameter || parm is ReportCheckboxParameter ||
                        parm is ReportTimespanParameter || parm is ReportDateRangeParameter || parm is ReportNumericRangeParameter)
                    {
                        sDataType = "String";
                    }
                    else if (parm.ControlName.ToUpper() == "PATIENTAGERANGE")
                    {
                        sDataType = "String";
                    }

                    sb.AppendFormat(cinfo, "<DataType>{0}</DataType>", sDataType);
                    sb.AppendFormat(cinfo, "<Nullable>{0}</Nullable>", parm.AllowNull.ToString().ToLower());
                    // DefaultValue and Prompt must not be null, because their Length is read. The
                    // default value and the prompt are both escaped with XmlAnsi.
                    if (parm.DefaultValue.Length > 0)
                    {
                        // Only a single default value is written inside the Values list.
                        sb.AppendFormat(cinfo, "<DefaultValue><Values>");
                        sb.AppendFormat(cinfo, "<Value>{0}</Value>", XmlUtil.XmlAnsi(parm.DefaultValue));
                        sb.AppendFormat(cinfo, "</Values></DefaultValue>");
                    }

                    sb.AppendFormat(cinfo, "<AllowBlank>{0}</AllowBlank>", parm.AllowBlank.ToString().ToLower());
                    if (parm.Prompt.Length > 0)
                    {
                        sb.AppendFormat(cinfo, "<Prompt>{0}</Prompt>", XmlUtil.XmlAnsi(parm.Prompt));
                    }

                    sb.Append("</ReportParameter>");
                }
                sb.Append("</ReportParameters>");
            }
        }


        internal void GetReportRdlSyntaxQueryParameters(CultureInfo cinfo, StringBuilder sb, List<ReportParameter> reportParameterList)
        {
            if (reportParameterList.Count > 0)
            {
                sb.Append("<QueryParameters>");
                foreach (ReportParameter item in reportParameterList)
                {
                    sb.AppendFormat(cinfo, "<QueryParameter Name=\"@{0}\">", item.SQLColumnName);
                    sb.AppendFormat(cinfo, "<Value>=Parameters!{0}.Value</Value>", item.SQLColumnName);
                    sb.Append("</QueryParameter>");
                }
                sb.Append("</QueryParameters>");
            }
        }

        /// <summary>
        /// Builds one row of iTableColumnCount cells, each named sNamePrefix + "Col" + its 1-based
        /// index. Only the cells at zero-based iColumn1 and iColumn2 get a value, written after "="
        /// as an expression, with its CanGrow flag and extra style tags placed after the border
        /// style. With 4 columns, iColumn1 = 2 and iColumn2 = 3, cells Col1 and Col2 stay empty,
        /// Col3 holds sValue1 and Col4 holds sValue2. If both indexes are equal the first wins, and
        /// an index outside the range drops that value.
        /// </summary>
        internal string GetReportNewTableRowWithValues(int iTableColumnCount, string sRowHeight, string sNamePrefix,
                                int iColumn1, string sCanGrow1, string sAlign1, string sValue1,
                                int iColumn2, string sCanGrow2, string sAlign2, string sValue2)
        {
            StringBuilder rowTemplateTags = new StringBuilder();

            rowTemplateTags.AppendFormat("<TableRow>");
            rowTemplateTags.AppendFormat("<Height>{0}</Height><TableCells>", sRowHeight);

            for (int i = 0; i < iTableColumnCount; i++)
            {
                if (i == iColumn1)
                {
                    // The values are inserted unescaped, so the text must already be valid both
                    // inside the XML and as an RDL expression.
                    rowTemplateTags.AppendFormat(@"
							            <TableCell>
								            <ReportItems><Textbox Name='{3}'><Value>={0}</Value><CanGrow>{1}</CanGrow><Style><BorderStyle><Default>None</Default><Left>None</Left><Right>None</Right><Top>None</Top><Bottom>None</Bottom></BorderStyle>{2}</Style></Textbox></ReportItems>
							            </TableCell>", sValue1, sCanGrow1, sAlign1, sNamePrefix + "Col" + (i + 1).ToString());
                }
                else if (i == iColumn2)
                {
                    rowTemplateTags.AppendFormat(@"
							            <TableCell>
								            <ReportItems><Textbox Name='{3}'><Value>={0}</Value><CanGrow>{1}</CanGrow><Style><BorderStyle><Default>None</Default><Left>None</Left><Right>None</Right><Top>None</Top><Bottom>None</Bottom></BorderStyle>{2}</Style></Textbox></ReportItems>
							            </TableCell>", sValue2, sCanGrow2, sAlign2, sNamePrefix + "Col" + (i + 1).ToString());
                }
                else
                {
                    rowTemplateTags.AppendFormat(@"<TableCell><ReportItems><Textbox Name='{0}'><Value></Value><Style><BorderStyle><Default>None</Default><Left>None</Left><Right>None</Right><Top>None</Top><Bottom>None</Bottom></BorderStyle></Style></Textbox></ReportItems></TableCell>", sNamePrefix + "Col" + (i + 1).ToString());
                }
            }

            rowTemplateTags.AppendFormat("</TableCells></TableRow>");

            return rowTemplateTags.ToString();
        }

        /// <summary>
        /// Same cell layout and naming as GetReportNewTableRowWithValues, with every cell empty.
        /// </summary>
        internal string GetReportNewTableRow(int iTableColumnCount, string sNamePrefix, string sRowHeight)
        {
            StringBuilder rowTemplateTags = new StringBuilder();

            rowTemplateTags.AppendFormat("<TableRow>");
            rowTemplateTags.AppendFormat("<Height>{0}</Height><TableCells>", sRowHeight);
            for (int i = 0; i < iTableColumnCount; i++)
            {
                rowTemplateTags.AppendFormat(@"<TableCell><ReportItems><Textbox Name='{0}'><Value></Value><Style><BorderStyle><Default>None</Default><Left>None</Left><Right>None</Right><Top>None</Top><Bottom>None</Bottom></BorderStyle></Style></Textbox></ReportItems></TableCell>", sNamePrefix + "Col" + (i + 1).ToString());
            }
            rowTemplateTags.AppendFormat("</TableCells></TableRow>");

            return rowTemplateTags.ToString();
        }


        /// <summary>
        /// Returns an empty string only when there are no parameters and also no columns. Otherwise
        /// it writes a Footer whose rows are a hidden parameter-description row when parameters
        /// exist, then, for more than one column, a blank row, a row count row and one grand total
        /// row per sum column. bodyHeight grows by 12 for each visible 12.0pt row, and the hidden
        /// row adds nothing.
        /// </summary>
        internal string GetReportRdlParameterDescriptions_ReportDataTableFooter(List<ReportParameter> reportParameterList, int iTableColumnCount,
            List<string> groupByCountColumnList, List<string> groupBySumColumnList, ref decimal bodyHeight)
        {
            if ((reportParameterList == null || reportParameterList.Count <= 0) && iTableColumnCount < 1)
            {
                return string.Empty;
            }

            StringBuilder TableTemplateTags = new StringBuilder();
            DesignerGeneratedVBScript designerVBScript = new DesignerGeneratedVBScript();

            TableTemplateTags.AppendFormat("<Footer>");
            TableTemplateTags.AppendFormat("	<TableRows>");

            // Special row to call, and update VBSCode parameter description state -
            if (reportParameterList != null && reportParameterList.Count > 0)
            {
                TableTemplateTags.AppendFormat("		<TableRow>");
                TableTemplateTags.AppendFormat("			<Height>0.01pt</Height>");
                TableTemplateTags.AppendFormat("            <Visibility>false</Visibility>");
                TableTemplateTags.AppendFormat("			<TableCells>");
                TableTemplateTags.AppendFormat("                <TableCell>");
                TableTemplateTags.AppendFormat("                    <ColSpan>{0}</ColSpan>", iTableColumnCount);
                TableTemplateTags.AppendFormat("                    <ReportItems>");
                TableTemplateTags.AppendFormat("                        <Textbox Name='SetVBScriptParams'>");
                TableTemplateTags.AppendFormat("                          <Value>{0}</Value>", designerVBScript.GetVBScriptSetParamDescRdlExpression(reportParameterList, true));
                TableTemplateTags.AppendFormat("                        </Textbox>");
                TableTemplateTags.AppendFormat("                    </ReportItems>");
                TableTemplateTags.AppendFormat("                </TableCell>");
                TableTemplateTags.AppendFormat("            </TableCells>");
                TableTemplateTags.AppendFormat("		</TableRow>");
            }

            // Totals need at least two columns, because each label goes in the second-to-last cell
            // and its value in the last.
            if (iTableColumnCount > 1)
            {
                string sFormatTypeUsed = "<PaddingRight>2pt</PaddingRight><TextAlign>Right</TextAlign>";
                string sRowName = "RptCountRows";

                TableTemplateTags.Append(GetReportNewTableRow(iTableColumnCount, "RptFtBlankRow1", "12.0pt"));
                // 12 matches the 12.0pt row height, so bodyHeight is kept in points.
                bodyHeight = bodyHeight + 12;

                // The value counts the rows of the dataset named Data.
                TableTemplateTags.Append(GetReportNewTableRowWithValues(iTableColumnCount, "12.0pt", sRowName,
                                                                    iTableColumnCount - 2, "true", sFormatTypeUsed, "\"Total number of rows : \"",
                                                                    iTableColumnCount - 1, "true", sFormatTypeUsed, "CountRows(\"" + "Data" + "\")"));

                bodyHeight = bodyHeight + 12;


                // With 5 columns and two sum columns the footer gets a blank row, a count row and
                // two grand total rows, adding 48 to bodyHeight.
                if (groupBySumColumnList != null && groupBySumColumnList.Count > 0)
                {
                    foreach (string item in groupBySumColumnList)
                    {
                        // For a column Amount the label is "Grand Total for Amount : " and the
                        // value is Sum(Fields!Amount.Value).
                        string sValue1 = "\"Grand Total for " + item + " : \"";
                        string sValue2 = "Sum(Fields!" + item + ".Value)";

                        sRowName = "GrdTot" + item;

                        TableTemplateTags.Append(GetReportNewTableRowWithValues(iTableColumnCount, "12.0pt", sRowName,
                                                                    iTableColumnCount - 2, "true", sFormatTypeUsed, sValue1,
                                                                    iTableColumnCount - 1, "true", sFormatTypeUsed, sValue2));

                        bodyHeight = bodyHeight + 12;
                    }
                }

            }

            TableTemplateTags.AppendFormat("	</TableRows>");
            TableTemplateTags.AppendFormat("</Footer>");

            designerVBScript = null;

            return TableTemplateTags.ToString();
        }


        /// <summary>
        /// Returns an empty string for a null list. Otherwise it writes one textbox per parameter,
        /// each as wide as dTableWidth, stacked downward from just below the two fixed header
        /// textboxes.
        /// </summary>
        internal string GetReportRdlParameterDescription_PageHeader(List<ReportParameter> reportParameterList,
                                                            decimal dTableWidth)
        {
            StringBuilder pageHeaderTemplateTags = new StringBuilder();


            if (reportParameterList != null)
            {
                // Top margin, two textboxes and two gaps, so the first parameter textbox starts
                // one gap below the second fixed textbox.
                decimal dCurrentTopPosition = RDLConstants.REPORT_PAGEHEADER_TOP_MARGIN + RDLConstants.REPORT_PAGEHEADER_TEXTBOX_HEIGHT + RDLConstants.REPORT_PAGEHEADER_HEIGHT_BETWEEN_TEXTBOXES +
                                                RDLConstants.REPORT_PAGEHEADER_TEXTBOX_HEIGHT + RDLConstants.REPORT_PAGEHEADER_HEIGHT_BETWEEN_TEXTBOXES;

                foreach (ReportParameter item in reportParameterList)
                {
                    pageHeaderTemplateTags.AppendFormat("<Textbox Name='Param{0}'>", item.SQLColumnName);
                    pageHeaderTemplateTags.AppendFormat("<Top>{0}in</Top>", dCurrentTopPosition.ToString(CultureInfo.InvariantCulture).Trim());
                    pageHeaderTemplateTags.AppendFormat("<Left>0in</Left>");
                    pageHeaderTemplateTags.AppendFormat("<Width>{0}in</Width>", dTableWidth.ToString(CultureInfo.InvariantCulture).Trim());
                    pageHeaderTemplateTags.AppendFormat("<Height>{0}in</Height>", RDLConstants.REPORT_PAGEHEADER_TEXTBOX_HEIGHT.ToString(CultureInfo.InvariantCulture).Trim());
                    // The label drops every "Uid" from the column name, so SiteUid shows as "Site
                    // : " followed by the result of Code.GetParamDescSiteUid(). &amp; is VB
                    // concatenation escaped for XML.
                    pageHeaderTemplateTags.AppendFormat("<Value>=\"{0} : \" &amp; Code.GetParamDesc{1}()</Value>", item.SQLColumnName.Replace("Uid", ""), item.SQLColumnName);
                    pageHeaderTemplateTags.AppendFormat("<Style>");
                    pageHeaderTemplateTags.AppendFormat("    <BorderStyle>");
                    pageHeaderTemplateTags.AppendFormat("    <Default>None</Default>");
                    pageHeaderTemplateTags.AppendFormat("    <Left>None</Left>");
                    pageHeaderTemplateTags.AppendFormat("    <Right>None</Right>");
                    pageHeaderTemplateTags.AppendFormat("    <Top>None</Top>");
                    pageHeaderTemplateTags.AppendFormat("    <Bottom>None</Bottom>");
                    pageHeaderTemplateTags.AppendFormat("    </BorderStyle>");
                    pageHeaderTemplateTags.AppendFormat("    <BorderColor>");
                    pageHeaderTemplateTags.AppendFormat("    <Default>Black</Default>");
                    pageHeaderTemplateTags.AppendFormat("    <Left>Black</Left>");
                    pageHeaderTemplateTags.AppendFormat("    <Right>Black</Right>");
                    pageHeaderTemplateTags.AppendFormat("    <Top>Black</Top>");
                    pageHeaderTemplateTags.AppendFormat("    <Bottom>Black</Bottom>");
                    pageHeaderTemplateTags.AppendFormat("    </BorderColor>");
                    pageHeaderTemplateTags.AppendFormat("    <BorderWidth>");
                    pageHeaderTemplateTags.AppendFormat("    <Default>1pt</Default>");
                    pageHeaderTemplateTags.AppendFormat("    <Left>1pt</Left>");
                    pageHeaderTemplateTags.AppendFormat("    <Right>1pt</Right>");
                    pageHeaderTemplateTags.AppendFormat("    <Top>1pt</Top>");
                    pageHeaderTemplateTags.AppendFormat("    <Bottom>1pt</Bottom>");
                    pageHeaderTemplateTags.AppendFormat("    </BorderWidth>");
                    pageHeaderTemplateTags.AppendFormat("    <TextAlign>Center</TextAlign>");
                    pageHeaderTemplateTags.AppendFormat("    <PaddingLeft>2pt</PaddingLeft>");
                    pageHeaderTemplateTags.AppendFormat("    <PaddingRight>2pt</PaddingRight>");
                    pageHeaderTemplateTags.AppendFormat("    <PaddingTop>2pt</PaddingTop>");
                    pageHeaderTemplateTags.AppendFormat("    <PaddingBottom>2pt</PaddingBottom>");
                    pageHeaderTemplateTags.AppendFormat("    <FontFamily>Verdana</FontFamily>");
                    pageHeaderTemplateTags.AppendFormat("    <FontSize>8pt</FontSize>");
                    pageHeaderTemplateTags.AppendFormat("    <VerticalAlign>Middle</VerticalAlign>");
                    pageHeaderTemplateTags.AppendFormat("</Style>");
                    pageHeaderTemplateTags.AppendFormat("<DataElementOutput>Auto</DataElementOutput>");
                    pageHeaderTemplateTags.AppendFormat("<CanGrow>true</CanGrow>");
                    pageHeaderTemplateTags.AppendFormat("</Textbox>");

                    // Each following textbox sits one gap plus one textbox height lower, the same
                    // step that GetReportRdlPageHeaderHeight adds per parameter.
                    dCurrentTopPosition = dCurrentTopPosition + RDLConstants.REPORT_PAGEHEADER_HEIGHT_BETWEEN_TEXTBOXES +
                                            RDLConstants.REPORT_PAGEHEADER_TEXTBOX_HEIGHT;
                }
            }
            return pageHeaderTemplateTags.ToString();
        }

    }
}
