/*
 * Seeds and reads the SQLite file test.db beside the test binaries, with a fresh connection on
 * each call. Parallel tests are turned off because every test class resets the same tables.
 */
using System;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GeneXusPrograms.Tests
{
	/// <summary>Writes and reads the test database that test.sh creates from db/schema.sql.</summary>
	static class Db
	{
		static string File => System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test.db");

		public static object Scalar( string sql, params object[] values )
		{
			using ( var cn = new SqliteConnection("Data Source=" + File) )
			{
				cn.Open();
				var cmd = cn.CreateCommand();
				cmd.CommandText = sql;
				// The i-th value is bound as @p followed by i, so the SQL must name its parameters
				// in argument order.
				for ( int i = 0; i < values.Length; i++ )
					cmd.Parameters.AddWithValue("@p" + i, values[i]);
				return cmd.ExecuteScalar();
			}
		}

		public static void Exec( string sql, params object[] values )
		{
			Scalar(sql, values);
		}

		/// <summary>
		/// INSERT OR REPLACE lets each constructor run again for an HMId that already exists.
		/// </summary>
		public static void HorMarca( short id, string desc, decimal ing1, decimal sal1, decimal ajuste = 0, decimal igMarInt = 0 )
		{
			Exec("INSERT OR REPLACE INTO HorMarca (HMId, HMDesc, HMHIng1, HMHSal1, HMHRAjuste, HMIgMarInt) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", id, desc, ing1, sal1, ajuste, igMarInt);
		}
	}
}
