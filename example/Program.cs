/*
 * Parses the command line, runs the procedure its first argument names, and prints what that
 * procedure returns. Dates are read as dd/MM/yy and numbers in the invariant culture, so "8.30"
 * parses the same on any machine. Any other argument shape prints the usage line and exits with 2.
 */
using System;
using System.Globalization;
using GeneXus.Programs;
using GeneXus.Utils;

// pctrhoras DD/MM/YY E1 S1 E2 S2 | pctrjmultiples DD/MM/YY HMID:ENTRY:EXIT ... | pdecryp64 BASE64
static class Program
{
	static int Main( string[] args )
	{
		if ( args.Length == 6 && args[0] == "pctrhoras" )
		{
			DateTime fecha = Date(args[1]);
			decimal e1 = Num(args[2]), s1 = Num(args[3]), e2 = Num(args[4]), s2 = Num(args[5]);
			SdtSDTMensajes mensajes = new SdtSDTMensajes();
			short ret = 0;
			new pctrhoras().execute(ref fecha, ref e1, ref s1, ref e2, ref s2, ref mensajes, ref ret);
			Print("Ret=" + ret, mensajes);
			return 0;
		}
		if ( args.Length >= 3 && args[0] == "pctrjmultiples" )
		{
			GXBaseCollection<SdtSDTHorCrono_SDTHorCronoItem> items = new GXBaseCollection<SdtSDTHorCrono_SDTHorCronoItem>();
			for ( int i = 2; i < args.Length; i++ )
			{
				string[] p = args[i].Split(':');
				SdtSDTHorCrono_SDTHorCronoItem item = new SdtSDTHorCrono_SDTHorCronoItem();
				item.gxTpr_Crofecha = Date(args[1]);
				// The first item is numbered 1, the next 2, and so on, and every item gets the
				// date in args[1].
				item.gxTpr_Cronrojornada = (short)(i - 1);
				// Each item needs at least three colon-separated parts, or p[1] or p[2] throws;
				// parts after the third are ignored.
				item.gxTpr_Hmid = short.Parse(p[0], CultureInfo.InvariantCulture);
				item.gxTpr_Crohing1 = Num(p[1]);
				item.gxTpr_Crohsal1 = Num(p[2]);
				items.Add(item);
			}
			SdtSDTMensajes mensajes;
			short retN;
			new pctrjmultiples().execute(items, out mensajes, out retN);
			Print("retN=" + retN, mensajes);
			return 0;
		}
		if ( args.Length == 2 && args[0] == "pdecryp64" )
		{
			string texto;
			new pdecryp64().execute(args[1], out texto);
			Console.WriteLine(texto);
			return 0;
		}
		Console.Error.WriteLine("usage: pctrhoras DD/MM/YY E1 S1 E2 S2 | pctrjmultiples DD/MM/YY HMID:ENTRY:EXIT ... | pdecryp64 BASE64");
		return 2;
	}

	static DateTime Date( string s )
	{
		// A two-digit year takes its century from the invariant calendar, so "01/02/30" is 1
		// February 2030.
		return DateTime.ParseExact(s, "dd/MM/yy", CultureInfo.InvariantCulture);
	}

	static decimal Num( string s )
	{
		return decimal.Parse(s, CultureInfo.InvariantCulture);
	}

	static void Print( string first, SdtSDTMensajes mensajes )
	{
		Console.WriteLine(first);
		// One line per message follows the return code.
		foreach ( string m in mensajes.gxTpr_Mensaje )
			Console.WriteLine(m);
	}
}
