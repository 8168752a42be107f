// Stand-in for the generator's data layer: the cursors run on SQLite (Mono.Data.Sqlite). Given
// SQL runs as written, its SQL Server table hints dropped; parameters bind by their ParDef names
// in order; status 101 is "no row".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using GeneXus.Application;

namespace GeneXus.Data
{
	public interface IGxDataStore
	{
		SqliteConnection Connection { get; }
		void Close( );
	}
}

namespace GeneXus.Data.NTier
{
	public class GxDataStore : IGxDataStore
	{
		private readonly IGxContext context;
		private SqliteConnection connection;

		public GxDataStore( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>Opened on first use, on the file the context's setting names.</summary>
		public SqliteConnection Connection
		{
			get
			{
				if ( connection == null )
				{
					connection = new SqliteConnection("Data Source=" + context.DataStoreFile + ";FailIfMissing=True");
					connection.Open();
				}
				return connection;
			}
		}

		public void Close( )
		{
			if ( connection != null )
			{
				connection.Dispose();
				connection = null;
			}
		}
	}

	public enum GXType { Int16, Int32, Decimal, VarChar, Date, DateTime }

	[Flags]
	public enum GxErrorMask { GX_NOMASK = 0, GX_MASKDUPKEY = 2, GX_MASKLOOPLOCK = 4 }

	public enum GxCacheFrequency { OFF = 0 }

	public class ParDef
	{
		public ParDef( string name, GXType type, int length, int scale )
		{
			// Only the name is kept; this stub drops the type, length and scale, which the GeneXus
			// ParDef stores with the name.
			Name = name;
		}

		public string Name { get; private set; }
	}

	public class CursorDef
	{
		private static readonly Regex TableHint = new Regex(@"\s+WITH\s*\(\s*(NOLOCK|UPDLOCK|READPAST|ROWLOCK|HOLDLOCK)(\s*,\s*\w+)*\s*\)", RegexOptions.IgnoreCase);

		public CursorDef( string name, string stmt, bool current, GxErrorMask errMask, bool hold, IDataStoreHelper parent, Object[] parmBinds, short blockSize, GxCacheFrequency cacheFrequency, bool hasNested, bool isForFirst )
		{
			// Only the SQL and the parameter definitions are kept; this stub ignores the cursor
			// name, error mask, hold, block size, cache frequency and the nested and for-first
			// flags, which the GeneXus CursorDef keeps for the data layer to use.
			Sql = TableHint.Replace(stmt, "");
			Parameters = parmBinds;
		}

		public CursorDef( string name, string stmt, GxErrorMask errMask, Object[] parmBinds )
			: this(name, stmt, false, errMask, false, null, parmBinds, 1, GxCacheFrequency.OFF, false, false)
		{
		}

		public string Sql { get; private set; }
		public Object[] Parameters { get; private set; }
	}

	public interface IFieldGetter
	{
		short getShort( int id );
		int getInt( int id );
		decimal getDecimal( int id );
		string getVarchar( int id );
		DateTime getGXDate( int id );
		DateTime getGXDateTime( int id );
		bool wasNull( int id );
	}

	public interface ICursor
	{
		int Status { get; }
		void Execute( IGxDataStore ds, Object[] parms );
		void ReadNext( );
		void Close( );
	}

	/// <summary>One statement with its parameters; a query keeps its reader open between reads.</summary>
	public abstract class Cursor : ICursor, IFieldGetter
	{
		protected readonly CursorDef def;
		protected SqliteDataReader reader;

		protected Cursor( CursorDef def )
		{
			this.def = def;
		}

		public int Status { get; protected set; }

		protected SqliteCommand Command( IGxDataStore ds, Object[] parms )
		{
			SqliteCommand cmd = ds.Connection.CreateCommand();
			cmd.CommandText = def.Sql;
			Object[] pars = def.Parameters ?? new Object[0];
			for ( int i = 0; i < pars.Length && parms != null && i < parms.Length; i++ )
				cmd.Parameters.AddWithValue(((ParDef)pars[i]).Name, DbValue(parms[i]));
			return cmd;
		}

