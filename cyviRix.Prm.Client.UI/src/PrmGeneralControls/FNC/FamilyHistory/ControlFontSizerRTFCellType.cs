/*
 * Shows a preview grid where the user picks, with a track bar, the font size used to build RTF
 * text for rich-text spreadsheet cells. OnLoad takes the size from FontSize or from the spread's
 * font, syncs the track bar and calls InitSpread, which builds two columns and lets CreateRows
 * fill four sample rows. The shared fontSize field, in RTF half-points, goes into every RTF string
 * through FontSizeCmd. Each scroll or reset stores a new size, rebuilds all rows, then sets
 * Modified.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread.CellType;
using System.Drawing.Design;
using System.Security.Permissions;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.FamilyHistory
{
	public class ControlFontSizerRTFCellType : PrmDOUserControl
    {

      /// <summary>
      /// Created by InitSpread and assigned to the second column.
      /// </summary>
      protected RichTextCellType cellRTFCellType; 
      /// <summary>
      /// Size in half-points, as RTF's fs command expects; zero means not yet set.
      /// </summary>
      protected int         fontSize;

        private System.ComponentModel.IContainer components;

        #region  overriden methods

        public ControlFontSizerRTFCellType()
        {

            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                // Zero means no size was given. A 9 pt spread font gives 18, and 8.25 pt gives
                // 16.5, which Math.Round rounds to the even value, 16.
                if ( fontSize == 0 )
                {
                   fontSize = (int)Math.Round( spread.Font.Size*2f,0);
                }
                // FontSize must lie within the track bar's range of 0 to 100 here, since
                // TrackBar.Value rejects values outside it.
                trackBarFontSize.Value = fontSize;
                InitSpread();
            }
        }

		#endregion

      #region  local methods

      /// <summary>
      /// Opens the outer rtf1 group without closing it, so CreateRows appends the closing brace
      /// after the body. The color table begins with an empty entry, so index 6, used by
      /// RTFRedText, is the 255,0,0 entry.
      /// </summary>
      private String RTFHeader() 
      {
         return("{\\rtf1{\\colortbl;\\red0\\green0\\blue0;\\red0\\green0\\blue255;\\red0\\green255\\blue255;\\red0\\green255\\blue0; \\red255\\green0\\blue255;\\red255\\green0\\blue0;\\red255\\green255\\blue0;\\red255\\green255\\blue255;\\red0\\green0\\blue128;\\red0\\green128\\blue128;\\red0\\green128\\blue0;\\red128\\green0\\blue128;\\red128\\green0\\blue0;\\red128\\green128\\blue0;\\red128\\green128\\blue128;\\red192\\green192\\blue192;}{\\mlMargin0\\mrMargin0\\mwrapIndent0}");
      }
      private String FontSizeCmd()
      {
         // The trailing space ends the control word, so the text that follows is not read as part
         // of the number.
         return("\\fs"+fontSize.ToString()+" ");
      }
      private String RTFRedText(string text)
      {
         return("{\\rtlch\\fcs1 \\af31507 \\ltrch\\fcs0 \\cf6\\insrsid4326474\\charrsid4326474"+FontSizeCmd()+
            text+"}");
      }
      private string RTFStrikeText(string text)
      {
       return(" {\\rtlch\\fcs1 \\af31507 \\ltrch\\fcs0\\strike\\insrsid4326474\\charrsid4326474"+FontSizeCmd()+
          text+"}");
      }
      /// <summary>
      /// The strike group sits inside the red group and inherits its color, which gives red
      /// struck-out text.
      /// </summary>
      private string RTFBothRedStrikeText(string text)
      {
         return(RTFRedText(RTFStrikeText(text)));
      }
      private string RTFNormal(string text)
      {
         return("{"+FontSizeCmd()+text+"}");
      }

      private void InitSpread()
      {

         spread.ActiveSheet.ColumnHeader.Visible = true;
         spread.ActiveSheet.RowHeader.Visible = false;

         // Specifies when tooltip scroll tips are displayed
         spread.ScrollTipPolicy = FarPoint.Win.Spread.ScrollTipPolicy.Off; 

         // Specifies when scroll bar thumb dragging is reported with ThumbTrack
         spread.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Off;   

         // Specifies splitting the columns when double-clicked
         spread.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Always; 

         // Specifies showing the horizontal scroll bar as needed
         spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;

         // Specifies showing the vertical scroll bar as needed
         spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;

         // Specifies splitting the rows when double-clicked
         spread.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Always;   

         // Specifies column labels are shown with (1, 2, 3) instead of (A, B, C)
         spread.ActiveSheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;

         // The row of the active cell is highlighted as a whole
         spread.ActiveSheet.OperationMode = FarPoint.Win.Spread.OperationMode.RowMode;

         // No Selection of whole column/row is possible
         spread.ActiveSheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single; 

         // No Selection of column/row headers is possible
         spread.ActiveSheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Cell;    

         // List starts off with no columns and five rows
        spread.ActiveSheet.ColumnCount = 0;
         // Five rows are made, though CreateRows fills only the first four.
         spread.ActiveSheet.RowCount = 5;

         // Set up RTF sample columns
         spread.ActiveSheet.ColumnCount++;
         // Each column is added by raising ColumnCount and then fetching the last index, so this
         // first one is index 0.
         Column c = spread.ActiveSheet.Columns[spread.ActiveSheet.ColumnCount - 1];
         c.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
         c.AllowAutoSort = false;
         c.Label = "Normal";
         c.Width = 100;
         c.Resizable = false;
         c.Visible = true;

         spread.ActiveSheet.ColumnCount++;
         c = spread.ActiveSheet.Columns[spread.ActiveSheet.ColumnCount - 1];
         c.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
         c.AllowAutoSort = false;
         c.Label = "RTF";
         c.Width = 200;
         c.Resizable = false;
         c.Visible = true;

         cellRTFCellType = new RichTextCellType();
         // Only the second column renders its strings as rich text. Column 0 keeps the default
         // type and shows a plain label for each row.
         spread.ActiveSheet.Columns[1].CellType = cellRTFCellType;
         cellRTFCellType.WordWrap = true;
         cellRTFCellType.Multiline = true;


         // Must run after both columns and the rows exist, since it writes to cells up to row 3,
         // column 1.
         CreateRows();

      }

      /// <summary>
      /// Rewrites every sample value on each call, so it also refreshes the RTF after fontSize
      /// changes.
      /// </summary>
      private void CreateRows()
      {
         spread.ActiveSheet.Cells[0, 0].Value = "normal text";
         spread.ActiveSheet.Cells[0, 0].Locked = true;
         spread.ActiveSheet.Cells[1, 0].Value = "red text";
         spread.ActiveSheet.Cells[1, 0].Locked = true;
         spread.ActiveSheet.Cells[2, 0].Value = "strike out text";
         spread.ActiveSheet.Cells[2, 0].Locked = true;
         spread.ActiveSheet.Cells[3, 0].Value = "red and strike out text";
         spread.ActiveSheet.Cells[3, 0].Locked = true;

         // Header, then body, then a closing brace for the rtf1 group that the header opened.
         String text = RTFHeader() + RTFNormal("normal text") + "}";
         spread.ActiveSheet.Cells[0, 1].Value = text;
         spread.ActiveSheet.Cells[0, 1].Locked = true;

         text = RTFHeader() + RTFRedText("red") + "}";
         spread.ActiveSheet.Cells[1, 1].Value = text;
         spread.ActiveSheet.Cells[1, 1].Locked = true;

         text = RTFHeader() + RTFStrikeText("strike out") + "}";
         spread.ActiveSheet.Cells[2, 1].Value = text;
         spread.ActiveSheet.Cells[2, 1].Locked = true;

         text = RTFHeader() + RTFBothRedStrikeText("red and strike out") + "}";
         spread.ActiveSheet.Cells[3, 1].Value = text;
         spread.ActiveSheet.Cells[3, 1].Locked = true;

      }

      private void trackBarFontSize_Scroll(object sender, EventArgs e)
      {
         // Scroll fires when the user moves the track bar, so the new half-point size is taken
         // straight from it.
         fontSize = trackBarFontSize.Value;
         CreateRows();
         Modified = true;
      }

      private void bntReset_Click(object sender, EventArgs e)
      {
         Font fnt = spread.ActiveSheet.Rows.Default.Font;
         if ( fnt == null )
         {
            fnt = spread.Font;
            spread.ActiveSheet.Rows.Default.Font = fnt;
         }
         fontSize = (int)Math.Round( fnt.Size*2f,0);
         // Setting Value in code does not raise Scroll, so the rows are rebuilt explicitly next.
         trackBarFontSize.Value = fontSize;
         CreateRows();
         Modified = true;
      }

      #endregion

      #region  properties

      /// <summary>
      /// In half-points. Only OnLoad reads it, and a later scroll or reset overwrites it. Zero
      /// means the size is taken from the spread font.
      /// </summary>
      [DefaultValue(0),Description("Gets or sets the FontSize used to generate RTF cmd \"fs\".")]
      public int FontSize
      { 
         get { return(fontSize); }
         set { fontSize = value; }
      }
         #endregion

		#region  Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container holds bntReset, which was created with it.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlFontSizerRTFCellType));
         this.labelInfo = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
         this.labelSmaller = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
         this.labelBigger = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
         this.trackBarFontSize = new cyviRix.Prm.Client.UI.BaseControls.PrmTrackBar();
         this.spread = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
         this.spread_Sheet1 = new FarPoint.Win.Spread.SheetView();
         this.bntReset = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.trackBarFontSize)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.spread_Sheet1)).BeginInit();
         this.SuspendLayout();
         // 
         // labelInfo
         // 
         this.labelInfo.AutoSize = true;
         this.labelInfo.Location = new System.Drawing.Point(9, 78);
         this.labelInfo.Name = "labelInfo";
         this.labelInfo.Size = new System.Drawing.Size(310, 17);
         this.labelInfo.TabIndex = 12;
         this.labelInfo.Text = "Be sure rows 3 and 4 show text with a strike out.";
         this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // labelSmaller
         // 
         this.labelSmaller.AutoSize = true;
         this.labelSmaller.Location = new System.Drawing.Point(9, 11);
         this.labelSmaller.Name = "labelSmaller";
         this.labelSmaller.Size = new System.Drawing.Size(53, 17);
         this.labelSmaller.TabIndex = 11;
         this.labelSmaller.Text = "smaller";
         this.labelSmaller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // labelBigger
         // 
         this.labelBigger.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.labelBigger.AutoSize = true;
         this.labelBigger.Location = new System.Drawing.Point(445, 11);
         this.labelBigger.Name = "labelBigger";
         this.labelBigger.Size = new System.Drawing.Size(48, 17);
         this.labelBigger.TabIndex = 10;
         this.labelBigger.Text = "bigger";
         this.labelBigger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // trackBarFontSize
         // 
         this.trackBarFontSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.trackBarFontSize.AutoSize = false;
         this.trackBarFontSize.Location = new System.Drawing.Point(8, 35);
         this.trackBarFontSize.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
         this.trackBarFontSize.Maximum = 100;
         this.trackBarFontSize.Name = "trackBarFontSize";
         this.trackBarFontSize.Size = new System.Drawing.Size(498, 41);
         this.trackBarFontSize.TabIndex = 9;
         this.trackBarFontSize.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
         this.trackBarFontSize.Scroll += new System.EventHandler(this.trackBarFontSize_Scroll);
         // 
         // spread
         // 
         this.spread.AccessibleDescription = "spread, Sheet1, Row 0, Column 0, ";
         this.spread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
         this.spread.Location = new System.Drawing.Point(11, 100);
         this.spread.Name = "spread";
         this.spread.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
         this.spread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spread_Sheet1});
         this.spread.Size = new System.Drawing.Size(490, 229);
         this.spread.SortList = true;
         this.spread.TabIndex = 2;
         this.spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
         this.spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
         // 
         // spread_Sheet1
         // 
         this.spread_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
         // 
         // bntReset
         // 
         this.bntReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.bntReset.AutoSize = true;
         this.bntReset.Location = new System.Drawing.Point(13, 334);
         this.bntReset.Name = "bntReset";
         this.bntReset.Size = new System.Drawing.Size(122, 27);
         this.bntReset.TabIndex = 13;
         this.bntReset.Text = "Reset Font Size";
         this.bntReset.ToolTipText = "Press to reset to default font size.";
         this.bntReset.UseVisualStyleBackColor = true;
         this.bntReset.Click += new System.EventHandler(this.bntReset_Click);
         // 
         // ControlFontSizerRTFCellType
         // 
         this.Controls.Add(this.bntReset);
         this.Controls.Add(this.labelInfo);
         this.Controls.Add(this.labelSmaller);
         this.Controls.Add(this.labelBigger);
         this.Controls.Add(this.trackBarFontSize);
         this.Controls.Add(this.spread);
         this.Name = "ControlFontSizerRTFCellType";
         this.Size = new System.Drawing.Size(509, 370);
         ((System.ComponentModel.ISupportInitialize)(this.trackBarFontSize)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.spread_Sheet1)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

		}
		#endregion
      private PrmLabel labelInfo;
      private PrmLabel labelSmaller;
      private PrmLabel labelBigger;
      private PrmTrackBar trackBarFontSize;
      private PrmSpread spread;
      /// <summary>
      /// The one sheet added to spread in InitializeComponent.
      /// </summary>
      private FarPoint.Win.Spread.SheetView spread_Sheet1;
        private PrmButton bntReset;
    }
}
