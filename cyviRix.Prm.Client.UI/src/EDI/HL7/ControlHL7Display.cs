/*
 * Shows a parsed HL7 message in a four-column spread grid, lets the user type new values into the
 * last column, highlights patient and provider rows, and writes the edited message back. The
 * parser supplies the rows: InitSpreadDisplay lays out the columns, then PopulateSpread fills one
 * row per parsed field and stores each field's message location in the row Tag, so a click can
 * highlight that span in the raw text. HighlightSpread reads an XML options string and passes each
 * patient, provider or service-site flag to HighlightRawSelectedInfo, which colours the Field Name
 * cell of every matching segment.field row. Save takes the parser's updated raw and XML text plus
 * the patient, provider and service-site uid attributes and stores them on the HL7 message record
 * and its view row in one object context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.EDI.HL7
{
   /// <summary>
   /// Adds the HL7 grid layout, highlighting and save logic on top of the spread/XML display base;
   /// parser, attributes, overrideNames, updateableConfiguration and spreadDisplay are inherited
   /// from that base.
   /// </summary>
   public class ControlHL7Display : ControlEDIDisplaySpreadXml, IEDIDisplay
   {
      private IContainer components;

      /// <summary>
      /// Runs only the designer setup; unlike the public constructor, it passes no parser to the
      /// base and sets no overrideNames.
      /// </summary>
      protected ControlHL7Display()
      {
         this.InitializeComponent();
      }

      /// <summary>
      /// Create an instance of HL7 EDI message to display.
      /// </summary>
      /// <param name="parser">Parser used to parse HL7</param>
      public ControlHL7Display(IEDIParser parser) : base(parser)
      {
         this.InitializeComponent();
         // These three attribute names are the ones Save and GetDisplayAttributes read back with
         // GetAttribute and turn into Guids.
         this.overrideNames = new string[] { "patientuid", "provideruid", "servicesiteuid" };
      }

      /// <summary>
      /// Save the updated message.
      /// </summary>
      public void Save()
      {
         cyviRix.Prm.BusinessObject.ViewMessages viewMessage;

         // PreSave runs before the context is opened and before any attribute is read below.
         this.PreSave();

         // One context holds both the HL7Message and its ViewMessages row, so the single
         // SaveChanges call at the end writes both.
         using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
         {
            HL7MessageFactory hl7Factory = new HL7MessageFactory(context);
            // The uid attribute identifies the message; if no HL7Message matches, the method ends
            // without saving anything.
            cyviRix.Prm.BusinessObject.HL7Message EdiMessage = hl7Factory.FindFirst("HL7MessageUid = {0}", this.GetAttribute("uid"));
            if (EdiMessage != null)
            {
               ViewMessagesFactory viewMessageFactory = new ViewMessagesFactory(context);
               IEntityObjectList<ViewMessages> viewMessageList = viewMessageFactory.Find("Uid = {0}", this.GetAttribute("uid"));
               viewMessage = null;

               // There's a small chance of view messages not having the message.  Test before using.
               if (viewMessageList.Count > 0)
               {
                  // Only the first matching view row is updated: Reprocess is cleared and the
                  // three uids are copied from the attributes. new Guid throws FormatException if
                  // an attribute is not in a GUID format.
                  viewMessage = viewMessageList[0];
                  viewMessage.Reprocess = 0;
                  viewMessage.PatientUid = new System.Guid(GetAttribute("patientuid"));
                  viewMessage.ProviderUid = new System.Guid(GetAttribute("provideruid"));
                  viewMessage.ServiceSiteUid = new System.Guid(GetAttribute("servicesiteuid"));
               }


               string rawmessage;
               string xmlmessage;
               // The parser returns the edited message both as raw HL7 text and as XML; the XML is
               // stored as is, while the raw text is reconciled below.
               parser.GetUpdatedMessages(out rawmessage, out xmlmessage);

               DataTable table;

               // When the stored view text holds a Base64 marker, only the part before the first
               // marker is taken from the parser. Example: original "H1Base64DATA" and parser
               // "H2Base64X" split into [H1, DATA] and [H2, X], giving "H2Base64DATA"; if the
               // parts before the marker are equal, the stored text is kept unchanged.
               if (viewMessage != null && viewMessage.RawMessage.Contains("Base64"))
               {
                  string[] OriginalMessageSplit = EdiMessage.RawMessage.Split(new string[] { "Base64" }, StringSplitOptions.None);
                  string[] ParserMessageSplit = rawmessage.Split(new string[] { "Base64" }, StringSplitOptions.None);
                  if(!OriginalMessageSplit[0].Equals(ParserMessageSplit[0]))
                  {
                     rawmessage = ParserMessageSplit[0] + "Base64" + OriginalMessageSplit[1];  
                  }
                  else
                  {
                     rawmessage = EdiMessage.RawMessage;
                  }
               }
               else
               {
                  rawmessage = EdiMessage.RawMessage;
               }

               EdiMessage.RawMessage = rawmessage;
               EdiMessage.XmlMessage = xmlmessage;

               EdiMessage.PatientUid = new System.Guid(GetAttribute("patientuid"));
               EdiMessage.ProviderUid = new System.Guid(GetAttribute("provideruid"));
               EdiMessage.ServiceSiteUid = new System.Guid(GetAttribute("servicesiteuid"));

               // Audit settings for this save: no patient is attached, reads are not audited, and
               // the description labels the change.
               context.ExtendedProperties["AuditPatientUid"] = Guid.Empty;
               context.ExtendedProperties["AuditReads"] = false;
               context.ExtendedProperties["AuditDescription"] = "Modify - HL7 (and XML)";
               table = context.GetDataTable(typeof(cyviRix.Prm.BusinessObject.HL7Message));
               // Requests a full audit of the RawMessage column on the HL7Message table;
               // ExtendedProperties.Add throws if a FullAudit key is already on that table.
               table.ExtendedProperties.Add("FullAudit", "RawMessage");

               context.SaveChanges(true, 30, null, null);
            }
         }
      }

      /// <summary>
      /// Get the diplay attributes of the EDI message.
      /// </summary>
      /// <param name="update">true if the attribute have been updated.</param>
      public override void GetDisplayAttributes(bool update = false)
      {
         // Reads the inherited EdiMessage field, not the local of the same name in Save, as a
         // ViewMessages row; every value below comes from it.
         ViewMessages HL7message = EdiMessage as ViewMessages;

         System.Xml.Linq.XElement root = new XElement("attributes");
         root.Add(new XElement("uid", HL7message.Uid));
         root.Add(new XElement("name", HL7message.Name));
         root.Add(new XElement("partneruid", HL7message.HL7PartnerUid));
         root.Add(new XElement("partnername", HL7message.Name));
         root.Add(new XElement("messagetype", HL7message.MessageType));
         root.Add(new XElement("error", HL7message.Error));
         // The G format writes a general date with long time in the current culture.
         root.Add(new XElement("lastmodifieddate", HL7message.LastModifiedDate.ToString("G")));
         root.Add(new XElement("inout", HL7message.InOut));

         // With update true, the uid elements take the attribute values, which hold the user's
         // pending choices; otherwise they take the uids stored on the message.
         if (update)
         {
            root.Add(new XElement("patientuid", GetAttribute("patientuid")));
            root.Add(new XElement("provideruid", GetAttribute("provideruid")));
            root.Add(new XElement("servicesiteuid", GetAttribute("servicesiteuid")));
         }
         else
         {
            root.Add(new XElement("patientuid", HL7message.PatientUid));
            root.Add(new XElement("provideruid", HL7message.ProviderUid));
            root.Add(new XElement("servicesiteuid", HL7message.ServiceSiteUid));
         }

         // The XML is stored as text in the inherited attributes field, replacing any earlier
         // value.
         attributes = root.ToString();
      }

      /// <summary>
      /// Initialize the spread control
      /// </summary>
      protected override void InitSpreadDisplay()
      {
         // Always works on the first sheet; existing rows are cleared so a repopulate starts from
         // an empty grid.
         this.spreadDisplay.ActiveSheetIndex = 0;

         if (this.spreadDisplay.ActiveSheet.RowCount > 0)
         {
            this.spreadDisplay.ClearSpread();
         }

         this.spreadDisplay.ActiveSheet.RowHeader.Visible = false;
         this.spreadDisplay.ActiveSheet.ColumnHeader.Visible = true;

         // Four columns: Seq #, Field Name, HL7 Value and New Value. Only New Value is left
         // unlocked, so it is the only column the user can edit.
         this.spreadDisplay.ActiveSheet.ColumnCount = 4;
         this.spreadDisplay.ActiveSheet.Columns[1].Visible = true;
         this.spreadDisplay.ActiveSheet.Columns[3].Visible = true;

         this.spreadDisplay.ActiveSheet.SelectionPolicy = SelectionPolicy.Single;
         this.spreadDisplay.ActiveSheet.SelectionUnit = SelectionUnit.Cell;
         this.spreadDisplay.ActiveSheet.OperationMode = OperationMode.Normal;
         this.spreadDisplay.ActiveSheet.SelectionStyle = SelectionStyles.SelectionColors;

         // Spread sequence
         this.spreadDisplay.ActiveSheet.Columns[0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
         this.spreadDisplay.ActiveSheet.Columns[0].Label = "Seq #";
         this.spreadDisplay.ActiveSheet.Columns[0].Locked = true;
         this.spreadDisplay.ActiveSheet.Columns[0].Width = 58;

         this.spreadDisplay.ActiveSheet.Columns[1].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
         this.spreadDisplay.ActiveSheet.Columns[1].Label = "Field Name";
         this.spreadDisplay.ActiveSheet.Columns[1].Locked = true;
         // In data-exchange mode the name and HL7 value columns are widened, to 186 and 200
         // instead of 120 and 133.
         if (this.IsDataExchange == true)
         {
            this.spreadDisplay.ActiveSheet.Columns[1].Width = 186;
         }
         else
         {
            this.spreadDisplay.ActiveSheet.Columns[1].Width = 120;
         }

         this.spreadDisplay.ActiveSheet.Columns[2].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
         this.spreadDisplay.ActiveSheet.Columns[2].Label = "HL7 Value";
         this.spreadDisplay.ActiveSheet.Columns[2].Locked = true;
         if (this.IsDataExchange == true)
         {
            this.spreadDisplay.ActiveSheet.Columns[2].Width = 200;
         }
         else
         {
            this.spreadDisplay.ActiveSheet.Columns[2].Width = 133;
         }

         this.spreadDisplay.ActiveSheet.Columns[3].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
         this.spreadDisplay.ActiveSheet.Columns[3].Label = "New Value";
         this.spreadDisplay.ActiveSheet.Columns[3].Locked = false;
         this.spreadDisplay.ActiveSheet.Columns[3].Width = 133;

         // Allow spread edit mode in multiple cells.
         this.spreadDisplay.EditModePermanent = true;
         this.spreadDisplay.EditMode = true;
      }

      /// <summary>
      /// Populate a spread control
      /// </summary>
      /// <param name="updatesAttributes">updateable attributes</param>
      protected override void PopulateSpread(string updatesAttributes)
      {
         // One shared multiline, word-wrapping text cell type is applied to every cell, so long
         // values wrap and each row can grow to its preferred height.
         FarPoint.Win.Spread.CellType.TextCellType cellMultipleRows = new FarPoint.Win.Spread.CellType.TextCellType();
         cellMultipleRows.Multiline = true;
         cellMultipleRows.WordWrap = true;
         // One row per parsed field; an empty list leaves the sheet with zero rows and the loop
         // does nothing.
         this.spreadDisplay.ActiveSheet.RowCount = this.parser.ParsedDataList.Count;
         this.spreadDisplay.ActiveSheet.ColumnCount = 4;

         for (int i = 0; i < this.spreadDisplay.ActiveSheet.RowCount; i++)
         {
            this.spreadDisplay.ActiveSheet.Cells[i, 0].CellType = cellMultipleRows;
            this.spreadDisplay.ActiveSheet.Cells[i, 1].CellType = cellMultipleRows;
            this.spreadDisplay.ActiveSheet.Cells[i, 2].CellType = cellMultipleRows;
            this.spreadDisplay.ActiveSheet.Cells[i, 3].CellType = cellMultipleRows;

            this.spreadDisplay.ActiveSheet.Cells[i, 0].Text = this.parser.ParsedDataList[i].ID;
            this.spreadDisplay.ActiveSheet.Cells[i, 1].Text = this.parser.ParsedDataList[i].FieldDescriptor;
            this.spreadDisplay.ActiveSheet.Cells[i, 2].Text = this.parser.ParsedDataList[i].OriginalFieldValue;
            // Height is taken after the first three cells are filled, so it fits their wrapped
            // text; New Value is filled afterwards and does not affect it.
            this.spreadDisplay.ActiveSheet.Rows[i].Height = spreadDisplay.ActiveSheet.Rows[i].GetPreferredHeight();

            // Save the message location of the row for highlighting
            this.spreadDisplay.ActiveSheet.Rows[i].Tag = this.parser.ParsedDataList[i].MessageLocation;

            this.spreadDisplay.ActiveSheet.Cells[i, 3].Text = this.parser.ParsedDataList[i].ChangedFieldValue;
            this.spreadDisplay.ActiveSheet.AddSelection(i, 0, 1, 1);

            // If this is part of the lockout group, set the update cell to locked.
            if (this.MemberOfLockout(this.parser.ParsedDataList[i].ID) == true)
            {
               // Rows whose segment is listed as a section in the updateable configuration keep
               // their New Value cell read-only.
               this.spreadDisplay.ActiveSheet.Cells[i, 3].Locked = true;
            }
            else
            { 
               // For an editable row, any parsed entry whose FieldDescriptor equals this row's ID
               // replaces the Seq # text with that entry's ChangedFieldValue; with several
               // matches, the last one wins.
               string msgID = this.spreadDisplay.ActiveSheet.Cells[i, 0].Text;
               for (int j = 0; j < this.parser.ParsedDataList.Count; j++)
               {
                  if (this.parser.ParsedDataList[j].FieldDescriptor.Equals(msgID))
                  {
                     this.spreadDisplay.ActiveSheet.Cells[i, 0].Text = this.parser.ParsedDataList[j].ChangedFieldValue;
                  }
               }
            }
         }

         // Highlight the spreadsheet.
         this.HighlightSpread(updatesAttributes);
      }

      /// <summary>
      /// Highlight the update rows of a spread control
      /// </summary>
      /// <param name="updateAttributes">Updateable attributes</param>
      protected override void HighlightSpread(string updateAttributes)
      {
         // Null or empty options leave all highlighting as it is. Expected shape: any root with a
         // highlight child, e.g. <x><highlight><patient>1</patient></highlight></x>; a child value
         // of 1 highlights, any other value reverts to white, and other element names are ignored.
         if (!string.IsNullOrEmpty(updateAttributes))
         {
            XDocument update = XDocument.Parse(updateAttributes);
            XElement options = update.Root.Element("highlight");

            if (options != null)
            {
               foreach (XElement element in options.Elements())
               {
                  if (element.Name.ToString().Equals("patient"))
                  {
                     this.HighlightSpreadPatient(element.Value.Equals("1"));
                  }
                  else if (element.Name.ToString().Equals("provider"))
                  {
                     this.HighlightSpreadProvider(element.Value.Equals("1"));
                  }
                  else if (element.Name.ToString().Equals("servicesite"))
                  {
                     this.HighlightSpreadServiceSite(element.Value.Equals("1"));
                  }
               }
            }
         }
      }

      /////////////////////////////////////////////////////////////////////////////////////////
      /// <summary> 
      /// Function to Get selected information of Raw Message according to required conditions
      /// such as when patient, provider, servicesite got selected at the message details view
      /// </summary>
      /// <param name=Location>
      /// Array de-limeting the SEG,SEGIndex to be highlighted
      /// ex: { "PID", "5" }; for searching PID at PID.5 </param>
      /// <param name=HiliteColor>
      /// The Color with which to highlight </param>
      /// <param name=BoxIsChecked>
      /// Is the respective check box (UI Popup) is checked, then the color ?
      /// highlight the location provided with the given color : or revert back the highlight </param>
      private void HighlightRawSelectedInfo(string[,] Location, Color HiliteColor, bool BoxIsChecked)
      {
         string[,] loc = Location;
         Color hiliteColor = HiliteColor;
         bool boxIsChecked = BoxIsChecked;

         char deLimeter = (char)46; // Asci value of '.'
         string unclissifiedCell;
         string[] destConfigNeedle = { string.Empty };
         // Int16.MaxValue marks that nothing has been highlighted yet; it drops to the lowest
         // highlighted row index.
         int minIdx = Int16.MaxValue;

         if (spreadDisplay.ActiveSheet.RowCount > 0)
         {
            for (int i = 0; i < spreadDisplay.ActiveSheet.RowCount; i++)
            {
               // Seq # text such as PID.5 is split on '.' into segment and field; rows with an
               // empty Seq # are skipped.
               unclissifiedCell = spreadDisplay.ActiveSheet.Cells[i, 0].Text;
               if (unclissifiedCell != string.Empty)
               {
                  destConfigNeedle = unclissifiedCell.Split(deLimeter);

                  // loc has two columns, so Length / 2 is its row count: the provider table of 3
                  // pairs has Length 6 and gives 3 passes.
                  for (int j = 0; j < (loc.Length / 2); j++)
                  {
                     // A row matches when its upper-cased segment and first field equal a pair, so
                     // both pid.5 and PID.5.1 match {PID, 5}; only the Field Name cell is
                     // recoloured.
                     if (destConfigNeedle.Length > 1 && destConfigNeedle[0].ToUpper() == loc[j, 0] && destConfigNeedle[1].ToUpper() == loc[j, 1])
                     {
                        // Highlight
                        if (BoxIsChecked == true)
                        {
                           spreadDisplay.ActiveSheet.Cells[i, 1].BackColor = hiliteColor;
                           minIdx = (i < minIdx) ? i : minIdx;  // Find the top line -- not to move scroll unless required
                        }
                        else // Revert back
                        {
                           spreadDisplay.ActiveSheet.Cells[i, 1].BackColor = Color.White;
                        }
                     }
                  }                  
               }
            }

            // Scrolls only when something was highlighted, centring the topmost match; reverting
            // never scrolls.
            if (minIdx < Int16.MaxValue)
            {
               spreadDisplay.ShowRow(0, minIdx, VerticalPosition.Center);
            }
         }
      }

      /// <summary>
      /// Highlight or remove hightlighting for Provider
      /// </summary>
      /// <param name=highlight>
      /// highlight the provider contents or not </param>
      private void HighlightSpreadProvider(bool highlight)
      {
         // Each pair is a segment and a field number, compared with the text before and after the
         // first '.' in the Seq # column.
         string[,] loc = { { "PV1", "7" }, { "ORC", "12" }, { "OBR", "16" } };

         // Highlight
         if (highlight == true)
         {
            HighlightRawSelectedInfo(loc, Color.PapayaWhip, true);
         }
         else// Revert back
         {
            HighlightRawSelectedInfo(loc, Color.White, false);
         }
      }

      /// <summary>
      /// Highlight or remove hightlighting for Patient
      /// </summary>
      /// <param name=highlight>
      /// highlight the Patient contents or not </param>
      private void HighlightSpreadPatient(bool highlight)
      {
         string[,] loc = { { "PID", "5" } };

         // Highlight
         if (highlight == true)
         {
            HighlightRawSelectedInfo(loc, Color.PaleGoldenrod, true);
         }
         else // Revert back
         {
            HighlightRawSelectedInfo(loc, Color.White, false);
         }
      }

      /// <summary>
      /// Highlight or remove hightlighting for Service Site
      /// </summary>
      /// <param name=highlight>
      /// highlight the service site contents or not </param>
      private void HighlightSpreadServiceSite(bool highlight)
      {
         // The single empty pair matches only a Seq # whose first two dot-separated parts are
         // empty, e.g. "." itself.
         string[,] loc = { { "", "" } };

         // Highlight
         if (highlight == true)
         {
            HighlightRawSelectedInfo(loc, Color.LavenderBlush, true);
         }
         else // Revert back
         {
            HighlightRawSelectedInfo(loc, Color.White, false);
         }
      }

      /// <summary>
      /// Determine whether or not the section is in the configuration.
      /// </summary>
      /// <returns>True if found</returns>
      private bool SectionFound(string name)
      {
         bool sectionFound = false;

         // The configuration is reparsed on every call, and PopulateSpread calls this once per
         // row. Only direct children of the root named section count, and the value match is exact
         // and case-sensitive.
         XDocument documentUpdatableConfig = XDocument.Parse(this.updateableConfiguration);
         if (documentUpdatableConfig.Root != null)
         {
            foreach (XElement element in documentUpdatableConfig.Root.Elements())
            {
               if ((element.Name.ToString().Equals("section")) && element.Value.Equals(name))
               {
                  sectionFound = true;
                  break;
               }
            }
         }

         return sectionFound;
      }

      private bool MemberOfLockout(string MsgID)
      {
         bool retVal = false;

         // Only the first three characters are used, upper-cased: PID.5 looks up section PID. IDs
         // shorter than three characters are never locked.
         if (MsgID.Length >= 3)
         {
            string section = MsgID.Substring(0, 3).ToUpper();
            retVal = this.SectionFound(section);
         }

         return retVal;
      }

      public override void spreadDisplay_EditChange(object sender, EditorNotifyEventArgs e)
      {
         // Only edits in the New Value column enable Apply on the parent form and raise the
         // field-edited notification.
         if (e.Column == 3)
         {
            this.ParentFormEdit.EnableApplyButton = true;
            this.OnFieldEdited(sender, e);
         }
      }

      public override void spreadDisplay_CellClick(object sender, CellClickEventArgs e)
      {
         int? tag;
         string value;

         // In raw display, a click raises field-selected with the row's stored message location (0
         // when the Tag is null) and the length of the HL7 Value text, so that span can be
         // highlighted in the raw text.
         if (this.DisplayType == EDIDisplayType.RAW)
         {
            if (this.spreadDisplay.ActiveSheet.RowCount > 0)
            {
               value = this.spreadDisplay.ActiveSheet.Cells[e.Row, 2].Text;
               tag = (int?)this.spreadDisplay.ActiveSheet.Rows[e.Row].Tag;
               this.OnFieldSelected(sender, new HighlightEventArgs(tag.GetValueOrDefault(), value.Length, true));
            }
         }

         // Highlighting a row can cause the edit proper to lose its focus.  We want to ensure it does not.
         this.spreadDisplay.ActiveSheet.SetActiveCell(e.Row, 3);
      }

      protected override void Dispose(bool disposing)
      {
         // Disposes the designer container when present, then lets the base dispose its own
         // members.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Designer setup: DPI scaling at 96 dpi and the control name, bracketed by the spread's
      /// BeginInit and EndInit.
      /// </summary>
      private void InitializeComponent()
      {
         ((ISupportInitialize)(this.spreadDisplay)).BeginInit();
         this.SuspendLayout();
         // 
         // ControlHL7Display
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.Name = "ControlHL7Display";
         ((ISupportInitialize)(this.spreadDisplay)).EndInit();
         this.ResumeLayout(false);

      }
   }
}
