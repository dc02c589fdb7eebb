using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
	// Bridge for the print branch: these two helpers are copied from Table_K01000.cs, which joins
	// the build with the input sheets (FormMDIBase); drop this file then.
	public class Table_K01000
	{
		public static bool IsIppanKazei( DataManager d_ )
		{
			return d_[ "K01000_T_1_1_26" ].C != 1;
		}

		public static bool IsHojin( DataManager d_ )
		{
			return d_[ "K01000_T_1_1_28" ].C != 1;
		}
	}
}
