using System;
using System.Windows.Forms;
using System.ComponentModel;

using ZedGraph;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Graphing
{
    /// <summary>
    /// Individuals chart limits: mean plus or minus E2 times the average moving range.
    /// </summary>
    public class CalulateLimits
    {

        bool _autoCalulateDeviation;

        private double _upperControlLimit;
        //Upper control limit for individuals (Xi) 
        //is the average of all data points plus 2.66 times the average of the absolute values 
        //of the difference between consecutive control points (moving range sum).
        //X + 2.66 mR 
        //X = individuals average; R = Moving range sum 

        private double _lowerControlLimit;
        //Lower control limit for individuals (Xi)
        //is the average of all data points minus 2.66 times the average of the absolute values 
        //of the difference between consecutive control points (moving range sum).
        //X - 2.66 mR 
        //X = individuals average; R = Moving range sum 

        private double _movingRangeUpperControlLimit;
        //3.268(mR) for any sample size is the upper control limit for the moving range.
        //D4 – 3.268
        //mR = Moving range sum

        double _individualsX;	//The total of all individual values divided by the number of values (N).
        double _movingRangeSum;	//average
        int _numberOfControlPoints;
        PlotingPoint[] _dataPoints;


        /// <summary>
        /// Initializes a new instance of the <see cref="T:CalulateLimits"/> class.
        /// </summary>
        public CalulateLimits()
		{
		}


        /// <summary>
        /// Factor for the individuals limits; fixed at 2.66 unless auto calculation is on, then
        /// chosen by point count, 0.975 for ten or more.
        /// </summary>
        double E2()
        {
            if (_autoCalulateDeviation == false)
                return 2.66;

            switch (_numberOfControlPoints)
            {
                case 1:
                case 2:
                    return 2.660;
                case 3:
                    return 1.772;
                case 4:
                    return 1.457;
                case 5:
                    return 1.290;
                case 6:
                    return 1.184;
                case 7:
                    return 1.109;
                case 8:
                    return 1.054;
                case 9:
                    return 1.010;
                default:
                    return 0.975;
            }
        }

        /// <summary>
        /// Factor for the moving range upper limit; fixed at 3.268 unless auto calculation is on,
        /// then by point count, 1.777 for ten or more.
        /// </summary>
        double D4()
        {
            if (_autoCalulateDeviation == false)
                return 3.268;

            switch (_numberOfControlPoints)
            {
                case 1:
                case 2:
                    return 3.268;
                case 3:
                    return 2.574;
                case 4:
                    return 2.282;
                case 5:
                    return 2.114;
                case 6:
                    return 2.004;
                case 7:
                    return 1.924;
                case 8:
                    return 1.864;
                case 9:
                    return 1.816;
                default:
                    return 1.777;
            }
        }


        void CalulationOfLimits()
		{
			_upperControlLimit = 0;
			_lowerControlLimit = 0;

			// A zero range or count leaves both limits at 0, and the moving range limit
			// keeps its old value.
			if( _numberOfControlPoints!=0 && _movingRangeSum!=0 )
			{
				// Despite the name, this is already the average range. Example: mean 10, range 2,
				// factor 2.66 gives limits 15.32 and 4.68.
				double averageRange = _movingRangeSum;
                					
				_upperControlLimit = _individualsX + E2()*averageRange;
				_lowerControlLimit = _individualsX - E2()*averageRange;

				_movingRangeUpperControlLimit = D4()*averageRange;
			}
		}


		void CalulateLimitsFromDataPoints()
		{
			_upperControlLimit = 0;
			_lowerControlLimit = 0;
			_individualsX = 0;
			_movingRangeSum = 0;
			_numberOfControlPoints = 0;

			if( _dataPoints!=null && _dataPoints.Length!=0 )
			{
				double sumPoint = 0;
				double sumDeviation = 0;
				double last = 0;

				for( int i=0; i<_dataPoints.Length; i++ )
				{
					sumPoint += _dataPoints[i].Value;

					// The first point has no predecessor, so N points give N-1 ranges.
					if( i>0 )
						sumDeviation += Math.Abs(last - _dataPoints[i].Value);// It is (Yt - Yt-1)
			
					last = _dataPoints[i].Value;
				}

				_numberOfControlPoints = _dataPoints.Length;
				// One point gives 0/0, which is NaN rather than an exception for doubles; NaN
				// passes the != 0 checks above.
				_movingRangeSum = sumDeviation/(_numberOfControlPoints - 1);
				// Example: 4, 6, 5 gives mean 5 and average range (2+1)/2 = 1.5.
				_individualsX = (sumPoint/_numberOfControlPoints);

				CalulationOfLimits();
			}
		}

		/// <summary>
		/// Calulations the limits with data points.
		/// </summary>
		/// <param name="numberOfControlPoints">The number of control points.</param>
		/// <param name="individualsX">The individuals X.</param>
		/// <param name="movingRangeSum">The moving range sum.</param>
		public void CalulateLimitsWithDataPoints( int numberOfControlPoints, double individualsX, double movingRangeSum )
		{
			// Takes precomputed statistics instead of points; the range must already be averaged.
			_numberOfControlPoints = numberOfControlPoints;
			_individualsX = individualsX;
			_movingRangeSum = movingRangeSum;
			CalulationOfLimits();
		}

		/// <summary>
		/// Gets or sets the data points.
		/// </summary>
		/// <value>The data points.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public PlotingPoint[] DataPoints
		{
			get{ return _dataPoints;}
			set
			{
				// Setting the points recomputes every statistic and limit at once.
				_dataPoints = value; 
				CalulateLimitsFromDataPoints();
			}
		}

		/// <summary>
		/// Gets the upper control limit.
		/// </summary>
		/// <value>The upper control limit.</value>
		public double UpperControlLimit
		{
			get{ return _upperControlLimit;}
		}

		/// <summary>
		/// Gets the lower control limit.
		/// </summary>
		/// <value>The lower control limit.</value>
		public double LowerControlLimit
		{
			get{ return _lowerControlLimit;}
		}

		/// <summary>
		/// Gets the number of control points.
		/// </summary>
		/// <value>The number of control points.</value>
		public int NumberOfControlPoints
		{
			get{ return _numberOfControlPoints;}
		}

		/// <summary>
		/// Gets the moving range sum.
		/// </summary>
		/// <value>The moving range sum.</value>
		public double MovingRangeSum
		{
			get{ return _movingRangeSum;}
		}

		/// <summary>
		/// Gets the individuals X.
		/// </summary>
		/// <value>The individuals X.</value>
		public double IndividualsX
		{
			get{ return _individualsX; }
		}

		/// <summary>
		/// Gets the moving range upper control limit.
		/// </summary>
		/// <value>The moving range upper control limit.</value>
		public double MovingRangeUpperControlLimit
		{
			get{ return _movingRangeUpperControlLimit; }
		}
        /// <summary>
        /// Decide if to auto calculate it or using 2.66 and 3.268
        /// </summary>
        /// <value><c>true</c> if [auto calulate deviation]; otherwise, <c>false</c>.</value>
        [DefaultValue(false)]
        public bool AutoCalulateDeviation
        {
            get { return _autoCalulateDeviation; }
            // Changing this does not recompute; set it before DataPoints.
            set { _autoCalulateDeviation = value; }
        }
    }
}
