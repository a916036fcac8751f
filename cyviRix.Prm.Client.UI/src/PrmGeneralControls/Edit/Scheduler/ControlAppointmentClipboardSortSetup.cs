/*
 * Edits a list of sort items kept in an XML element, using a spread of
 * ControlAppointmentClipboardSortItem rows bound to ViewSortItem objects. The element is handed in
 * at construction, turned into the spread's object list by LoadData, and rebuilt from the rows by
 * SaveData only when the spread reports changes.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using System.Xml;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public class ControlAppointmentClipboardSortSetup : PrmDOUserControl
    {
        private PrmUserControlSpread _sortItemSpread;

        private System.ComponentModel.IContainer components;

        private XmlElement m_oSortXML;

        public ControlAppointmentClipboardSortSetup( XmlElement oSortXML )
        {
            InitializeComponent();
            // No need to do more if in design mode ( Designer requirement ).
            if( Utility.IsDesignMode )
            {
                // In design mode the element is not stored and stays null.
                return;
            }

            m_oSortXML = oSortXML;

        }   // void ControlAppointmentClipboardSortSetup()


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_oSortXML = null;

                if (components != null)
                {
                    components.Dispose();
                    components = null;
                }
            }
            base.Dispose(disposing);
        }   // protected override void Dispose( bool disposing )


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._sortItemSpread = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this.SuspendLayout();
            // 
            // _sortItemSpread
            // 
            this._sortItemSpread.AutoScroll = true;
            this._sortItemSpread.ControlContextKey = "ListMisc.MiscUid";
            this._sortItemSpread.EnableDelete = true;
            this._sortItemSpread.EnableNew = true;
            this._sortItemSpread.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.ViewSortItem);
            this._sortItemSpread.IncludeHeader = true;
            this._sortItemSpread.Location = new System.Drawing.Point(9, 11);
            this._sortItemSpread.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._sortItemSpread.Name = "_sortItemSpread";
            this._sortItemSpread.Size = new System.Drawing.Size(613, 155);
            this._sortItemSpread.TabIndex = 0;
            this._sortItemSpread.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler.ControlAppointmentClipboa" +
    "rdSortItemm";
            this._sortItemSpread.UserControlType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler.ControlAppointmentClipboardSortItem);
            this.Controls.Add( this._sortItemSpread );
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlAppointmentClipboardSortSetup";
            this.Size = new System.Drawing.Size(631, 176);
            this.ResumeLayout(false);
        }   // private void InitializeComponent()

        public override void LoadData()
        {
            base.LoadData();

            // Replaces the spread's object list with items built from the stored XML on the bound
            // context.
            _sortItemSpread.EntityObjectList = 
                (IList)AppointmentClipboardUtls.GetSortItemList( this._dataObject.Context, m_oSortXML );

            // Cleared after the list is assigned so a freshly loaded list starts unmodified.
            Modified = false;

        }   // public override void LoadData()

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Returns false before touching the XML if base validation fails; an unmodified spread
            // leaves the element exactly as it was.
            if( !base.SaveData( bBypassRequiredCheck ) )
            {
                return false;
            }

            if( _sortItemSpread.Modified )
            {
                // RemoveAll drops attributes as well as children, so listtype is read first and
                // restored; the element must carry a listtype attribute.
                string strListType = m_oSortXML.Attributes[ "listtype" ].Value;
                m_oSortXML.RemoveAll();

                m_oSortXML.SetAttribute( "listtype", strListType );

                // Save view

                foreach( ControlAppointmentClipboardSortItem oControlSortItem in _sortItemSpread.UserControls )
                {
                    // Rows are written in the spread's control order, one SortItem child each;
                    // rows whose object is marked deleted are left out, so three rows with one
                    // deleted yield two children.
                    ViewSortItem oObject = oControlSortItem.DataObject.GO as ViewSortItem;
                    if( !oObject.IsDeleted )
                    {
                        // Add Row
                        XmlNode oNode = m_oSortXML.OwnerDocument.CreateElement( "SortItem" );
                        m_oSortXML.AppendChild( oNode );

                        XmlAttribute oAttribute;

                        // Each child gets sortuid as the guid string, sort as the shown text,
                        // column from the ListMisc lookup, and sortdirection as Ascending or
                        // Descending.
                        oAttribute = m_oSortXML.OwnerDocument.CreateAttribute( "sortuid" );
                        oAttribute.Value = oControlSortItem.SortItemUid.ToString();
                        oNode.Attributes.SetNamedItem( oAttribute );

                        oAttribute = m_oSortXML.OwnerDocument.CreateAttribute( "sort" );
                        oAttribute.Value = oControlSortItem.Sort;
                        oNode.Attributes.SetNamedItem( oAttribute );

                        oAttribute = m_oSortXML.OwnerDocument.CreateAttribute( "column" );
                        oAttribute.Value = oControlSortItem.Column;
                        oNode.Attributes.SetNamedItem( oAttribute );

                        oAttribute = m_oSortXML.OwnerDocument.CreateAttribute( "sortdirection" );
                        oAttribute.Value = oControlSortItem.SortDirection;
                        oNode.Attributes.SetNamedItem( oAttribute );
                    }

                }

            }
            return true;
        }   // public override bool SaveData(boolbBypassRequiredCheck )

    }
}
