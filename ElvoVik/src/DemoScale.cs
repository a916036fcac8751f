using System;
using System.IO.Ports;
using System.Threading;

namespace ElvoVik
{
	#region internal class DemoScale
	/// <summary>
	/// Simulated scale with no hardware behind it: each command runs on its own worker thread, and
	/// the status returns to Idle when that thread ends.
	/// </summary>
	internal class DemoScale : ScaleBase
	{
		#region !==  private variables  ==!

		private System.Threading.Thread m_WorkerThread;


		#endregion

		#region !==  public Methods()  ==!
		public override bool Connect(int comport)
		{
			m_ScaleData.Status = EnumScaleStatus.Connected;

			return true;
		}
		public override bool ExecuteCommand(EnumScaleCommand command)
		{
			// A command is accepted only while Idle or Connected; any other state means a worker
			// is running, so that run is asked to stop and this command is rejected.
			if (GetScaleStatus() != EnumScaleStatus.Idle && GetScaleStatus() != EnumScaleStatus.Connected)
			{
				this.RequestStop();
				return false;
			}

			if (command == EnumScaleCommand.Home)
			{
				ProcExecuteGoHome();
			}
			else if (command == EnumScaleCommand.QuickExam)
			{
				ProcExecuteQE();
			}
			else if (command == EnumScaleCommand.WeightStatus)
			{
				ProcExecuteWeight();
			}
			else if (command == EnumScaleCommand.ZeroScale)
			{
				ProcExecuteZeroScale();
			}

			// True means only that the command was accepted; the work finishes later on the worker
			// thread. A command not matched above also returns true.
			return true;

		}
		#endregion


		#region !==  *** private methods ()  ==!
		/// <summary>
		/// do QE test work here....
		/// demo for now
		/// </summary>
		private void QE()
		{
			bool done = false;
			while (!done && !m_StopOperation)
			{

				// do work here

				Console.WriteLine("Executing Quick Exam command");
				Thread.Sleep(2000);

				// end of work, set done to true
				done = true;
			}


			m_ScaleData.Status = EnumScaleStatus.Idle;
			// Set after finishing so that a later stop request finds nothing running.
			m_StopOperation = true;
		}

		private void GoHome()
		{
			bool done = false;
			int count = 0;
			// Finishes when count reaches 6, after seven 500 ms passes, about 3.5 seconds.
			while (!done && !m_StopOperation)
			{
				// do work int GoHome function here
				Console.WriteLine("Executing Go Home command");
				Thread.Sleep(500);

				// test case: Pretend that the scale has come home, after 3 seconds
				if (count > 5)
					done = true;
				count++;
			}

			m_ScaleData.Status = EnumScaleStatus.Idle;
			m_StopOperation = true;
		}
		private void DoZeroScale()
		{
			bool done = false;
			m_ScaleData.WeightStatusCode = EnumWeightStatusCode.NoStatus;
			int count = 0;
			// Finishes when count reaches 4, after five 500 ms passes, about 2.5 seconds.
			while (!done && !m_StopOperation)
			{
				// do work in ZeroScale function here
				Console.WriteLine("Executing Zero Weight Command");
				Thread.Sleep(500);

				// test case: Pretend that the scale has been zeroed, after 2 seconds
				if (count > 3)
				{
					this.Weight = 0;
					m_ScaleData.WeightStatusCode = EnumWeightStatusCode.Valid;
					done = true;
				}
					
				count++;
			}

			m_ScaleData.Status = EnumScaleStatus.Idle;
			m_StopOperation = true;
		}
		private void GetWeight()
		{
			bool done = false;


			while (!done && !m_StopOperation)
			{
				// do work here

				Console.WriteLine("Executing Get Weight command");
				Thread.Sleep(1000);
				// Random(20, 700) gives 20 to 699; anything below 30 or above 650 is out of range.
				Random rnd = new Random();
				int kiloweight = rnd.Next(20, 700);
				this.Weight = kiloweight;
				if ((kiloweight < 30) || (kiloweight > 650))
				{
					m_ScaleData.WeightStatusCode = EnumWeightStatusCode.OutOfRange;
				}
				else if ((DateTime.Now.Second) % 2 == 0)
					m_ScaleData.WeightStatusCode = EnumWeightStatusCode.Valid;
				else
				{
					m_ScaleData.WeightStatusCode = EnumWeightStatusCode.Unstable;
				}

				// end of work, set done to true
				done = true;
			}

			m_ScaleData.Status = EnumScaleStatus.Idle;
			m_StopOperation = true;
		}

		private void ProcExecuteQE()
		{
			// initialize stuff
			m_StopOperation = false;

			// set up threads
			m_WorkerThread = new Thread(new ThreadStart(this.QE));
			m_WorkerThread.Name = "QEThread";
			// The status is set before Start so that an ExecuteCommand call made at once sees a
			// busy state and is rejected.
			m_ScaleData.Status = EnumScaleStatus.QE;

			// start the threads	
			m_WorkerThread.Start();
		}

		private void ProcExecuteGoHome()
		{
			// initialize stuff
			m_StopOperation = false;

			// set up threads
			m_WorkerThread = new Thread(new ThreadStart(this.GoHome));
			m_WorkerThread.Name = "GoHomeThread";
			m_ScaleData.Status = EnumScaleStatus.Home;

			// start the threads	
			m_WorkerThread.Start();
		}
		private void ProcExecuteZeroScale()
		{
			// initialize stuff
			m_StopOperation = false;

			// set up threads
			m_WorkerThread = new Thread(new ThreadStart(this.DoZeroScale));
			m_WorkerThread.Name = "ZeroScaleThread";
			m_ScaleData.Status = EnumScaleStatus.ZeroScale;

			// start the threads	
			m_WorkerThread.Start();
		}

		private void ProcExecuteWeight()
		{
			// initialize stuff
			m_StopOperation = false;

			// set up threads
			m_WorkerThread = new Thread(new ThreadStart(this.GetWeight));
			m_WorkerThread.Name = "GetWeightThread";
			m_ScaleData.Status = EnumScaleStatus.WeightStatus;

			// start the threads	
			m_WorkerThread.Start();
		}

		#endregion

	}
	#endregion

}
