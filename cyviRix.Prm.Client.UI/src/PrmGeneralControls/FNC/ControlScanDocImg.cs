using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Drawing.Imaging;

using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	/// <summary>
	/// Summary description for ControlScanDocImg.
	/// </summary>
	public partial class ControlScanDocImg : PrmUserControl
	{
		// A trivial delegate, because we hope to spin
		// off an entirely separate thread to create a
		// new image each time an item is dropped.
		public delegate void AssignImageDlgt();
		// The base width of the icon's thumbnail
		protected float TheBaseThumbnailWidth = 92;
		// The base height
		protected float TheBaseThumbnailHeight = 90;
		// The base top position
		protected float TheBaseThumbnailTop = 18;
		protected float TheBaseThumbnailLeft = 0;
		// Storage for the point (enforced by the cursor
		// moving a given min distance) where an eventual
		// icon can be dropped.
		protected int lastX;
		protected int lastY;
		// The thumbnail we're using to show icon position
		protected System.Windows.Forms.PictureBox thumbnail;
		// The effect we'll create - here, copying the item
		protected DragDropEffects effect;
		// Where we put the new image after we've created it
		protected System.Drawing.Image nextImage;
		// The separate thread, so we aren't busy during
		// the lengthy icon creation task
		protected Thread getImageThread;
		private bool dragging = false;
		private Rectangle dragBox = Rectangle.Empty;

		private Guid mTheGuid;
		private string mTheFileName;
		private Image mTheThumbnail;
		private byte[] mTheAttachmentContent;
		public string mTheAttachmentContentType;
		public int mTheAttachmentContentSize;
		public string mTheFilePath;
		private string mEventType;
		private Guid mSetMoveActionGuid;
		private Guid mGetMoveActionGuid;
		private ArrayList mTheDragDropFileList;
		public event EventHandler TheImgEventHappened;
		private ToolTip tt = new ToolTip();

		public ControlScanDocImg()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.Load += new System.EventHandler(this.OnLoad);
		}

		public Guid TheGuid
		{
			set {  mTheGuid = value; }
			get {  return mTheGuid;  }
		}
		public string TheFileName
		{
			get {  return mTheFileName;  }
			set {  mTheFileName = value;  }
		}
		public Image TheThumbnail
		{
			get {  return mTheThumbnail;  }
			set {  mTheThumbnail = value;  }
		}
		public byte[] TheAttachmentContent
		{
			get {  return mTheAttachmentContent;  }
			set {  mTheAttachmentContent = value;  }
		}
		public string TheAttachmentContentType
		{
			get {  return mTheAttachmentContentType;  }
			set {  mTheAttachmentContentType = value;  }
		}
		public int TheAttachmentContentSize
		{
			get {  return mTheAttachmentContentSize;  }
			set {  mTheAttachmentContentSize = value;  }
		}
		public string TheFilePath
		{
			get {  return mTheFilePath;  }
			set {  mTheFilePath = value;  }
		}
		public string EventType
		{
			get {  return mEventType;  }
			set {  mEventType = value;  }
		}
		public Guid SetMoveActionGuid
		{
			get {  return mSetMoveActionGuid;  }
			set {  mSetMoveActionGuid = value;  }
		}
		public Guid GetMoveActionGuid
		{
			get {  return mGetMoveActionGuid;  }
			set {  mGetMoveActionGuid = value;  }
		}
		public ArrayList TheDragDropFileList
		{
			get {  return mTheDragDropFileList;  }
			set {  mTheDragDropFileList = value;  }
		}
		private void OnLoad(object sender, System.EventArgs e)
		{
			InitialMe();
		}
		private void InitialMe()
		{
			labelFileName.BringToFront();
		}
		private void PassEventToParent(string EventType)
		{
			mEventType = EventType;
			// At least one handler must be attached to TheImgEventHappened first, since the event
			// field is null with no subscribers. Handlers read EventType to tell which action this
			// is.
			Delegate[] TheDg = this.TheImgEventHappened.GetInvocationList(); 
			foreach (EventHandler TheDgItem in TheDg)
			{  
				TheDgItem(this, EventArgs.Empty);  
			}  
		}
		public void LoadImageFile()
		{
			// TheThumbnail must be set before this is called.
			AdjustView(mTheThumbnail.Width, mTheThumbnail.Height);
		}
		protected void SetThumbnailLocation(Point p)
		{
			if (thumbnail.Image == null)
			{
				thumbnail.Visible = false;
				return;
			}
			// Centres the thumbnail on the point instead of placing its corner there.
			p.X = p.X - thumbnail.Width / 2;
			p.Y = p.Y - thumbnail.Height / 2;
			thumbnail.Location = p;
			thumbnail.Visible = true;
		}
		protected void AdjustView(float TheThumbnailWidth, float TheThumbnailHeight)
		{
			float xRatio = TheBaseThumbnailWidth / TheThumbnailWidth;
			float yRatio = TheBaseThumbnailHeight / TheThumbnailHeight;
			tt.SetToolTip(pb, mTheFileName);
			// Keeps the image's aspect ratio inside the 92x90 box, filling the tighter side and
			// centring the other. For a 200x100 image xRatio is 0.46 and yRatio is 0.9, so pb
			// becomes 92x46 with Top (90-46)/2+18 = 40.
			if (xRatio < yRatio)
			{
				pb.Width = (int) TheBaseThumbnailWidth;
				pb.Height = (int) (TheThumbnailHeight * xRatio);
				pb.Left = 0;
				pb.Top = (int) ((TheBaseThumbnailHeight - pb.Height) / 2 + TheBaseThumbnailTop);
			}
			else
			{
				pb.Width = (int) (TheThumbnailWidth * yRatio);
				pb.Height = (int) TheBaseThumbnailHeight;
				pb.Left = (int) ((TheBaseThumbnailWidth - pb.Width) / 2);
				pb.Top = (int) TheBaseThumbnailTop;
			}
		}
		protected override void OnLayout(LayoutEventArgs levent)
		{
			if(mTheThumbnail != null)
			{
				this.AdjustView(mTheThumbnail.Width, mTheThumbnail.Height);
			}
		}
		protected void LoadImage()
		{
			// AssignImage touches controls, so it has to run on the UI thread through Invoke.
			this.Invoke(new AssignImageDlgt(AssignImage));
		}
		// A trivial little assign image method is called
		// from our second thread, using the delegate we
		// invoke it with. (Needed to avoid cross-thread issues.)
		protected void AssignImage()
		{
			thumbnail.Width = 100;
			// Keeps the aspect ratio at a fixed width of 100, e.g. 400x300 gives 100x75.
			thumbnail.Height = nextImage.Height * 100 / nextImage.Width;
			SetThumbnailLocation(this.PointToClient(new Point(lastX, lastY)));
			// Assign the new image to the thumbnail
			thumbnail.Image = nextImage;
		}

		private void OnDragEnter(object sender, DragEventArgs e)
		{
			// Show the thumbnail.
			thumbnail.Visible = true;
			// Specify the effect we want.
			e.Effect = System.Windows.Forms.DragDropEffects.Copy;
		}

		private void OnDragLeave(object sender, EventArgs e)
		{
			// Hide the thumbnail.
			thumbnail.Visible = false;
		}
		
		private void OnDragOver(object sender, DragEventArgs e)
		{
			// If the mouse hasn't moved, ignore it
			if ((e.X != lastX)  || (e.Y != lastY))
			{
				// Move the thumbnail to the mouse position
				SetThumbnailLocation(this.PointToClient(new Point(e.X, e.Y)));
			}
		}

		private void OnDragDrop(object sender, DragEventArgs e)
		{
			// Because we can simply attach to image it won't work, we need to re-load whole form. From webform
			// have moving action, we don't need to attach files to images. Because moving action already gave parent
			// the already data in moving event.
			PassEventToParent("CheckIsDrag");
			if ((mGetMoveActionGuid.ToString() != ""))
			{
				if (((mGetMoveActionGuid.ToString() != Guid.Empty.ToString())))
				{
					// Dropping a tile onto itself does nothing.
					if ((mGetMoveActionGuid.ToString() == mTheGuid.ToString()))
					{
						return;
					}
					//Moving action, then move the images to the one that dragged into.
					PassEventToParent("Drop");
					// Hide the thumbnail.
					thumbnail.Visible = false;

					// Clearing the move guid and sending "MouseDown" again tells the hosting
					// screen the move has ended, as OnMouseUp does.
					mSetMoveActionGuid = Guid.Empty;
					PassEventToParent("MouseDown");
					return;
				}
			}
			
			// Get Drag and Drop list.
			mTheDragDropFileList = new ArrayList();
			// Only file drops reach here; a tile drag carries text, so it yields an empty list and
			// no "DragDrop" is sent.
			this.GetDragDropFileList(mTheDragDropFileList, e);
			if(mTheDragDropFileList.Count > 0)
			{
				// Send notice to form to retrieve files.
				PassEventToParent("DragDrop");
			}
		}

		private void GetDragDropFileList(ArrayList TheDragDropFileList, DragEventArgs e)
		{
			// Nothing is collected unless the source allows copying.
			if ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
			{
				Array tmpArray = e.Data.GetData(DataFormats.FileDrop) as Array;
				if (tmpArray != null)
				{
					foreach (string item in tmpArray)
					{
						if (!Directory.Exists(item))
						{
							TheDragDropFileList.Add(item);
						}
						else
						{
							// A dropped folder adds only its own files; subfolders are not walked.
							string[] list = Directory.GetFiles(item);
							foreach (string file in list)
							{
								TheDragDropFileList.Add(file);
							}
						}
					}
				}
			}
		}

		private void OnMouseDown(object sender, MouseEventArgs e)
		{
			mSetMoveActionGuid = mTheGuid;
			PassEventToParent("MouseDown");

			// The drag box is one system drag size centred on the press point, so a click with
			// slight movement stays a click.
			Size dragSize = SystemInformation.DragSize;
			dragBox = new Rectangle(new Point((e.X - (dragSize.Width / 2)),
				(e.Y - (dragSize.Height / 2))), dragSize);

			dragging = true;
		}
		private void OnMouseUp(object sender, MouseEventArgs e)
		{
			mSetMoveActionGuid = Guid.Empty;
			PassEventToParent("MouseDown");
			dragging = false;
		}
		private void OnMouseMove(object sender, MouseEventArgs e)
		{
			// If the mouse has dragged outside the drag box, then start the drag
			if (dragging && !dragBox.Contains(e.X, e.Y))
			{
				// The tile is dragged as its file name in text form; the hosting screen tracks the
				// move itself through the move guids.
				DataObject ddData = new DataObject(DataFormats.Text, mTheFileName);

				((Control) sender).DoDragDrop(ddData, DragDropEffects.Copy);
				// DoDragDrop returns only after the drop ends, so the flag is cleared once per
				// drag.
				dragging = false;
			}
		}		

		private void labelFileName_Click(object sender, System.EventArgs e)
		{
			PassEventToParent("GetImage");
		}

		private void pb_Click(object sender, System.EventArgs e)
		{
			// Clicking the image toggles the select box.
			if (checkSelect.Checked)
			{
				checkSelect.Checked = false;
			}
			else
			{
				checkSelect.Checked = true;
			}
		}

	}
}
