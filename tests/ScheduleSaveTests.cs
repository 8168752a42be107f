/*
 * Tests saving through the tcronogramas page. A first Confirmar post only asks for confirmation. A
 * second post of the returned page writes the change, records it in Auditoria and answers with
 * gxReturnParms naming the mode.
 */
using System;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
	public class ScheduleSaveTests
	{
		const string Upd = "UPD,7,20240305,T1,1,1,8.00,12.00,0,0,0,5,UPD";

		public ScheduleSaveTests()
		{
			// Creating a ScheduleTests only runs its constructor, which resets and seeds the
			// shared tables.
			new ScheduleTests();
		}

		static string Confirm( string query, params string[] changes )
		{
			// Field changes go in with the first press; the second press posts the page that asked
			// for confirmation.
			string first = ScheduleTests.Post(query, ScheduleTests.Open(query), Append(changes, "BTN_ENTER=Confirmar"));
			return ScheduleTests.Post(query, first, "BTN_ENTER=Confirmar");
		}

		static string[] Append( string[] changes, string change )
		{
			string[] all = new string[changes.Length + 1];
			changes.CopyTo(all, 0);
			all[changes.Length] = change;
			return all;
		}

		static object Cell( string column, string fecha )
		{
			// The column name is joined into the SQL text, and null comes back when no row exists
			// for that date.
			return Db.Scalar("SELECT " + column + " FROM Cronograma WHERE CroFunId = 7 AND CroFecha = @p0", fecha);
		}

		[Fact]
		public void UpdateAsksFirstThenSavesAuditsAndAnswers()
		{
			string first = ScheduleTests.Post(Upd, ScheduleTests.Open(Upd), "vCROHING1=9.00", "BTN_ENTER=Confirmar");
			Assert.Contains("<span class=\"WarningMessages\">Confirme los datos ingresados.</span>", first);
			// Nothing is stored after the first post, so CroHIng1 is still the seeded 8.
			Assert.Equal(8m, Convert.ToDecimal(Cell("CroHIng1", "2024-03-05")));
			string answer = ScheduleTests.Post(Upd, first, "BTN_ENTER=Confirmar");
			Assert.Contains("var gxReturnParms = {\"AV63modo\": \"UPD\"}", answer);
			Assert.Equal(9m, Convert.ToDecimal(Cell("CroHIng1", "2024-03-05")));
			Assert.Equal("Modifica cronograma del funcionario. Funcionario=7 Pérez, Ana, Turno=T1 Turno uno, fecha = 05/03/24, jornada = 1, entrada 1 = 9.00", Db.Scalar("SELECT AudDescripcion FROM Auditoria WHERE AudOpcion = 15"));
		}

		[Fact]
		public void NothingChangedLeavesNoAudit()
		{
			Assert.Contains("gxReturnParms", Confirm(Upd));
			Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM Auditoria"));
		}

		[Fact]
		public void AuditListsEachChangeButNotTheHiddenSecondPair()
		{
			Confirm(Upd, "vHMID=2", "vCROHING2=14.00");
			// The audit lists template 2 with its 13.00 and 17.00 and cost centre 6. The typed
			// vCROHING2 is left out because HORARIOPAR 0 hides the second pair.
			Assert.Equal("Modifica cronograma del funcionario. Funcionario=7 Pérez, Ana, Turno=T1 Turno uno, fecha = 05/03/24, jornada = 1, horario = 2, entrada 1 = 13.00, salida 1 = 17.00, centro de costo = 6", Db.Scalar("SELECT AudDescripcion FROM Auditoria"));
		}

		[Fact]
		public void InsertStoresTheDerivedYearMonthAndWeekday()
		{
			Assert.Contains("\"INS\"", Confirm("INS,7,20240306,T1,1,1,8.00,12.00,0,0,0,5,INS"));
			Assert.Equal(2024, Convert.ToInt32(Cell("CroAnio", "2024-03-06")));
			Assert.Equal(3, Convert.ToInt32(Cell("CroMes", "2024-03-06")));
			Assert.Equal("miércoles", Cell("CroDiaSema", "2024-03-06"));
			// The page refuses a second insert with the same key.
			string again = Confirm("INS,7,20240306,T1,1,1,8.00,12.00,0,0,0,5,INS");
			Assert.Contains("Ya existe un cronograma con esa clave.", again);
		}

		[Fact]
		public void DeleteAsksItsOwnConfirmationThenRemovesTheRow()
		{
			const string Dlt = "DLT,7,20240305,T1,1,1,8.00,12.00,0,0,0,5,DLT";
			string first = ScheduleTests.Post(Dlt, ScheduleTests.Open(Dlt), "BTN_ENTER=Confirmar");
			Assert.Contains("Confirme la eliminaci&#243;n de los datos.", first);
			ScheduleTests.Post(Dlt, first, "BTN_ENTER=Confirmar");
			Assert.Null(Cell("CroHIng1", "2024-03-05"));
		}

		[Fact]
		public void ErrorStopsTheConfirmation()
		{
			string first = ScheduleTests.Post(Upd, ScheduleTests.Open(Upd), "vHMID=99", "BTN_ENTER=Confirmar");
			Assert.Contains("El horario no existe", first);
			Assert.DoesNotContain("Confirme los datos", first);
			// An error keeps IsConfirmed at 0 instead of moving on to the confirmation step.
			Assert.Equal("0", Site.Value(first, "IsConfirmed"));
		}
	}
}
