/*
 * Creates and describes outgoing patient lab order messages. Instances are created either from an
 * OrderAction XML block or by building a note from a visit's lab procedures. Setting Note keeps
 * the parent Message's Header in step with it, limited to the Header size and skipped for RTF
 * text. GetContentAsHtml renders nothing.
 */
namespace cyviRix.Prm.BusinessObject
{
using System;
using System.Data;
using System.Text;
using System.Xml;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject.Interfaces;

/// <summary>
/// MessagePatientLabOrder Entity Object Class
/// </summary>
public class MessagePatientLabOrder : MessagePatientLabOrderBase, IMessageImpl
{
    #region Constructors

    protected internal MessagePatientLabOrder(DataRow aRow, ObjectContext aContext) : base( aRow, aContext )
    {

    }

    #endregion

    public static Visit GetVisit(Guid visitUid, ObjectContext aContext)
    {
        // An empty uid returns null without running a query.
        if (visitUid == Guid.Empty)
            return null;

        VisitFactory factory = new VisitFactory(aContext);
        Visit visit = factory.FindFirst("VisitUid = {0}", new object[] { visitUid });

        if (visit == null)
            return null;

        return visit;
    }

    public string GetContentAsHtml()
    {
        return string.Empty;
    }

    public override string Note 
    { 
        get
        {
            return base.Note; 
        }
        set
        {
            // The value is stored first. Unless it is RTF, it is then copied into Message.Header,
            // cut to the maximum Header size from the entity map.
            base.Note = value;
            // skip if it's rtf
            if(value != null && value.Length > 5 && value.Substring(0, 5).ToLower() == @"{\rtf")
                return;

            EntityMap map = ((EntityMap)ObjectContext.EntityMapFactory.GetMap(Message.GetType(), true));
            int max = map.GetPropertyMaxSize("Header");
            if (value != null && value.Length > max)
                Message.Header = value.Substring(0, max);
            else
                Message.Header = value;
        }
    }

    /// <summary>
    /// Assembles Note in this order: the ordering provider, the notes of lab procedures not yet
    /// performed, the notes of performed lab procedures, and then a closing instruction line.
    /// </summary>
    public void SetProviderNamePlusNotes(Visit visit)
    {
        StringBuilder sb = new StringBuilder();
        StringBuilder sboc = new StringBuilder();

        if ( null != visit )
        {
            if ( null != visit.Provider )
            {
                sb.Append( "Ordering Provider: " + visit.Provider.Person.FirstName + visit.Provider.Person.LastName + "\n" );
            }

            if ( null != visit.VisitProcedureVisit && visit.VisitProcedureVisit.Count > 0 )
            {
                foreach (VisitProcedure p in visit.VisitProcedureVisit)
                {
                    if(!p.IsPerformed)
                    {
                        if (null != p.Procedure && p.Procedure.IsLabProcedure && p.Notes != null && p.Notes.Length > 0)
                        {
                            // Each qualifying note goes on its own tab-indented line under its
                            // heading.
                            sboc.Append("\n\t" + p.Notes);
                        }
                    }
                }
                // "None" is written when no lab procedure in this group has a non-empty note.
                if (sboc.Length == 0)
                    sb.Append("Services Ordered Notes: None\n");
                else
                    sb.Append("Services Ordered Notes: " + sboc.ToString() + "\n");
                // The buffer is reset here so that the performed-procedures pass does not repeat
                // the first group's notes.
                sboc.Length = 0;

                foreach (VisitProcedure p in visit.VisitProcedureVisit)
                {
                    if (p.IsPerformed)
                    {
                        if (null != p.Procedure && p.Procedure.IsLabProcedure && p.Notes != null && p.Notes.Length > 0)
                        {
                            sboc.Append("\n\t" + p.Notes);
                        }
                    }
                }
                if (sboc.Length == 0)
                    sb.Append("Services Provided Notes: None\n");
                else
                    sb.Append("Services Provided Notes: " + sboc.ToString() + "\n");
            }
        }

        // This line is appended even when the visit is null, so Note is never empty.
        sb.Append("Complete the patient's outgoing lab order(s)");

        // Assigning through Note runs the setter, which also updates Message.Header.
        Note = sb.ToString();
    }

    /// <summary>
    /// Creates a new lab order message under the given Message and fills it from the child elements
    /// of OrderAction in the document.
    /// </summary>
    public static MessagePatientLabOrder OrderActionMessage(XmlDocument doc, Message message)
    {
        MessagePatientLabOrderFactory factory = new MessagePatientLabOrderFactory(message.Context);
        MessagePatientLabOrder plo = factory.CreateObject(message.MessageUid);

        foreach (XmlNode n in doc.SelectNodes("//OrderAction/*"))
        {
            // Only elements with a direct text node are read, and their values are unescaped.
            // Empty values are skipped, so they never overwrite a field.
            if (n.SelectSingleNode("./text()") != null)
            {
                string sValue = XmlLib.Unescape(XmlLib.ValueOf(n));
                if (string.IsNullOrEmpty(sValue))
                    continue;

                // Only VisitUid and Header are recognised; any other element name is ignored.
                switch (n.Name)
                {
                    case "VisitUid":
                        // new Guid throws a FormatException when the text is not a valid guid.
                        plo.VisitUid = new Guid(sValue);
                        break;
                    case "Header":
                        // Header text is stored as Note, so the setter also copies it into
                        // Message.Header.
                        plo.Note = sValue;
                        break;
                }
            }
        }
        return plo;
    }

    /// <summary>
    /// used by other clasesses to compare message types
    /// </summary>
    public static Guid MessageType = SystemGuid.PatientLabOrderMessageType;
}
}
