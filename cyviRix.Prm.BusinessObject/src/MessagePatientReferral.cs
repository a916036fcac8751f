/*
 * Turns an order-action XML document into a patient referral message and its supporting records,
 * and keeps the parent message header in step with the referral note. The first OrderActionMessage
 * overload works inside the message's object context. It creates a MessagePatientReferral keyed by
 * the message uid, a PatientProviderRelationship, a CDA formatting row and a PatientReferral,
 * fills them from the OrderAction child elements, and then writes a PatientReferralHistory
 * snapshot. The second overload only links a new referral message to an existing referral uid. In
 * both overloads a Header element goes through the Note setter, which updates Message.Header.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Neo.Core;
using cyviRix.Framework;
using Neo.Framework;
using Neo.Core.Util;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;


namespace cyviRix.Prm.BusinessObject
{
  public class MessagePatientReferral : MessagePatientReferralBase, cyviRix.Prm.BusinessObject.IMessageImpl 
  {
    /// <summary>
    /// Hides the base MessageType, so MessagePatientReferral.MessageType reads the patient referral
    /// message type guid.
    /// </summary>
    new public static System.Guid MessageType = cyviRix.Prm.BusinessObject.SystemGuid.PatientReferralMessageType;


    #region Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    protected internal MessagePatientReferral(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
    {
    }

    // This object implements IMessageImpl
    public string GetContentAsHtml()
    {
      return "";
    }

    #endregion

    #region override

    /// <summary>
    /// The setter always stores the full note first, then copies it to Message.Header unless it is
    /// RTF. A value longer than five characters that starts with "{\rtf" in any letter case leaves
    /// Header untouched.
    /// </summary>
    public override string Note
    {
      get
      {
        return base.Note;
      }
      set
      {
        base.Note = value;

        if ( value != null && value.Length > 5 && value.Substring(0, 5).ToLower() == "{\\rtf")
          return;

        // The Header size limit comes from the entity map of the actual Message type. With a limit
        // of 100, a 250-character note gives Header its first 100 characters, and a null note sets
        // Header to null.
        EntityMap entityMap = (EntityMap)ObjectContext.EntityMapFactory.GetMap(this.Message.GetType(), true);
        int iMaxSize = entityMap.GetPropertyMaxSize("Header");

        if (value != null && value.Length > iMaxSize)
          this.Message.Header = value.Substring(0, iMaxSize);
        else
          this.Message.Header = value;
      }
    }

    #endregion

    #region public static method

    /// <summary>
    /// Every object is created through a factory on message.Context. message.Visit must be set,
    /// because its PatientUid and ProviderUid are read. The relationship starts active with null
    /// care-type dates, which the XML may replace.
    /// </summary>
    public static MessagePatientReferral OrderActionMessage(System.Xml.XmlDocument doc, Message message, Guid visitProcedureUid)
    {
      MessagePatientReferralFactory f = new MessagePatientReferralFactory(message.Context);
      MessagePatientReferral mref = f.CreateObject(message.MessageUid);
      message.MessagePatientReferralMessage = mref;

      PatientProviderRelationshipFactory pprf = new PatientProviderRelationshipFactory(message.Context);
      PatientProviderRelationship ppr = pprf.CreateObject();
      ppr.PatientUid = message.Visit.PatientUid;
      ppr.Inactive = false;
      ppr.CareTypeActiveFrom = NeoDate.Null;
      ppr.CareTypeActiveUntil = NeoDate.Null;

      RelPatientProviderCDAFormattingFactory pcff = new RelPatientProviderCDAFormattingFactory(message.Context);
      RelPatientProviderCDAFormatting pcf = pcff.CreateObject();
      pcf.PatientProviderRelationshipUid = ppr.PatientProviderRelationshipUid;
      // The formatting row holds the relationship uid and is also added to the relationship's
      // collection before the loop may set its section or template uid.
      ppr.RelPatientProviderCDAFormattingPatientProviderRelationship.Add(pcf);

      PatientReferralFactory prf = new PatientReferralFactory(message.Context);
      PatientReferral pr = prf.CreateObject();
      mref.PatientReferralUid = pr.PatientReferralUid;
      pr.PatientProviderRelationshipUid = ppr.PatientProviderRelationshipUid;
      pr.VisitUid = message.VisitUid;
      pr.VisitProcedureUid = visitProcedureUid;
      pr.ReferredByProviderUid = message.Visit.ProviderUid;
      pr.CreatedDate = new NeoDate(DateTime.Now); 

      ppr.PatientUid = message.Visit.PatientUid;

      // Only OrderAction child elements that have a text node and a non-empty unescaped value are
      // applied, and unknown names are ignored. Elements are handled in document order, so a later
      // element can overwrite an earlier one. A value that is not a valid GUID or date throws out
      // of this method.
      foreach (System.Xml.XmlNode node in doc.SelectNodes("//OrderAction/*"))
      {
        if (node.SelectSingleNode("./text()") != null)
        {
          string val = cyviRix.Framework.Xml.XmlLib.Unescape(cyviRix.Framework.Xml.XmlLib.ValueOf(node));

          if (string.IsNullOrEmpty(val) == false)
          {
            switch (node.Name)
            {
              case "Header":
                // Going through Note also updates Message.Header.
                mref.Note = val;
                break;
              case "ReferralTrackingStatusUid":
                pr.ReferralTrackingStatusUid = new Guid(val);
                break;
              case "ServiceSiteUid":
                ppr.ServiceSiteUid = new Guid(val);
                break;
              case "ReferredToMedicalServicesProviderUid":
                //see if it's an organization...
                MedicalServicesProvider mo = new MedicalServicesProviderFactory(message.Context).FindObject(new Guid(val));
                // The uid is tried as a medical services provider first and only then as a
                // provider. If it matches neither, no uid on the relationship is set.
                if (mo != null)
                  ppr.MedicalServicesProviderUid = new Guid(val);
                else
                {
                  Provider p = new ProviderFactory(message.Context).FindObject(new Guid(val));
                  if (p != null)
                    ppr.ProviderUid = new Guid(val);
                }

                break;
              case "ReferToProviderCareTypeUid":
                ppr.ProviderCareTypeUid = new Guid(val);
                break;
              // Only the two fixed GUID strings are recognised, compared after upper-casing. Any
              // other value leaves BookingTime unchanged.
              case "BookingTime":
                if (val.ToUpper() == "3441D3CE-37A1-43A0-A1E7-4E86EC57CC8F")
                  pr.BookingTime = PatientReferralBase.BookingTimes.PatientBooking;
                else if (val.ToUpper() == "CB0E7D99-351B-4A61-83E2-A9FA8F4345F3")
                  pr.BookingTime = PatientReferralBase.BookingTimes.OfficeBooking;
                break;
              case "AppointmentDate":
                // An appointment date forces ScheduledBooking, but a recognised BookingTime
                // element later in the XML replaces it.
                pr.BookingTime = PatientReferralBase.BookingTimes.ScheduledBooking;
                pr.AppointmentDate = System.Convert.ToDateTime(val);
                break;
              case "AppointmentNotes":
                pr.Notes = val;
                break;
              case "Notes":
                ppr.Notes = val;
                break;
              case "CareTypeActiveFrom":
                ppr.CareTypeActiveFrom = (NeoDate)System.Convert.ToDateTime(val);
                break;
              case "CareTypeActiveUntil":
                ppr.CareTypeActiveUntil = (NeoDate)System.Convert.ToDateTime(val);
                break;
              case "DefaultFormattingModelCDAUid":
                Guid guid = new Guid(val);
                // A null result means no formatting model row matched, so neither uid is set. True
                // sets CDASectionUid and false sets FormattingTemplateUid.
                bool? isSection = IsCdaSection(guid, message.Context);
                if (isSection.HasValue)
                {
                  if (isSection.Value == true)
                  {
                    pcf.CDASectionUid = guid;                    
                  }
                  else
                  {
                    pcf.FormattingTemplateUid = guid;                    
                  }
                }
                break;
              case "ReferralOwnerUid" :
                // A uid that matches a user group becomes the group owner and clears the user
                // owner. Any other uid becomes the user owner and clears the group, so at most one
                // of the two is non-empty.
                ListUserGroup userGroup = new ListUserGroupFactory(message.Context).FindObject(new Guid(val));
                if (userGroup != null)
                {
                  pr.OwnerUserUid = Guid.Empty;
                  pr.OwnerUserGroupUid = new Guid(val);
                }
                else
                {
                  pr.OwnerUserUid = new Guid(val);
                  pr.OwnerUserGroupUid = Guid.Empty;
                }

                break;
            }
          }
        }
      }

      // The history row is created after the loop, so it copies the final tracking status and
      // appointment notes.
      PatientReferralHistoryFactory prhf = new PatientReferralHistoryFactory(message.Context);
      PatientReferralHistory prh = prhf.CreateObject();

      prh.PatientReferralUid = pr.PatientReferralUid;
      prh.ReferralTrackingStatusUid = pr.ReferralTrackingStatusUid;
      prh.Notes = pr.Notes;

      return mref;
    }

    /// <summary>
    /// Returns the IsCDASection flag of the first ViewFindFormattingModelCDA whose PKUid equals the
    /// uid, or null when there is no such row.
    /// </summary>
    static private bool? IsCdaSection(Guid templateUid, ObjectContext objectContext)
    {
      bool? ret = null;
      ViewFindFormattingModelCDAFactory vf = new ViewFindFormattingModelCDAFactory(objectContext);
      ViewFindFormattingModelCDA v = vf.FindFirst("PKUid = {0}", new object[] { templateUid });
      if (v != null)
      {
        ret = v.IsCDASection;
      }

      return ret;
    }

    /// <summary>
    /// Points the new message at an existing referral instead of creating referral records. Only
    /// the Header element is used.
    /// </summary>
    public static MessagePatientReferral OrderActionMessage(System.Xml.XmlDocument doc, Message message, Guid visitProcedureUid, Guid patientReferralUid)
    {
      MessagePatientReferralFactory f = new MessagePatientReferralFactory(message.Context);
      MessagePatientReferral mref = f.CreateObject(message.MessageUid);
      message.MessagePatientReferralMessage = mref;
      mref.PatientReferralUid = patientReferralUid;     

      foreach (System.Xml.XmlNode node in doc.SelectNodes("//OrderAction/*"))
      {
        if (node.SelectSingleNode("./text()") != null)
        {
          string val = cyviRix.Framework.Xml.XmlLib.Unescape(cyviRix.Framework.Xml.XmlLib.ValueOf(node));

          if (string.IsNullOrEmpty(val) == false)
          {
            switch (node.Name)
            {
              case "Header":
                mref.Note = val;
                break;                                                                            
            }
          }
        }
      }

      return mref;
    }


    #endregion
  }
}
