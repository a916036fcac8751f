// Stands in for AxSCALEXLib.AxScaleX, the aximp wrapper of the HOM scale ActiveX control (ScaleX), which
// can't be hosted here (no COM; Mono's AxHost can't host ActiveX). A WinForms control that reports the
// weight it is set to; setting a weight fires WeightReady through the library's AxScaleXEventMulticaster.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxSCALEXLib
{
    public class AxScaleX : Control, ISupportInitialize
    {
        private readonly AxScaleXEventMulticaster eventMulticaster;
        private double weightInKg;

        public AxScaleX()
        {
            eventMulticaster = new AxScaleXEventMulticaster(this);
        }

        public event _DScaleXEvents_WeightReadyEventHandler WeightReady;
        public event EventHandler ScaleXSettingsChanged;

        public AxHost.State OcxState { get; set; }

        /// <summary>1 metric, 0 pounds, as SetScaleUnits was last called.</summary>
        public int ScaleUnits { get; private set; } = 1;

        /// <summary>The weight on the scale; setting it reports it as a new reading.</summary>
        public double WeightInKg
        {
            get { return weightInKg; }
            set
            {
                weightInKg = value;
                eventMulticaster.WeightReady(value);
            }
        }

        public virtual double GetWeightsInKg() => weightInKg;

        public virtual void SetScaleUnits(int useMetrics)
        {
            ScaleUnits = useMetrics;
        }

        public virtual void EndHOMScaleObject()
        {
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        internal void RaiseOnWeightReady(object sender, _DScaleXEvents_WeightReadyEvent e) => WeightReady?.Invoke(sender, e);

        internal void RaiseOnScaleXSettingsChanged(object sender, EventArgs e) => ScaleXSettingsChanged?.Invoke(sender, e);
    }

    public class _DScaleXEvents_WeightReadyEvent
    {
        public double weightInKgs;

        public _DScaleXEvents_WeightReadyEvent(double weightInKgs)
        {
            this.weightInKgs = weightInKgs;
        }
    }

    public delegate void _DScaleXEvents_WeightReadyEventHandler(object sender, _DScaleXEvents_WeightReadyEvent e);
}
