// Stand-in for the generator's runtime context (no registry serves the runtime): the members the
// project's code calls, written from those callers.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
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

		public short Gx_err { get; set; }
		/// <summary>The SQLite file every data store of this context opens.</summary>
		public string DataStoreFile { get; set; }

		public IGxDataStore GetDataStore( string name )
		{
			IGxDataStore ds;
			if ( ! stores.TryGetValue(name, out ds) )
			{
				ds = new GxDataStore(name, this);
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
			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
			KeyValueConfigurationElement setting = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings["SQLITE_FILE"];
			string file = setting == null ? "gx.db" : setting.Value;
			context.DataStoreFile = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
		}
	}
}
