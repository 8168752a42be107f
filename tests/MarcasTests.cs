/*
 * Tests the marcasunfun page, which lists an employee's schedule and punches with one row per day
 * and shift. The constructor clears Cronograma, Marcas and Funcionario, then seeds employee 7 with
 * template 1, schedule rows for a Monday and for two shifts on the Tuesday, and punches on Monday
 * and Wednesday. Each query gives the employee, the first and last day as yyyyMMdd, then DSP and
 * N.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
	public class MarcasTests
	{
		public MarcasTests()
		{
			Db.Exec("DELETE FROM Cronograma; DELETE FROM Marcas; DELETE FROM Funcionario");
			Db.Exec("INSERT INTO Funcionario (FunId, FunApe1, FunNom1) VALUES (7, 'Pérez', 'Ana')");
			Db.HorMarca(1, "Mañana", 8.30m, 12.30m);
			Cronograma(new DateTime(2024, 3, 4), 1, 8.30m, 12.30m, 0, "5");
			Cronograma(new DateTime(2024, 3, 5), 1, 8.30m, 12.30m, 1.5m, "");
			Cronograma(new DateTime(2024, 3, 5), 2, 14, 18, 0, "");
			Db.Exec("INSERT INTO Marcas (FunId, MarFecha, MarNroJornada, MarHIng1, MarHSal1, MarObs2) VALUES (7, '2024-03-04', 1, 8.30, 12.35, 'ok'), (7, '2024-03-06', 1, 9, 13, '')");
		}

		static void Cronograma( DateTime fecha, short jornada, decimal ing1, decimal sal1, decimal extras, string ccid )
		{
			Db.Exec("INSERT INTO Cronograma (CroFecha, CroFunId, CroNroJorn, CroGHId, HMId, CroHIng1, CroHSal1, CroHsExtra, CroCCId) VALUES (@p0, 7, @p1, 'T1', 1, @p2, @p3, @p4, @p5)", fecha.ToString("yyyy-MM-dd"), jornada, ing1, sal1, extras, ccid);
		}

		static string Page( string query )
		{
			return Site.Request(new marcasunfun(), "marcasunfun", query);
		}

		[Fact]
		public void OneRowPerDayAndShiftInOrder()
		{
			// Monday to Friday gives six rows: Tuesday's two shifts take rows 2 and 3, and
			// Thursday and Friday appear even though nothing is stored for them.
			string html = Page("7,20240304,20240308,DSP,N");
			Assert.Equal(new[] { "0001", "0002", "0003", "0004", "0005", "0006" }, Regex.Matches(html, "gxrow=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value));
			Assert.Equal(new[] { "lun", "mar", "mar", "mié", "jue", "vie" }, Enumerable.Range(1, 6).Select(i => Site.Value(html, "vMARDIASEMANACORTA_000" + i)));
			Assert.Equal(new[] { "1", "1", "2", "1", "1", "1" }, Enumerable.Range(1, 6).Select(i => Site.Value(html, "vMARNROJORNADA_000" + i)));
			Assert.Equal("04/03/24", Site.Value(html, "vMARFECHASTR_0001"));
			Assert.Equal("8.30", Site.Value(html, "vMARHING1STR_0001"));
			Assert.Equal("8.30", Site.Value(html, "vHMHING1STR_0001"));
			Assert.Equal("Mañana", Site.Value(html, "vHMDESC_0001"));
			// Row 3 is Tuesday's second shift, whose stored 14 prints with two decimals.
			Assert.Equal("14.00", Site.Value(html, "vHMHING1STR_0003"));
			Assert.Equal("Pérez, Ana", Site.Value(html, "vFUNAPENOM"));
		}

		[Fact]
		public void EmptyDayAndZeroTimesShowNothing()
		{
			// A day with no data still gets one row, and its zero times print as empty text rather
			// than 0.00.
			string html = Page("7,20240307,20240307,DSP,N");
			Assert.Single(Regex.Matches(html, "gxrow=").Cast<Match>());
			Assert.Equal("", Site.Value(html, "vMARHING1STR_0001"));
			Assert.Equal("", Site.Value(html, "vHMHING1STR_0001"));
			Assert.Equal("", Site.Value(html, "vHMDESC_0001"));
		}

		[Fact]
		public void HiddenCopiesAndStrTextsFollowTheLoadedValues()
		{
			string html = Page("7,20240305,20240305,DSP,N");
			Assert.Equal("1.50", Site.Value(html, "vCROHSEXTRASSTR_0001"));
			Assert.Equal("1.50", Site.Value(html, "vCROHSEXTRASC_0001"));
			Assert.Equal("8.30", Site.Value(html, "vHMHING1C_0001"));
			Assert.Equal("1", Site.Value(html, "vHMIDC_0001"));
			Assert.NotEmpty(Site.Value(html, "gxhash_vHMHING1C_0001"));
			// Each row's hidden copy carries its own gxhash, so the hashes for rows 1 and 2 must
			// differ.
			Assert.NotEqual(Site.Value(html, "gxhash_vHMHING1C_0001"), Site.Value(html, "gxhash_vHMHING1C_0002"));
			Assert.Contains("{av:'AV46CroCCIdC',fld:'vCROCCIDC',grid:54,", Site.Events(html)["ENTER"]);
		}

		[Fact]
		public void RangeEndingBeforeItsStartHasNoRows()
		{
			// When the start comes after the end, no row is drawn, but the table and all 21 events
			// still are.
			string html = Page("7,20240308,20240304,DSP,N");
			Assert.DoesNotContain("gxrow=", html);
			Assert.Contains("</table>", html);
			Assert.Equal(21, Site.Events(html).Count);
		}
	}
}
