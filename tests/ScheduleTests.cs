/*
 * Tests the tcronogramas page, which edits one Cronograma row and shows C-suffixed fields beside
 * it; in the seed these match employee 0's row for the same day. The constructor empties six
 * tables and seeds employee 7, templates 1 to 3, group T1, cost centres 5 and 6, one schedule row
 * each for employees 7 and 0, and the CENTROCO and HORARIOPAR settings. Open draws the page for a
 * comma-separated query, and Post resubmits a drawn page with some inputs changed;
 * ScheduleSaveTests reuses both.
 */
using System;
using System.Text.RegularExpressions;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
	public class ScheduleTests
	{
		const string Upd = "UPD,7,20240305,T1,1,1,8.00,12.00,0,0,0,5,UPD";

		public ScheduleTests()
		{
			Db.Exec("DELETE FROM Cronograma; DELETE FROM Funcionario; DELETE FROM GrupoHorario; DELETE FROM CentroCosto; DELETE FROM ParametroLN; DELETE FROM Auditoria");
			Db.Exec("INSERT INTO Funcionario (FunId, FunApe1, FunNom1) VALUES (7, 'Pérez', 'Ana')");
			Db.HorMarca(1, "Mañana", 8, 12);
			Db.HorMarca(2, "Tarde", 13, 17);
			Db.HorMarca(3, "Noche", 22, 6);
			Db.Exec("INSERT INTO GrupoHorario (GHId, GHDesc, HMId) VALUES ('T1', 'Turno uno', 1)");
			Db.Exec("INSERT INTO CentroCosto (CCId, CCDesc) VALUES ('5', 'Administración'), ('6', 'Ventas')");
			Db.Exec("INSERT INTO Cronograma (CroFecha, CroFunId, CroNroJorn, CroGHId, HMId, CroHIng1, CroHSal1, CroCCId) VALUES ('2024-03-05', 7, 1, 'T1', 1, 8, 12, '5'), ('2024-03-05', 0, 1, 'T1', 2, 13, 17, '6')");
			Parametro("CENTROCO", 1);
			Parametro("HORARIOPAR", 0);
		}

		static void Parametro( string nombre, short valor )
		{
			// INSERT OR REPLACE lets a test overwrite the value its constructor set.
			Db.Exec("INSERT OR REPLACE INTO ParametroLN (ParModulo, ParNombre, ParNro, ParValor) VALUES ('MARCAS', @p0, 0, @p1)", nombre, valor);
		}

		internal static string Open( string query )
		{
			return Site.Request(new tcronogramas(), "tcronogramas", query);
		}

		internal static string Post( string query, string html, params string[] changes )
		{
			return Site.Post(new tcronogramas(), "tcronogramas", query, html, changes);
		}

		static string Style( string html, string id )
		{
			// A failed match gives an empty string, so Contains checks on it then fail and
			// DoesNotContain checks pass.
			Match m = Regex.Match(html, "<input [^>]*id=\"" + id + "\"[^>]*>");
			return m.Value;
		}

		[Fact]
		public void OpensTheEmployeeScheduleBesideTheShifts()
		{
			string html = Open(Upd);
			Assert.Contains("<title>Cronograma del funcionario</title>", html);
			Assert.Equal("Pérez, Ana", Site.Value(html, "vCROFUNAPENOM"));
			Assert.Equal("8.00", Site.Value(html, "vCROHING1"));
			// 13.00 and Tarde come from employee 0's row, which uses template 2.
			Assert.Equal("13.00", Site.Value(html, "vCROHING1C"));
			Assert.Equal("Tarde", Site.Value(html, "vHMDESCC"));
			Assert.Equal("Mañana", Site.Value(html, "vHMDESC"));
			Assert.Equal("Administración", Site.Value(html, "vCROCCDESC"));
			Assert.Contains("background-color:#DABEA2;", Style(html, "vHMID"));
			Assert.Contains("background-color:#FFFFFF;", Style(html, "vCROHSEXTRAS"));
			// With CENTROCO at 1 the cost centre is shown, and with HORARIOPAR at 0 the second
			// pair is hidden.
			Assert.DoesNotContain("display:none", Style(html, "vCROCCID"));
			Assert.Contains("display:none", Style(html, "vCROHING2"));
		}

		[Fact]
		public void SettingsHideTheCostCentreAndKeepTheSecondPair()
		{
			Parametro("CENTROCO", 0);
			Parametro("HORARIOPAR", 1);
			string html = Open(Upd);
			Assert.Contains("display:none", Style(html, "vCROCCID"));
			Assert.DoesNotContain("display:none", Style(html, "vCROHING2"));
		}

		[Fact]
		public void ShiftScheduleWithoutItsOwnRowHidesTheEmployee()
		{
			// Employee 0 has no row on this day, so the title changes, the employee field is
			// hidden and vHMDESCC shows template 1's description.
			string html = Open("UPD,0,20240306,T1,1,1,8.00,12.00,0,0,0,,UPD");
			Assert.Contains("<title>Cronograma del turno del funcionario</title>", html);
			Assert.Contains("display:none", Style(html, "vCROFUNID"));
			Assert.Equal("Mañana", Site.Value(html, "vHMDESCC"));
		}

		[Fact]
		public void ChangingTheTemplateLoadsItsTimes()
		{
			// Choosing template 3 loads 22.00 and 6.00 and records 3 in vHMIDANT; a 21.30 typed on
			// a later post then stays as typed.
			string html = Post(Upd, Open(Upd), "vHMID=3");
			Assert.Equal("22.00", Site.Value(html, "vCROHING1"));
			Assert.Equal("6.00", Site.Value(html, "vCROHSAL1"));
			Assert.Equal("Noche", Site.Value(html, "vHMDESC"));
			Assert.Equal("3", Site.Value(html, "vHMIDANT"));
			string again = Post(Upd, html, "vCROHING1=21.30");
			Assert.Equal("21.30", Site.Value(again, "vCROHING1"));
		}

		[Fact]
		public void UnknownTemplateIsRefusedAndClearsTheTimes()
		{
			// An unknown template sets the times to 0.00 alongside the error.
			string html = Post(Upd, Open(Upd), "vHMID=99");
			Assert.Contains("<span class=\"ErrorMessages\">El horario no existe</span>", html);
			Assert.Equal("0.00", Site.Value(html, "vCROHING1"));
		}

		[Fact]
		public void ChangingTheCostCentreShowsItsDescription()
		{
			string html = Post(Upd, Open(Upd), "vCROCCID=6");
			Assert.Equal("Ventas", Site.Value(html, "vCROCCDESC"));
		}

		[Fact]
		public void ChangedSignedValueIsRefused()
		{
			// Editing vAUDDESCRIPCION together with vHMID brings an error, and vHMID keeps its
			// value of 1.
			string html = Post(Upd, Open(Upd), "vHMID=3", "vAUDDESCRIPCION=otro texto");
			Assert.Contains("ErrorMessages", html);
			Assert.Equal("1", Site.Value(html, "vHMID"));
		}

		[Fact]
		public void DisplayLocksEveryFieldAndHidesConfirm()
		{
			// DSP mode makes the inputs readonly and hides the Confirmar button.
			string html = Open("DSP,7,20240305,T1,1,1,8.00,12.00,0,0,0,5,DSP");
			Assert.Contains("readonly", Style(html, "vHMID"));
			Assert.Contains("readonly", Style(html, "vCROHING1"));
			Assert.Contains("readonly", Style(html, "vCROOBSERVACIONES"));
			Assert.Matches("id=\"BTN_ENTER\"[^>]*display:none", html);
		}
	}
}
