/*
 * Generates the VB code text embedded in a report: a version number function and, for each
 * parameter, a shared description field with set and get functions. GetVBCodeDefaultScript
 * assembles the whole block between two marker comment lines. GetVBScriptSetParamDescRdlExpression
 * builds the matching RDL expression that fills those fields. A flag chooses whether VB operators
 * that clash with XML are written as character entity references.
 */
#region Module Using Statements

using System;
using System.Collections.Generic;
using System.Text;

#endregion

namespace fyiReporting.RdlDesign
{
    class DesignerGeneratedVBScript
    {
        internal DesignerGeneratedVBScript()
        {

        }


        internal string GetVBCodeDefaultScript(List<ReportParameter> reportParameterList, bool bUseCharacterEntityReferences, 
                                                                                int iVersionNumber)
        {
            StringBuilder vbCodeContent = new StringBuilder();

            // The markers are written as VB comment lines with a leading apostrophe, so they add
            // no code.
            vbCodeContent.AppendFormat("{0}'{1}{2}", Environment.NewLine, RDLConstants.DESIGNER_GENERATED_CODE__TOP, Environment.NewLine);

            vbCodeContent.AppendFormat("{0}", GetVBScriptReportVersionNumber(bUseCharacterEntityReferences, iVersionNumber));

            // The list is checked here because GetVBScriptReportParameterDescriptions throws on
            // null.
            if (reportParameterList != null && reportParameterList.Count > 0)
            {
                vbCodeContent.AppendFormat("{0}", Environment.NewLine);
                vbCodeContent.AppendFormat("{0}", GetVBScriptReportParameterDescriptions(reportParameterList));
            }

            vbCodeContent.AppendFormat("{0}'{1}{2}", Environment.NewLine, RDLConstants.DESIGNER_GENERATED_CODE__BOTTOM, Environment.NewLine);

            return vbCodeContent.ToString();
        }

        /// <summary>
        /// Emits a VB function whose string literal holds the number between "$VersionNumber:" and
        /// "$" markers. At run time the function strips both markers and trims, so an
        /// iVersionNumber of 7 yields "7". The &lt;&gt; operator is written as &amp;lt;&amp;gt;
        /// when the code goes into XML.
        /// </summary>
        internal string GetVBScriptReportVersionNumber(bool bUseCharacterEntityReferences, int iVersionNumber)
        {
            StringBuilder vbCodeContent = new StringBuilder();
            string sNotEqualToTag = "<>";

            if (bUseCharacterEntityReferences)
            {
                sNotEqualToTag = "&lt;&gt;";
            }

            vbCodeContent.AppendFormat("Public Function GetReportVersionNumber() As String{0}", Environment.NewLine);
            vbCodeContent.AppendFormat("  Dim SourceControlVersionNumber As String{0}", Environment.NewLine);
            vbCodeContent.AppendFormat("  'NOTE: DO NOT FILL IN THE VersionNumber VALUE BY HAND!{0}", Environment.NewLine);
            vbCodeContent.AppendFormat("  'NOTE: PRM Report Designer will AUTOMATICALLY UPDATE the revision number when the report is opened.{0}", Environment.NewLine);
            vbCodeContent.AppendFormat("  SourceControlVersionNumber = \"$VersionNumber: {0} $\"{1}", iVersionNumber, Environment.NewLine);
            vbCodeContent.AppendFormat("  If SourceControlVersionNumber {0} \"\" AND Left(SourceControlVersionNumber, 1) = \"$\" AND Right(SourceControlVersionNumber, 1) = \"$\"{1}", sNotEqualToTag, Environment.NewLine);
            vbCodeContent.AppendFormat("    SourceControlVersionNumber = Replace(SourceControlVersionNumber, \"$VersionNumber:\", \"\"){0}", Environment.NewLine);
            vbCodeContent.AppendFormat("    SourceControlVersionNumber = Replace(SourceControlVersionNumber, \"$\", \"\"){0}", Environment.NewLine);
            vbCodeContent.AppendFormat("    SourceControlVersionNumber = Trim(SourceControlVersionNumber){0}", Environment.NewLine);
            vbCodeContent.AppendFormat("  End If{0}", Environment.NewLine);
            vbCodeContent.AppendFormat("  Return SourceControlVersionNumber{0}", Environment.NewLine);
            vbCodeContent.AppendFormat("End Function");

            return vbCodeContent.ToString();
        }


