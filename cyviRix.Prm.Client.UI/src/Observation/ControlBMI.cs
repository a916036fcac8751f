/*
 * Computes a body mass index from two other observation values on the same order and keeps its own
 * stored value in step with them. FindWeightHeightValues looks up the rows stored under
 * Vital_MetricWeight and Vital_MetricHeight and subscribes to their update events, so any edit to
 * either one runs Calculate again. Calculate reads both values, shows the rounded result, and
 * saves it through SaveObservationValue once the control is Modified. The inherited
 * assigningValues flag is shared by these methods to keep loading and writing the stored row from
 * starting another save, and AssignValues clears Modified after a load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Framework.Activation;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using FrameworkBO = cyviRix.FrameworkBO;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using PrmGeneralForms = cyviRix.Prm.Client.UI.PrmGeneralForms;

namespace cyviRix.Prm.Client.UI.Observation
{
    /// <summary>
    /// Summary description for ControlBMI.
    /// </summary>
    public class ControlBMI : ControlObservationBase, IObservation
    {
        /// <summary>
        /// Inputs cached by Calculate; they are reset to zero on each run where an order is
        /// present, so a missing, deleted or empty source row counts as zero and blanks the result.
        /// </summary>
        private double _centimeter;
        private double _kilogram;
        /// <summary>
        /// Source rows found for the current order; either can be null when nothing has been
        /// entered for that item. They are held so their handlers can be detached again.
        /// </summary>
        private BusinessObject.ObservationValue observationWeight = null;
        private BusinessObject.ObservationValue observationHeight = null;

        private System.ComponentModel.IContainer components = null;
        private PrmLabel labelKgM;
        private PrmLabel labelSq;
        private PrmLabel labelBMIValue;

        public ControlBMI()
        {
            InitializeComponent();

            // Fields are set up only at run time.
            if (!DesignMode)
            {
                _observationItemUid = BusinessObject.SystemGuid.Vital_BMI;

                labelBMIValue.Text = "";
            }
        }

        private void FindWeightHeightValues()
        {
            // Handlers are detached before the rows are looked up again, because a row found a
            // second time would otherwise carry two subscriptions and call Calculate twice per
            // edit.
            if (observationWeight != null)
            {
				observationWeight.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(observation_RowUpdateComplete);
            }
			if (observationHeight != null)
			{
				observationHeight.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(observation_RowUpdateComplete);
			}

			// Both lookups are filtered by the current order's uid, so only values from the same
			// order feed the result.
			BusinessObject.ObservationValueFactory observationValueFactory = new BusinessObject.ObservationValueFactory(DataObject.Context);
			observationWeight = observationValueFactory.FindFirst("ObservationItemUid = {0} AND ObservationOrderUid = {1}",
				new Object[] { BusinessObject.SystemGuid.Vital_MetricWeight, _observationOrder.ObservationOrderUid });
			observationHeight = observationValueFactory.FindFirst("ObservationItemUid = {0} AND ObservationOrderUid = {1}",
				new Object[] { BusinessObject.SystemGuid.Vital_MetricHeight, _observationOrder.ObservationOrderUid });

            if (observationWeight != null)
            {
				observationWeight.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(observation_RowUpdateComplete);
            }
			if (observationHeight != null)
			{
				observationHeight.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(observation_RowUpdateComplete);
			}

			Calculate();
        }

        /// <summary>
        /// BeginInvoke queues this method on the UI thread and returns at once, so a call from
        /// another thread has not yet updated the label when it returns.
        /// </summary>
        protected override void Calculate()
        {
            if (InvokeRequired)
            {
                // Launch on thread.
                BeginInvoke((MethodInvoker)delegate ()
                 {
                     Calculate();
                 });
                return;
            }

            if (_observationOrder != null)
            {
				_centimeter = 0;
				_kilogram = 0;

                // Only a live row that holds a non-null value is read; any other state leaves the
                // input at zero.
                if (observationHeight != null && !observationHeight.IsDeleted && !observationHeight.IsDetached)
                {
                    if (observationHeight.MetricValue1Null != null)
                    {
						_centimeter = (double)observationHeight.MetricValue1;
                    }
                }
                if (observationWeight != null && !observationWeight.IsDeleted && !observationWeight.IsDetached)
                {
                    if (observationWeight.MetricValue1Null != null)
                    {
						_kilogram = (double)observationWeight.MetricValue1;
                    }
                }
			}

			_numericValue = 0;
			// The result is computed only when both inputs are non-zero. For example, a raw result
			// of 22.857 is rounded to 22.86 and shown as "22.86", while 22.5 is shown as "22.5"
			// because the format drops trailing zeros.
			if (_kilogram != 0 && _centimeter != 0)
			{
				_numericValue = Math.Round(FrameworkBO.Util.MetricConversions.BodyMassIndex(_centimeter, _kilogram), 2);
				labelBMIValue.Text = _numericValue.ToString("####.##");
			}
			else
			{
				labelBMIValue.Text = "";
			}

            // Saving is skipped while values are being assigned, so loading or writing the stored
            // row does not set off a save.
            if (Modified && !assigningValues)
            {
				SaveObservationValue();
			}
        }

        /// <summary>
        /// The stored value has one decimal place, so 22.86 is written as 22.9. An existing value
        /// is compared at that same precision, which means an unchanged result leaves the row
        /// Unchanged and skips the update.
        /// </summary>
        protected void SaveObservationValue()
        {
            if (assigningValues) { return; }

            CreateObservationValue();
            if (_observationValue != null && !_observationValue.IsDeleted && !_observationValue.IsDetached)
            {
                Decimal decValue = decimal.Round((decimal)_numericValue, 1);

                if (_observationValue.MetricValue1Null == null)
                {
                    _observationValue.MetricValue1 = decValue;
                    _observationValue.ObservationValue = decValue.ToString();
                }
                else
                {
                    if (decimal.Round(_observationValue.MetricValue1, 1) != decValue)
                    {
                        _observationValue.MetricValue1 = decValue;
                        _observationValue.ObservationValue = decValue.ToString();
                    }
                }

                // Only a row that really changed is stamped with the current user and completed.
                // assigningValues stays set during UpdateCompleted, so a Calculate reached while
                // it runs does not save again.
                if (_observationValue.RowState != DataRowState.Unchanged)
                {
                    _observationValue.EnteredByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    assigningValues = true;
                    _observationValue.UpdateCompleted();
                    assigningValues = false;
                }
            }

            OnObservationChanged();
        }

        protected override void AssignValues()
        {
            if (InvokeRequired)
            {
                // Launch on thread.
                BeginInvoke((MethodInvoker)delegate ()
                 {
                     AssignValues();
                 });
                return;
            }

            // Allow checking for changes
            if (assigningValues)
            {
                return;
            }

            assigningValues = true;

            if (_observationOrder != null)
            {
                // The order handler is detached during the lookup so the lookup cannot call itself
                // through that handler, and it is attached again afterwards without creating a
                // duplicate.
                _observationOrder.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(_observationOrder_RowUpdateComplete);
                FindWeightHeightValues();
                _observationOrder.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(_observationOrder_RowUpdateComplete);
            }

            // Loading counts as unmodified, even though Calculate ran inside the lookup.
            modified = false;

            assigningValues = false;
        }

        /// <summary>
        /// Recalculates before saving. When either input is missing the result is zero, and the
        /// stored BMI row is deleted instead of being kept with a zero value. The method returns
        /// true whatever the outcome.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (Modified)
            {
                Calculate();

                if (_observationValue != null && !_observationValue.IsDeleted)
                {
                    if (_numericValue == 0)
                    {
                        _observationValue.Delete();
                    }
                }
                modified = false;
            }

            return true;
        }

        private void _observationOrder_RowUpdateComplete(object sender, EntityObjectEventArgs e)
        {
			FindWeightHeightValues();
		}

        /// <summary>
        /// An edit to either source marks the control modified and saves only when the result
        /// changes, so an edit that leaves the BMI the same writes nothing.
        /// </summary>
        private void observation_RowUpdateComplete(object sender, EntityObjectEventArgs e)
        {
            double prevValue = _numericValue;
            Calculate();

            if (prevValue != _numericValue)
            {
                Modified = true;
                SaveObservationValue();
            }
        }

        /// <summary>
        /// Calculate allows
        /// the calling object
        /// to force a BMI calculation.
        /// </summary>
        public void CalculateBMI()
        {
			Calculate();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Detaching here stops the source rows from keeping references to this disposed
            // control and calling into it.
            if (observationWeight != null)
            {
				observationWeight.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(observation_RowUpdateComplete);
            }
			if (observationHeight != null)
			{
				observationHeight.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(observation_RowUpdateComplete);
			}

			observationWeight = null;
			observationHeight = null;

			base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelKgM = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelSq = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelBMIValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelLink
            // 
            this.labelLink.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelLink.Size = new System.Drawing.Size(26, 13);
            this.labelLink.Text = "BMI";
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.labelSq);
            this.panelMain.Controls.Add(this.labelKgM);
            this.panelMain.Controls.Add(this.labelBMIValue);
            this.panelMain.Margin = new System.Windows.Forms.Padding(5);
            this.panelMain.Size = new System.Drawing.Size(139, 30);
            // 
            // labelNormal
            // 
            this.labelNormal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelNormal.Size = new System.Drawing.Size(26, 13);
            this.labelNormal.Text = "BMI";
            // 
            // labelKgM
            // 
            this.labelKgM.AutoSize = true;
            this.labelKgM.Location = new System.Drawing.Point(71, 6);
            this.labelKgM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelKgM.Name = "labelKgM";
            this.labelKgM.Size = new System.Drawing.Size(33, 13);
            this.labelKgM.TabIndex = 2;
            this.labelKgM.Text = "Kg/m";
            this.labelKgM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSq
            // 
            this.labelSq.AutoSize = true;
            this.labelSq.Location = new System.Drawing.Point(103, 1);
            this.labelSq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSq.Name = "labelSq";
            this.labelSq.Size = new System.Drawing.Size(13, 13);
            this.labelSq.TabIndex = 3;
            this.labelSq.Text = "2";
            this.labelSq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBMIValue
            // 
            this.labelBMIValue.AutoSize = true;
            this.labelBMIValue.Location = new System.Drawing.Point(0, 6);
            this.labelBMIValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBMIValue.Name = "labelBMIValue";
            this.labelBMIValue.Size = new System.Drawing.Size(46, 13);
            this.labelBMIValue.TabIndex = 1;
            this.labelBMIValue.Text = "999.999";
            this.labelBMIValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlBMI
            // 
            this.LabelText = "BMI";
            this.Size = new System.Drawing.Size(192, 30);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
