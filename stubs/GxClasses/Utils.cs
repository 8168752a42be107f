// Stand-in for the generator's utility classes: strings, numbers, collections and logging, as the
// project's code calls them.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		/// <summary>Compares as the generated code expects: trailing blanks do not count.</summary>
		public static int StrCmp( string a, string b )
		{
			return string.CompareOrdinal(RTrim(a), RTrim(b));
		}

		public static string Trim( string s )
		{
			return (s ?? "").Trim(' ');
		}

		public static string RTrim( string s )
		{
			return (s ?? "").TrimEnd(' ');
		}

		public static string LTrim( string s )
		{
			return (s ?? "").TrimStart(' ');
		}

		/// <summary>The number rounded to dec decimals, right-aligned in len characters.</summary>
		public static string Str( decimal value, int len, int dec )
		{
			string s = Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture);
			if ( s.Length > len )
				return new string('*', len);
			return s.PadLeft(len);
		}

		/// <summary>Str with the given decimal separator (no thousands in these widths).</summary>
		public static string NToC( decimal value, int len, int dec, string decimalPoint, string thousandSep )
		{
			return Str(value, len, dec).Replace(".", decimalPoint);
		}

		public static string PadL( string s, int len, string fill )
		{
			return (s ?? "").PadLeft(len, fill[0]);
		}

		public static string LTrimStr( decimal value, int len, int dec )
		{
			return LTrim(Str(value, len, dec));
		}

		/// <summary>len characters from the 1-based position start; "" past the end.</summary>
		public static string Substring( string s, int start, int len )
		{
			s = s ?? "";
			int from = Math.Max(start - 1, 0);
			if ( from >= s.Length || len <= 0 )
				return "";
			return s.Substring(from, Math.Min(len, s.Length - from));
		}
	}

	public static class DateTimeUtil
	{
		/// <summary>The weekday's name in the language given ("spa": Spanish; else English).</summary>
		public static string CDow( DateTime date, string language )
		{
			return date.ToString("dddd", CultureInfo.GetCultureInfo(language == "spa" ? "es-ES" : "en-US"));
		}

		public static int Year( DateTime date )
		{
			return date.Year;
		}

		public static int Month( DateTime date )
		{
			return date.Month;
		}
	}

	public static class NumberUtil
	{
		/// <summary>The number a text holds, with the given decimal point; 0 when it holds none.</summary>
		public static decimal Val( string text, string decimalPoint )
		{
			decimal value;
			return decimal.TryParse((text ?? "").Trim().Replace(decimalPoint, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
		}
	}

	public static class GXUtil
	{
		/// <summary>A colour as the number an HTML colour #RRGGBB reads.</summary>
		public static int RGB( int red, int green, int blue )
		{
			return (red << 16) | (green << 8) | blue;
		}

		public static void SaveToEventLog( string source, Exception e )
		{
			Console.Error.WriteLine(source + ": " + e);
		}
	}

	/// <summary>A collection with 1-based items; Add(item, 0) appends, Add(item, n) inserts at n.</summary>
	public class GxSimpleCollection<T> : List<T>
	{
		public void Add( T item, int index )
		{
			if ( index <= 0 || index > Count )
				Add(item);
			else
				Insert(index - 1, item);
		}

		public T Item( int index )
		{
			return this[index - 1];
		}
	}

	public class GXBaseCollection<T> : GxSimpleCollection<T>
	{
	}
}
