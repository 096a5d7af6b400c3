/*
 * Converts strings and objects to numbers and returns the caller's default instead of throwing
 * when parsing fails; a null string still throws at Trim.
 */
using System;

namespace NORTATRO.PELDEZA.Client.Common
{
	public class SafeConvert
    {
		public static int StrToIntDef(String In, Int32 Default)
		{
			Int32 i=0;
			if (Int32.TryParse(In.Trim(), out i))
			    return i;
			else
				return Default;
		}
        //----------------------------------------------------------------------------
		public static int ObjectToIntDef(Object oIn, Int32 Default)
		{
			String str="";
			Int32 i=0;
			if (oIn == null)
				return Default;
			try
			{
                // Convert.ToInt32 rounds doubles to even, so 2.5 gives 2 and 3.5 gives 4. It
                // throws for DBNull and for objects that are not IConvertible.
                i = Convert.ToInt32(oIn);
				return i;
			}
			catch
			{
			}
			try
			{
                // After that failure, DBNull becomes "" and so yields Default, while an object
                // whose ToString gives "5" yields 5.
                str = Convert.ToString(oIn);
				return StrToIntDef(str, Default);
			}
			catch
			{
			}
			return Default;
		}
        //----------------------------------------------------------------------------
		public static double StrToDoubleDef(String In, int Default)
		{
			Double d=0;
			if (Double.TryParse(In.Trim(), out d))
				return d;
			else
				return Default;
        }
        //-------------------------------------------------------------------------------
		public static Byte StrToByteDef(String In, Byte Default)
		{
			Byte w=0;
			if (Byte.TryParse(In.Trim(), out w))
				return w;
			else
				return Default;
		}
    }
}
