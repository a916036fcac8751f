using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using DORDEREX.VsmCtrl;

namespace DORDEREX.VsmCtrl.UI
{
	/// <summary>
	/// Interaction logic for PulseControl.xaml
	/// </summary>
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	internal class PulseControl : UserControl, IComponentConnector
	{
		private Storyboard m_sb;
		internal BeginStoryboard OnLoadedPulse_BeginStoryboard;
		internal System.Windows.Shapes.Rectangle SpO2_Meter9;
		internal System.Windows.Shapes.Rectangle SpO2_Meter8;
		internal System.Windows.Shapes.Rectangle SpO2_Meter7;
		internal System.Windows.Shapes.Rectangle SpO2_Meter6;
		internal System.Windows.Shapes.Rectangle SpO2_Meter5;
		internal System.Windows.Shapes.Rectangle SpO2_Meter4;
		internal System.Windows.Shapes.Rectangle SpO2_Meter3;
		internal System.Windows.Shapes.Rectangle SpO2_Meter2;
		internal System.Windows.Shapes.Rectangle SpO2_Meter1;
		private bool _contentLoaded;
		public PulseControl()
		{
			this.InitializeComponent();
			this.m_sb = (base.Resources["OnLoadedPulse"] as Storyboard);
			this.m_sb.Begin(this, true);
		}
		public void SetPulseRate(int iRate)
		{
			if (!GenFunc.RunAnimation)
				return;

			if (this.m_sb != null)
			{
				double num = iRate / 30f;
				if (num > 0 && Math.Abs(num - this.m_sb.SpeedRatio) > 0.1)
				{
					this.m_sb.Stop();
					this.m_sb.SpeedRatio = num;
					this.m_sb.Begin(this, true);
				}
			}
		}
		public void ResumeAnimation()
		{
			if (this.m_sb != null)
			{
				if (GenFunc.RunAnimation)
				{
					if (this.m_sb.GetIsPaused(this))
					{
						this.m_sb.Resume(this);
					}
				}
				else
					StopAnimation();
			}
		}
		public void StopAnimation()
		{
			if (this.m_sb != null)
			{
				if (!this.m_sb.GetIsPaused(this))
				{
					this.m_sb.Pause(this);
				}
			}
		}
		[DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Uri resourceLocator = new Uri("/VsmCtrl;component/ui/pulsecontrol.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
		[DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
				case 1:
					this.OnLoadedPulse_BeginStoryboard = (BeginStoryboard)target;
					return;
				case 2:
					this.SpO2_Meter9 = (System.Windows.Shapes.Rectangle)target;
					return;
				case 3:
					this.SpO2_Meter8 = (System.Windows.Shapes.Rectangle)target;
					return;
				case 4:
					this.SpO2_Meter7 = (System.Windows.Shapes.Rectangle)target;
					return;
				case 5:
					this.SpO2_Meter6 = (System.Windows.Shapes.Rectangle)target;
					return;
				case 6:
					this.SpO2_Meter5 = (System.Windows.Shapes.Rectangle)target;
					return;
				case 7:
					this.SpO2_Meter4 = (System.Windows.Shapes.Rectangle)target;
					return;
				case 8:
					this.SpO2_Meter3 = (System.Windows.Shapes.Rectangle)target;
					return;
				case 9:
					this.SpO2_Meter2 = (System.Windows.Shapes.Rectangle)target;
					return;
				case 10:
					this.SpO2_Meter1 = (System.Windows.Shapes.Rectangle)target;
					return;
				default:
					this._contentLoaded = true;
					return;
			}
		}
	}
}
