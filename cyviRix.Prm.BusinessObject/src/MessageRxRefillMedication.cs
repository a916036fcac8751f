/*
 * Describes one medication of a refill request as HTML table rows and exposes flags for how an
 * accepted refill is carried out. The rows report the request as not yet processed until
 * AcceptRefillRequest is set and the parent message has a DateCompleted. After that they show
 * approval with SIG lines or denial, any comment, and the eRx transmission status.
 */
using System.Data;
using System.Windows.Forms;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class MessageRxRefillMedication : MessageRxRefillMedicationBase
  {
    #region Constructors

    protected internal MessageRxRefillMedication(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }

    #endregion

    #region public methods

    public string GetContentAsHtml()
    {
      // The result is a fragment of rows with no enclosing table element, starting with a
      // separator row that has a top border.
      string ret = "<tr height='2px'><td colspan='2' style='border-top: 1px solid black'>.</td></tr>";
      ret += "<tr valign='top' class='std'><td>Refill Requested:</td><td>" + EncodeHtml(this.MedicationRequested) + "</td></tr>";
      

      //do we know if it's accepted right now?
      if (this.IsDBNullValue("AcceptRefillRequest") || this.MessageRxRefill == null || 
        this.MessageRxRefill.Message == null || this.MessageRxRefill.Message.IsDBNullValue("DateCompleted"))
      {
        ret += "<tr class='std'><td colspan='2'>Refill Request has not been processed yet!</td></tr>";
      }
      else
      {
        // Only the value 1 counts as approved; any other non-null value is shown as denied.
        if (this.AcceptRefillRequest == 1)
        {
          ret += "<tr valign='top' class='std'><td>Refill <b>APPROVED</b>:</td><td>";
          if (this.RelVisitMedication != null && this.RelVisitMedication.MedicationSIG != null)
          {
            // Each SIG detail gets its own line, prefixed with the SIG name.
            foreach (SIGDetail s in this.RelVisitMedication.MedicationSIG.SIGDetailMedicationSIG)
            {
              ret += EncodeHtml(this.RelVisitMedication.MedicationSIG.Name) + ", " + EncodeHtml(s.SIGString) + "<br/>";
            }
          }

          ret += "</td></tr>";
        }
        else
        {
          ret += "<tr class='std'><td colspan='2'>Refill Request <b>DENIED</b>!</td></tr>";
        }

        if (this.ResponseComment != null && this.ResponseComment.Length > 0)
        {
          ret += "<tr valign='top' class='std'><td>Comments:</td><td>" + EncodeHtml(this.ResponseComment) + "</td></tr>";
        }

        if (this.RelVisitMedication != null)
        {
          // Any other eRx status adds no transmission line.
          if (this.RelVisitMedication.eRxStatusUid == SystemGuid.eRxSentSuccessfulStatusUid)
          {
            ret += "<tr class='std'><td colspan='2'>Prescription was Transmitted Electronically to Pharmacy!</td></tr>";
          }
          else if (this.RelVisitMedication.eRxStatusUid == SystemGuid.eRxQueueForTransmissionStatusUid)
          {
            ret += "<tr class='std'><td colspan='2'>Prescription Queued for Electronic Transmission to Pharmacy!</td></tr>";
          }
        }
      }

      return ret;
    }

    private static string EncodeHtml(object value)
    {
      return System.Net.WebUtility.HtmlEncode(System.Convert.ToString(value));
    }

    #endregion

    #region public property
    /// <summary>
    /// True when the linked visit medication has at least one outbound eRx record.
    /// </summary>
    public bool ePrescribed
    {
      get
      {
        return this.RelVisitMedication != null && this.RelVisitMedication.eRxOutboundRelVisitMedication.Count > 0;

      }
    }

    public bool Accepted
    {
      get
      {
        return this.IsDBNullValue("AcceptRefillRequest") == false && this.AcceptRefillRequest == 1;
      }
    }

    /// <summary>
    /// Accepted refills split on ePrescribed: those without outbound eRx records count as for
    /// printing, the rest as for electronic prescribing.
    /// </summary>
    public bool AcceptedForPrinting
    {
      get
      {
        return this.Accepted == true && this.ePrescribed == false;

      }
    }
    public bool AcceptedForEPrescribing
    {
      get
      {
        return this.Accepted == true && this.ePrescribed == true;

      }
    }
    #endregion
  }
}
