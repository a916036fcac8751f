/*
 * A tree view that finds nodes by the ids on their ViewResultTracking tags and selects them.
 * SelectUID records the tag of the current selection, moves the selection with FindUID and then
 * raises RefreshAfterSave carrying that earlier tag. FindUID relies on FindNode, which searches
 * the whole tree recursively.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    public class ControlResultTrackingTree : PrmTreeView
    {
        private IContainer components;

        #region Constructor
        public ControlResultTrackingTree()
        {
            InitializeComponent();
        }
        #endregion
        
        /// <summary>
        /// Searches only the top-level nodes, not their children, and returns the first node whose
        /// text matches exactly, or null.
        /// </summary>
        public System.Windows.Forms.TreeNode FindNodeName(String folder)
        {
            foreach (System.Windows.Forms.TreeNode tn in base.Nodes)
            {
                if (tn.Text == folder)
                {
                    return tn;
                }
            }
            return null;
        }

        /// <summary>
        /// Depth-first search in which each node is tested before its children. A node matches when
        /// either its RPNResultUid or its ObservationUid equals Uid, and the first match found is
        /// returned.
        /// </summary>
        TreeNode FindNode(TreeNodeCollection nodes, Guid Uid)
        {
            foreach (TreeNode tn in nodes)
            {
                ViewResultTracking note = tn.Tag as ViewResultTracking;

                if (note != null)
                {
                    if (note.RPNResultUid == Uid || note.ObservationUid == Uid)
                    {
                        return tn;
                    }
                }

                if (tn.Nodes.Count > 0)
                {
                    TreeNode n = null;
                    n = FindNode(tn.Nodes, Uid);

                    if (n != null)
                    {
                        return n;
                    }

                }
            }

            return null;
        }

        /// <summary>
        /// When the current selection holds a ViewResultTracking, the parent of the found node is
        /// selected instead, unless the found node is at the top level. Returns false and leaves
        /// the selection unchanged when no node matches.
        /// </summary>
        public Boolean FindUID(Guid Uid)
        {
            TreeNode SearchNode = null;

            Boolean IsViewResultTracking = base.SelectedNode.Tag is ViewResultTracking;

            if (IsViewResultTracking)
            {
                SearchNode = FindNode(base.Nodes, Uid);

                if (SearchNode != null && SearchNode.Parent != null)
                {
                    SearchNode = SearchNode.Parent;
                }
            }
            else
            {
                SearchNode = FindNode(base.Nodes, Uid);
            }

            if (SearchNode != null)
            {
                base.SelectedNode = SearchNode;
                return true;
            }
            else
            {
                return false;
            }
        }

        public void SelectUID(Guid Uid)
        {
            RefreshEventArgs ea = new RefreshEventArgs();

            if (null != base.SelectedNode)
            {
                // The tag is captured before FindUID moves the selection, so handlers receive the
                // tag of the previously selected node.
                ea.tag = base.SelectedNode.Tag;
                FindUID(Uid);
            }

            // Raised even when nothing was selected, in which case tag stays null.
            this.OnRefreshAfterSave(ea);
        }

        #region Events

        public delegate void RefreshAfterSaveEventHandler(object sender, RefreshEventArgs eventArgs);

        public event RefreshAfterSaveEventHandler RefreshAfterSave;

        protected virtual void OnRefreshAfterSave(RefreshEventArgs eventArgs)
        {
            if (RefreshAfterSave != null)
            {
                RefreshAfterSave(this, eventArgs);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }

    public class RefreshEventArgs : EventArgs
    {
        public object tag;
    }
}
