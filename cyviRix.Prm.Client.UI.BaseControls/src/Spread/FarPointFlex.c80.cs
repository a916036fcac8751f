/*
 * Defines FarPoint Spread cell types for the grid controls. Two are bare GeneralCellType
 * subclasses, one of which only adds a public table name field; the checkbox type just forwards
 * editor values to its base. The button type takes its colors from UIStandard and can give up its
 * reserved hit area so text tips show on hover. The charge ticket category type flags itself as a
 * hyperlink when a cell is initialized, and it requires each row's Tag to hold an entity object
 * when loading.
 */
using System;
using System.Windows.Forms;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
   public class NeoListCellType : GeneralCellType
   {
      public string NeoTableName;

      public NeoListCellType()
      {
         
      }
    }
   public class HiddenCellType : GeneralCellType
   {
        public HiddenCellType()
        {
        }
    }

    public class PrmSpreadSingleSheetEOCheckBoxCellType : CheckBoxCellType
    {
       public PrmSpreadSingleSheetEOCheckBoxCellType()
            : base()
        {
        }

       public override void SetEditorValue(object value)
       {
           base.SetEditorValue(value);
       }
    }

   public class PrmButtonCellType : ButtonCellType
   {
      /// <summary>
      /// Off by default, so the button keeps its normal reserved hit area until EnableTextTips is
      /// set.
      /// </summary>
      private bool _EnableTextTips = false;

       public PrmButtonCellType()
           : base()
       {
           // The base constructor runs first, so these assignments replace whatever colors it set.
           base.ButtonColor = UIStandard.BackgroundColor;
           base.LightColor = UIStandard.MouseOverBackColor;
       }

      public bool EnableTextTips
      {
         get { return _EnableTextTips; }
         set { _EnableTextTips = value; }
      }

      /// <summary>
      /// When text tips are enabled, no location is reported as reserved, so hovering shows tips
      /// instead of being taken by the button.
      /// </summary>
      public override object IsReservedLocation(System.Drawing.Graphics g, int x, int y, 
         System.Drawing.Rectangle rc, FarPoint.Win.Spread.Appearance appearance, object value, 
         float zoomFactor)
      {
         if (_EnableTextTips)
            return null;

         return base.IsReservedLocation(g, x, y, rc, appearance, value, zoomFactor);
      }
   }
   #region class PrmChargeTicketCategoryCellType

   internal class PrmChargeTicketCategoryCellType : PrmSpreadSingleSheetEOCellTypeBase, IPrmHyperLinkableCellType
   {
      #region Fields (1) 

      private bool _isHyperLink = false;

      #endregion Fields 

      #region Constructors (1) 

      public PrmChargeTicketCategoryCellType()
      {
      }

      #endregion Constructors 

      #region Methods (2) 

      // Public Methods (2) 

      public override void InitializeCell(Cell cell)
      {
         // The cell argument is not used; the flag is stored on this cell type object, and
         // IsHyperLink then reports it.
         IsHyperLink = true;
      }

      public override object LoadData(Cell cell)
      {
         object data = null;
         string property = PrmSpreadSingleSheet.GetCellPropertyName(cell);

         IEntityObject eo = cell.Row.Tag as IEntityObject;
         // The row Tag must be an entity object; otherwise this throws with the row index.
         if (eo == null)
            throw new ApplicationException("The tag property of the row is not of type PrmDataObject for row " + cell.Row.Index.ToString());



         return data;
      }

      #endregion Methods 

      #region Properties (1) 

      /// <summary>
      /// Part of IPrmHyperLinkableCellType; it stays false until InitializeCell runs.
      /// </summary>
      public bool IsHyperLink
      {
         get { return _isHyperLink; }
         set { _isHyperLink = value; }
      }
      #endregion Properties 
   }
   #endregion class PrmChargeTicketCategoryCellType

}