        internal string GetVBScriptReportParameterDescriptions(List<ReportParameter> reportParameterList)
        {
            StringBuilder vbCodeContent = new StringBuilder();
            int iCount = 0;

            foreach (ReportParameter item in reportParameterList)
            {
                // iCount is always below Count inside the loop, so every block, the first
                // included, is preceded by a newline.
                if (iCount < reportParameterList.Count)
                {
                    vbCodeContent.AppendFormat("{0}", Environment.NewLine);
                }

                // Shared means the field is held once for the VB class and not per instance.
                vbCodeContent.AppendFormat("Shared ParamDesc{0} as string{1}", item.SQLColumnName, Environment.NewLine);
                // SetParamDesc has no Return statement, so it yields the String default; it is
                // called to store P.
                vbCodeContent.AppendFormat("Public Function SetParamDesc{0}(byval P as string) as string{1}", item.SQLColumnName, Environment.NewLine);
                vbCodeContent.AppendFormat("  ParamDesc{0} = P{1}", item.SQLColumnName, Environment.NewLine);
                vbCodeContent.AppendFormat("End Function{0}", Environment.NewLine);
                vbCodeContent.AppendFormat("Public Function GetParamDesc{0}() as string{1}", item.SQLColumnName, Environment.NewLine);
                vbCodeContent.AppendFormat("  Return ParamDesc{0}{1}", item.SQLColumnName, Environment.NewLine);
                vbCodeContent.AppendFormat("End Function{0}", Environment.NewLine);

                iCount++;
            }

            return vbCodeContent.ToString();
        }


        /// <summary>
        /// Builds one expression that calls Code.SetParamDesc for each parameter, passing the first
        /// ParamDesc field value of dataset DS_ReportParameters, with the calls joined by &amp;.
        /// For parameters A and B with entity references it yields
        /// =Code.SetParamDescA(First(Fields!ParamDescA.Value, "DS_ReportParameters")) &amp;amp;
        /// Code.SetParamDescB(...). A null or empty list gives an empty string.
        /// </summary>
        internal string GetVBScriptSetParamDescRdlExpression(List<ReportParameter> reportParameterList, bool bUseCharacterEntityReferences)
        {
            StringBuilder vbCodeContent = new StringBuilder();

            if (reportParameterList != null && reportParameterList.Count > 0)
            {
                bool bIsFirstEntryInRdlExpressionList = true;
                string sCharacterEntityReferenceAmpersand = "&";

                if (bUseCharacterEntityReferences)
                {
                    // "&" is VB string concatenation, and it must be escaped as "&amp;" when
                    // written into XML.
                    sCharacterEntityReferenceAmpersand = "&amp;";
                }

                foreach (ReportParameter item in reportParameterList)
                {
                    // Only the first call carries the leading "=" that marks the whole value as an
                    // expression.
                    if (bIsFirstEntryInRdlExpressionList)
                    {
                        vbCodeContent.AppendFormat("=Code.SetParamDesc{0}(First(Fields!ParamDesc{1}.Value, \"DS_ReportParameters\"))", item.SQLColumnName, item.SQLColumnName);
                    }
                    else
                    {
                        vbCodeContent.AppendFormat(
                               " {0} Code.SetParamDesc{1}(First(Fields!ParamDesc{2}.Value, \"DS_ReportParameters\"))", sCharacterEntityReferenceAmpersand, item.SQLColumnName, item.SQLColumnName);
                    }

                    bIsFirstEntryInRdlExpressionList = false;
                }
            }

            return vbCodeContent.ToString();
        }
    }
}
