/*
 * A spread-based user control that lets its owner subscribe to RaiseError and receive an error
 * message together with its type.
 */
using System;
using cyviRix.Prm.Client.Data;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
	public class ControlVaccineAdminUserSpread : PrmUserControlSpread
	{
		private System.ComponentModel.IContainer components;

		public event EventHandler RaiseError;
		public ControlVaccineAdminUserSpread()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Wraps the message and type in ErrorEventArgs and raises RaiseError; with no subscribers
		/// nothing happens and the error is dropped.
		/// </summary>
		public void OnRaiseError(string errMsg, string errType)
		{
			if (RaiseError != null)
			{
				ErrorEventArgs e = new ErrorEventArgs(errMsg, errType);
				RaiseError(this, e);
			}
		}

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
			this.components = new System.ComponentModel.Container();
		}
	}
}
