// Stand-in for the generator's runtime context (no registry serves the runtime): the members the
// project's code calls, written from those callers.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public interface IGxContext
	{
		LocalUtil localUtil { get; }
		short Gx_err { get; set; }
		string DataStoreFile { get; set; }
		IGxDataStore GetDataStore( string name );
		void SetDefaultTheme( string theme );
		string GetTheme( );
		void SetSubmitInitialConfig( IGxContext context );
		void CloseConnections( );
		System.Web.HttpContext HttpContext { get; set; }
		System.Text.StringBuilder OutputBuffer { get; }
		void WriteHtmlText( string text );
		Dictionary<string, string> HiddenFields { get; }
		string BuildHTMLColor( int color );
		string PathToRelativeUrl( string path );
		string GetImageSrcSet( string url );
		string GetMessage( string id, string language );
		void setWebReturnParms( Object[] parms );
		void setWebReturnParmsMetadata( Object[] names );
		Object[] ReturnParms { get; }
		Object[] ReturnParmsMetadata { get; }
		int wjLocDisableFrm { get; set; }
		int nUserReturn { get; set; }
		GxAjaxContext httpAjaxContext { get; }
	}

	/// <summary>Answers to AJAX calls, which this site does not make: nothing to send.</summary>
	public class GxAjaxContext
	{
		public void ajax_rsp_assign_sdt_attri( string prefix, bool ajax, string name, object value )
		{
		}
	}

	public class GxContext : IGxContext
	{
		private readonly Dictionary<string, IGxDataStore> stores = new Dictionary<string, IGxDataStore>();
		private string theme = "";

		public GxContext( )
		{
			localUtil = new LocalUtil();
		}

		public LocalUtil localUtil { get; private set; }
		/// <summary>The request a web object runs for; null in a procedure called directly.</summary>
		public System.Web.HttpContext HttpContext { get; set; }
		/// <summary>What the page draws, sent to the response when it is flushed.</summary>
		public System.Text.StringBuilder OutputBuffer { get; } = new System.Text.StringBuilder();

		public void WriteHtmlText( string text )
		{
			OutputBuffer.Append(text);
		}

		/// <summary>The page's hidden fields, written into its form when the form closes.</summary>
		public Dictionary<string, string> HiddenFields { get; } = new Dictionary<string, string>();

		/// <summary>An RGB colour as an HTML colour; -1 (none) as an empty value.</summary>
		public string BuildHTMLColor( int color )
		{
			return color < 0 ? "\"\"" : "#" + (color & 0xFFFFFF).ToString("X6");
		}

		/// <summary>A file of the site as a URL relative to the page.</summary>
		public string PathToRelativeUrl( string path )
		{
			return (path ?? "").Replace('\\', '/');
		}

		private static readonly Dictionary<string, string> messages = new Dictionary<string, string>
		{
			{ "GXM_mustconfirm", "Confirme los datos ingresados." },
			{ "GXM_confdelete", "Confirme la eliminación de los datos." },
		};

		/// <summary>The text of a message id (these are in Spanish); the id itself when unknown.</summary>
		public string GetMessage( string id, string language )
		{
			string text;
			return messages.TryGetValue(id, out text) ? text : id;
		}

		/// <summary>What the object answers its caller with, instead of a page, when it ends.</summary>
		public void setWebReturnParms( Object[] parms )
		{
			ReturnParms = parms;
		}

		public void setWebReturnParmsMetadata( Object[] names )
		{
			ReturnParmsMetadata = names;
		}

		public Object[] ReturnParms { get; private set; } = new Object[0];
		public Object[] ReturnParmsMetadata { get; private set; } = new Object[0];
		/// <summary>1: the form is closed once the object has answered.</summary>
		public int wjLocDisableFrm { get; set; }
		/// <summary>1: the object has ended and answers its caller.</summary>
		public int nUserReturn { get; set; }
		public GxAjaxContext httpAjaxContext { get; } = new GxAjaxContext();

		/// <summary>An image has one source here: no extra resolutions.</summary>
		public string GetImageSrcSet( string url )
		{
			return "";
		}

		public short Gx_err { get; set; }
		/// <summary>The SQLite file every data store of this context opens.</summary>
		public string DataStoreFile { get; set; }

		public IGxDataStore GetDataStore( string name )
		{
			IGxDataStore ds;
			if ( ! stores.TryGetValue(name, out ds) )
			{
				ds = new GxDataStore(this);
				stores[name] = ds;
			}
			return ds;
		}

		public void SetDefaultTheme( string theme )
		{
			this.theme = theme;
		}

		public string GetTheme( )
		{
			return theme;
		}

		/// <summary>A submitted copy runs on the caller's database.</summary>
		public void SetSubmitInitialConfig( IGxContext context )
		{
			DataStoreFile = context.DataStoreFile;
		}

		public void CloseConnections( )
		{
			foreach ( IGxDataStore ds in stores.Values )
				ds.Close();
		}
	}

	public class LocalUtil
	{
		/// <summary>Date to text, day first; kind 2 gives a two-digit year (dd/mm/yy).</summary>
		public string DToC( DateTime date, int kind, string sep )
		{
			if ( date == DateTime.MinValue )
				return kind == 2 ? "  " + sep + "  " + sep + "  " : "  " + sep + "  " + sep + "    ";
			string year = kind == 2 ? date.ToString("yy", CultureInfo.InvariantCulture) : date.ToString("yyyy", CultureInfo.InvariantCulture);
			return date.ToString("dd", CultureInfo.InvariantCulture) + sep + date.ToString("MM", CultureInfo.InvariantCulture) + sep + year;
		}

		/// <summary>A number as a picture of Z, 9 and one '.' shows it: a Z shows a leading
		/// zero as a blank, a 9 always shows its digit; a zero under an all-Z picture is blank.</summary>
		public string Format( decimal value, string picture )
		{
			if ( string.IsNullOrEmpty(picture) )
				return value.ToString(CultureInfo.InvariantCulture);
			int point = picture.IndexOf('.');
			int dec = point < 0 ? 0 : picture.Length - point - 1;
			if ( value == 0 && picture.IndexOf('9') < 0 )
				return new string(' ', picture.Length);
			string digits = Math.Abs(Math.Round(value, dec, MidpointRounding.AwayFromZero)).ToString("F" + dec, CultureInfo.InvariantCulture).Replace(".", "");
			string intPic = point < 0 ? picture : picture.Substring(0, point);
			int intLen = digits.Length - dec;
			if ( intLen > intPic.Length )
				return new string('*', picture.Length);
			digits = digits.PadLeft(intPic.Length + dec, '0');
			StringBuilder sb = new StringBuilder();
			bool significant = false;
			for ( int i = 0; i < intPic.Length; i++ )
			{
				significant = significant || digits[i] != '0' || intPic[i] == '9';
				sb.Append(significant ? digits[i] : ' ');
			}
			if ( point >= 0 )
				sb.Append('.').Append(digits.Substring(intPic.Length));
			string text = sb.ToString();
			if ( value < 0 )
			{
				int first = text.LastIndexOf(' ');
				text = first >= 0 ? text.Substring(0, first) + "-" + text.Substring(first + 1) : "-" + text;
			}
			return text;
		}

		/// <summary>A text under "@!" is upper case; other pictures leave it as it is.</summary>
		public string Format( string value, string picture )
		{
			return picture == "@!" ? (value ?? "").ToUpperInvariant() : (value ?? "");
		}

		/// <summary>A date under "99/99/99" is dd/mm/yy, under "99/99/9999" dd/mm/yyyy.</summary>
		public string Format( DateTime value, string picture )
		{
			return DToC(value, picture.Length == 8 ? 2 : 4, "/");
		}
	}
}

namespace GeneXus.Data.NTier
{
	using GeneXus.Application;

	public static class DataStoreUtil
	{
		/// <summary>Reads the setting that names the SQLite file (SQLITE_FILE, relative to the
		/// application's folder) into the context, from the application domain's own configuration
		/// file: web.config for the site, the program's .config elsewhere.</summary>
		public static void LoadDataStores( IGxContext context )
		{
			context.DataStoreFile = file.Value;
		}

		/// <summary>Read once per application domain: the file does not change while it runs.</summary>
		private static readonly Lazy<string> file = new Lazy<string>(() =>
		{
			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
			KeyValueConfigurationElement setting = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings["SQLITE_FILE"];
			return System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, setting == null ? "gx.db" : setting.Value));
		});
	}
}
