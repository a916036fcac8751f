/*
 * Builds a small HTML fragment for a survey import preview that flags an answer with a
 * predetermined target, naming the linked question or problem, or marking a ROS link, with names
 * HTML-encoded by the given writer.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Schema;
using System.Xml.Serialization;
using Neo;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FrameworkBO = cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class SurveyImport
    {
        public static Guid ListSurveyAnswer_NO = new Guid("00000000-0000-0000-0000-000000000115");
        public static Guid ListSurveyAnswerGroup_YESNO = new Guid("BAD569BD-810F-4251-918D-E8BDB9915854");

        private static string GetPreviewPredeterminedSurveyAnswerHtml(cyviRix.Prm.BusinessObject.RelSurveyAnswerGroupSurveyAnswer _sag, HtmlWriter _writer)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // The DBNull check comes before reading the target type, and a blank or
            // whitespace-only type adds nothing.
            if (_sag.SurveyAnswer.IsDBNullValue("PredeterminedTargetType") == false && _sag.SurveyAnswer.PredeterminedTargetType.Trim() != string.Empty)
            {
                // Checks run in order (question, then disease, then ROS), so only the first
                // non-empty Guid is shown even when several are set.
                if (_sag.SurveyAnswer.PredeterminedQuestionUid != Guid.Empty)
                    sb.AppendFormat("&nbsp;&nbsp;<font color=\"green\">[*Predetermined KDB: {0}]</font>", _writer.HTMLEncode(_sag.SurveyAnswer.PredeterminedQuestion.Name));
                else if (_sag.SurveyAnswer.PredeterminedDiseaseUid != Guid.Empty)
                    sb.AppendFormat("&nbsp;&nbsp;<font color=\"green\">[*Predetermined Problem: {0}]</font>", _writer.HTMLEncode(_sag.SurveyAnswer.PredeterminedDisease.Name));
                else if (_sag.SurveyAnswer.PredeterminedRelRosSystemSymptomUid != Guid.Empty)
                    sb.AppendFormat("&nbsp;&nbsp;<font color=\"green\">[*Predetermined ROS: Yes]</font>");
            }

            // Returns an empty string when no branch matched.
            return sb.ToString();
        }
    }
}