		/// <summary>Dates are stored as ISO text, so that they compare and sort as dates.</summary>
		public static object DbValue( object value )
		{
			if ( value is DateTime )
			{
				DateTime d = (DateTime)value;
				return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			}
			if ( value is bool )
				return ((bool)value) ? 1 : 0;
			return value;
		}

		public abstract void Execute( IGxDataStore ds, Object[] parms );

		public virtual void ReadNext( )
		{
			Status = (reader != null && reader.Read()) ? 0 : 101;
		}

		public virtual void Close( )
		{
			if ( reader != null )
			{
				reader.Dispose();
				reader = null;
			}
		}

		private object Value( int id )
		{
			return reader.GetValue(id - 1);
		}

		public bool wasNull( int id )
		{
			return reader.IsDBNull(id - 1);
		}

		public short getShort( int id )
		{
			return wasNull(id) ? (short)0 : Convert.ToInt16(Value(id), CultureInfo.InvariantCulture);
		}

		public int getInt( int id )
		{
			return wasNull(id) ? 0 : Convert.ToInt32(Value(id), CultureInfo.InvariantCulture);
		}

		public decimal getDecimal( int id )
		{
			return wasNull(id) ? 0 : Convert.ToDecimal(Value(id), CultureInfo.InvariantCulture);
		}

		public string getVarchar( int id )
		{
			return wasNull(id) ? "" : Convert.ToString(Value(id), CultureInfo.InvariantCulture);
		}

		public DateTime getGXDate( int id )
		{
			return getGXDateTime(id).Date;
		}

		public DateTime getGXDateTime( int id )
		{
			if ( wasNull(id) )
				return DateTime.MinValue;
			object v = Value(id);
			return v is DateTime ? (DateTime)v : DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
		}
	}

	/// <summary>A query: Execute opens it on its first row.</summary>
	public class ForEachCursor : Cursor
	{
		public ForEachCursor( CursorDef def ) : base(def)
		{
		}

		public override void Execute( IGxDataStore ds, Object[] parms )
		{
			Close();
			reader = Command(ds, parms).ExecuteReader();
			ReadNext();
		}
	}

	/// <summary>An insert, update or delete: status 101 when no row was touched, 1 when the row's
	/// key already exists.</summary>
	public class UpdateCursor : Cursor
	{
		public UpdateCursor( CursorDef def ) : base(def)
		{
		}

		public override void Execute( IGxDataStore ds, Object[] parms )
		{
			try
			{
				Status = Command(ds, parms).ExecuteNonQuery() > 0 ? 0 : 101;
			}
			catch ( SqliteException e )
			{
				if ( e.ErrorCode != SQLiteErrorCode.Constraint )
					throw;
				Status = 1;
			}
		}
	}

	public interface IDataStoreHelper
	{
		ICursor[] getCursors( );
		void getResults( int cursor, IFieldGetter rslt, Object[] buf );
	}

	public class DataStoreHelperBase
	{
	}

	public interface IDataStoreProvider
	{
		void execute( int cursor, Object[] parms );
		void readNext( int cursor );
		int getStatus( int cursor );
		void close( int cursor );
	}

	/// <summary>Runs a helper's cursors on the context's default data store, filling each
	/// cursor's buffers from the current row.</summary>
	public class DataStoreProvider : IDataStoreProvider
	{
		private readonly IGxContext context;
		private readonly IDataStoreHelper helper;
		private readonly Object[][] buffers;
		private readonly ICursor[] cursors;

		public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
		}

		public void execute( int cursor, Object[] parms )
		{
			cursors[cursor].Execute(context.GetDataStore("Default"), parms);
			Fill(cursor);
		}

		public void readNext( int cursor )
		{
			cursors[cursor].ReadNext();
			Fill(cursor);
		}

		private void Fill( int cursor )
		{
			if ( cursors[cursor].Status == 0 && cursors[cursor] is ForEachCursor )
				helper.getResults(cursor, (IFieldGetter)cursors[cursor], buffers[cursor]);
		}

		public int getStatus( int cursor )
		{
			return cursors[cursor].Status;
		}

		/// <summary>Closing a cursor that is not open does nothing.</summary>
		public void close( int cursor )
		{
			if ( cursor >= 0 && cursor < cursors.Length )
				cursors[cursor].Close();
		}
	}
}
