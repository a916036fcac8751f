/*
 * Sets up preset wrappers around a Shape. Every class here derives from ShapeObject and does all
 * of its work in its constructor. Each constructor first stores the passed Shape in the inherited
 * shape field and empties the collection reached through shape.ᜀ().ᜀ(). Most constructors then
 * write fixed starting values into inherited formula fields through Helper.FmlaLiteralValue, and
 * call SetLoadedAvLstValues with the same shape as their last step. The classes differ only in
 * which fields they fill and with which numbers. The plain classes stop right after the clear.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Security.Permissions;

using TXTextControl.Drawing;

namespace ShapePresets
{
	#region ShapeObj

	/// <summary>
	/// Fills five formula fields, adj1 through adj5, and adj1 and adj5 get the same value. Those
	/// two are passed as integer literals (12500), while adj2 to adj4 are passed as doubles.
	/// </summary>
	internal class FiveAdjustmentShape: ShapeObject 
	{
		#region Constructors

		public FiveAdjustmentShape(Shape shape)
		{
			this.shape = shape;

			// The clear runs before any preset is written, so the collection is empty by the time
			// the presets and the load step below run.
			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(12500);
			this.adj2 = Helper.FmlaLiteralValue(1142319.0);
			this.adj3 = Helper.FmlaLiteralValue(20457681.0);
			this.adj4 = Helper.FmlaLiteralValue(11942319.0);
			this.adj5 = Helper.FmlaLiteralValue(12500);

			// This call comes last, after all five preset fields above have been assigned, and it
			// receives the same Shape instance stored at the top of the constructor.
			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Three presets, each with a different value; adj1 is the largest (50000, then 25000, then
	/// 16667).
	/// </summary>
	internal class ThreeAdjustmentShape: ShapeObject 
	{
		#region Constructors

		public ThreeAdjustmentShape(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(50000.0);
			this.adj2 = Helper.FmlaLiteralValue(25000.0);
			this.adj3 = Helper.FmlaLiteralValue(16667.0);

			// The same ordering rule holds in every class that calls this method: the shape is
			// stored, then the clear runs, then the fields are filled, and this call comes last.
			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// All three fields get one shared value, 25000. ThreeUniformAdjustmentShapeB below repeats
	/// exactly the same body, so a change to one of the two classes is not carried over to the
	/// other.
	/// </summary>
	internal class ThreeUniformAdjustmentShape: ShapeObject 
	{
		#region Constructors

		public ThreeUniformAdjustmentShape(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(25000.0);
			this.adj2 = Helper.FmlaLiteralValue(25000.0);
			this.adj3 = Helper.FmlaLiteralValue(25000.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	internal class ThreeUniformAdjustmentShapeB: ShapeObject 
	{
		#region Constructors

		public ThreeUniformAdjustmentShapeB(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(25000.0);
			this.adj2 = Helper.FmlaLiteralValue(25000.0);
			this.adj3 = Helper.FmlaLiteralValue(25000.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Only stores the shape and clears the collection. No formula field is assigned here and
	/// SetLoadedAvLstValues is not called, so the fields keep whatever ShapeObject itself leaves in
	/// them.
	/// </summary>
	internal class ShapeWithoutAdjustments: ShapeObject 
	{
		#region Constructors

		public ShapeWithoutAdjustments(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	


		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Same body as ShapeWithoutAdjustments. PlainShapeB, PlainShapeC, PlainShapeD and PlainShapeE
	/// below follow the same store-and-clear pattern, with no presets and no load call.
	/// </summary>
	internal class PlainShape: ShapeObject 
	{
		#region Constructors

		public PlainShape(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	


		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	internal class PlainShapeB: ShapeObject 
	{
		#region Constructors

		public PlainShapeB(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	


		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// The three values are related by whole factors: 23520 = 2 × 11760 = 4 × 5880. So adj1 is
	/// twice adj3 and four times adj2.
	/// </summary>
	internal class ThreeAdjustmentShapeC: ShapeObject 
	{
		#region Constructors

		public ThreeAdjustmentShapeC(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(23520.0);
			this.adj2 = Helper.FmlaLiteralValue(5880.0);
			this.adj3 = Helper.FmlaLiteralValue(11760.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Reuses two of the numbers from ThreeAdjustmentShapeC, 23520 and 11760, but puts 11760 in
	/// adj2 instead of adj3. The same number therefore sits in a different slot in the two classes.
	/// </summary>
	internal class TwoAdjustmentShape: ShapeObject 
	{
		#region Constructors

		public TwoAdjustmentShape(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(23520.0);
			this.adj2 = Helper.FmlaLiteralValue(11760.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Fills adj1, not the single adj field that the later one-value classes use.
	/// OneAdjustmentShapeB and OneAdjustmentShapeC below have an identical body.
	/// </summary>
	internal class OneAdjustmentShape: ShapeObject 
	{
		#region Constructors

		public OneAdjustmentShape(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(23520.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	internal class OneAdjustmentShapeB: ShapeObject 
	{
		#region Constructors

		public OneAdjustmentShapeB(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(23520.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Shares adj1 (23520) and adj3 (11760) with ThreeAdjustmentShapeC, but adj2 here is 6600000
	/// instead of 5880.
	/// </summary>
	internal class ThreeAdjustmentShapeD: ShapeObject 
	{
		#region Constructors

		public ThreeAdjustmentShapeD(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(23520.0);
			this.adj2 = Helper.FmlaLiteralValue(6600000.0);
			this.adj3 = Helper.FmlaLiteralValue(11760.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	internal class OneAdjustmentShapeC: ShapeObject 
	{
		#region Constructors

		public OneAdjustmentShapeC(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(23520.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region ShapeObj

	/// <summary>
	/// Writes the field adj rather than adj1. OneAdjustmentShapeE through OneAdjustmentShapeJ do
	/// the same, so a one-value class in this file fills either adj or adj1, never both.
	/// </summary>
	internal class OneAdjustmentShapeD: ShapeObject 
	{
		#region Constructors

		public OneAdjustmentShapeD(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj = Helper.FmlaLiteralValue(50000.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Two equal presets of 25000, the same value ThreeUniformAdjustmentShape gives each of its
	/// three fields.
	/// </summary>
	internal class TwoAdjustmentShapeB: ShapeObject 
	{
		#region Constructors

		public TwoAdjustmentShapeB(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(25000.0);
			this.adj2 = Helper.FmlaLiteralValue(25000.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	internal class OneAdjustmentShapeE: ShapeObject 
	{
		#region Constructors

		public OneAdjustmentShapeE(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj = Helper.FmlaLiteralValue(18750.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Both fields get 50000. TwoAdjustmentShapeG below has exactly the same presets.
	/// </summary>
	internal class TwoAdjustmentShapeC: ShapeObject 
	{
		#region Constructors

		public TwoAdjustmentShapeC(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(50000.0);
			this.adj2 = Helper.FmlaLiteralValue(50000.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Single adj preset of 29289.
	/// </summary>
	internal class OneAdjustmentShapeF: ShapeObject 
	{
		#region Constructors

		public OneAdjustmentShapeF(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj = Helper.FmlaLiteralValue(29289.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Single adj preset of 25000, the same as OneAdjustmentShapeI.
	/// </summary>
	internal class OneAdjustmentShapeG: ShapeObject 
	{
		#region Constructors

		public OneAdjustmentShapeG(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj = Helper.FmlaLiteralValue(25000.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Fills no adj field at all. Instead it sets hf and vf and raises SaveHF and SaveVF right
	/// after each one. Both flags are set before SetLoadedAvLstValues runs.
	/// </summary>
	internal class SavedOffsetShape: ShapeObject 
	{
		#region Constructors

		public SavedOffsetShape(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			// Both of this class's values (105146 here and 110557 for vf) are passed as integer
			// literals rather than doubles.
			this.hf = Helper.FmlaLiteralValue(105146);
			this.SaveHF = true;

			this.vf = Helper.FmlaLiteralValue(110557);
			this.SaveVF = true;

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// adj1 is given an explicit preset of 0.0 rather than being skipped, so it goes through
	/// FmlaLiteralValue like any other value; adj2 gets 16200000.
	/// </summary>
	internal class TwoAdjustmentShapeD: ShapeObject 
	{
		#region Constructors

		public TwoAdjustmentShapeD(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(0.0);
			this.adj2 = Helper.FmlaLiteralValue(16200000.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	internal class PlainShapeC: ShapeObject 
	{
		#region Constructors

		public PlainShapeC(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	


		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Single adj preset of 16667, the same number ThreeAdjustmentShape uses for adj3.
	/// </summary>
	internal class OneAdjustmentShapeH: ShapeObject 
	{
		#region Constructors

		public OneAdjustmentShapeH(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj = Helper.FmlaLiteralValue(16667.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	internal class PlainShapeD: ShapeObject 
	{
		#region Constructors

		public PlainShapeD(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	


		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	internal class OneAdjustmentShapeI: ShapeObject 
	{
		#region Constructors

		public OneAdjustmentShapeI(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj = Helper.FmlaLiteralValue(25000.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Three equal presets of 22500 in adj1 to adj3.
	/// </summary>
	internal class ThreeAdjustmentShapeE: ShapeObject 
	{
		#region Constructors

		public ThreeAdjustmentShapeE(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(22500.0);
			this.adj2 = Helper.FmlaLiteralValue(22500.0);
			this.adj3 = Helper.FmlaLiteralValue(22500.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region ShapeObj

	/// <summary>
	/// adj1 to adj3 share the value 18515, while adj4 gets 48123.
	/// </summary>
	internal class FourAdjustmentShape2: ShapeObject 
	{
		#region Constructors

		public FourAdjustmentShape2(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(18515.0);
			this.adj2 = Helper.FmlaLiteralValue(18515.0);
			this.adj3 = Helper.FmlaLiteralValue(18515.0);
			this.adj4 = Helper.FmlaLiteralValue(48123.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	internal class PlainShapeE: ShapeObject 
	{
		#region Constructors

		public PlainShapeE(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	


		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Identical presets to TwoAdjustmentShapeF: adj1 = 16667 and adj2 = 50000.
	/// </summary>
	internal class TwoAdjustmentShapeE: ShapeObject 
	{
		#region Constructors

		public TwoAdjustmentShapeE(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(16667.0);
			this.adj2 = Helper.FmlaLiteralValue(50000.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	internal class TwoAdjustmentShapeF: ShapeObject 
	{
		#region Constructors

		public TwoAdjustmentShapeF(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(16667.0);
			this.adj2 = Helper.FmlaLiteralValue(50000.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Identical presets to TwoAdjustmentShapeC: both fields are 50000.
	/// </summary>
	internal class TwoAdjustmentShapeG: ShapeObject 
	{
		#region Constructors

		public TwoAdjustmentShapeG(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(50000.0);
			this.adj2 = Helper.FmlaLiteralValue(50000.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// The first three fields get 25000 each, as in ThreeUniformAdjustmentShape, and a fourth
	/// field, adj4, gets 64977.
	/// </summary>
	internal class FourAdjustmentShapeB: ShapeObject 
	{
		#region Constructors

		public FourAdjustmentShapeB(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(25000.0);
			this.adj2 = Helper.FmlaLiteralValue(25000.0);
			this.adj3 = Helper.FmlaLiteralValue(25000.0);
			this.adj4 = Helper.FmlaLiteralValue(64977.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// adj1 = 8333 and adj2 = 50000. The 8333 matches the single adj value of OneAdjustmentShapeJ.
	/// </summary>
	internal class TwoAdjustmentShapeH: ShapeObject 
	{
		#region Constructors

		public TwoAdjustmentShapeH(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj1 = Helper.FmlaLiteralValue(8333.0);
			this.adj2 = Helper.FmlaLiteralValue(50000.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion

	#region StandardShapeObj

	/// <summary>
	/// Single adj preset of 8333, followed by the same load call as the other preset classes.
	/// </summary>
	internal class OneAdjustmentShapeJ: ShapeObject 
	{
		#region Constructors

		public OneAdjustmentShapeJ(Shape shape)
		{
			this.shape = shape;

			this.shape.ᜀ().ᜀ().Clear();	

			this.adj = Helper.FmlaLiteralValue(8333.0);

			this.SetLoadedAvLstValues(this.shape);
		}

		#endregion	
	
	}

	#endregion
}
