/*
 * Runs four procedures directly. pctrhoras checks a day's two entry and exit pairs and fills a
 * message list and a return code. pctrhor1 flags one hours.minutes value. pctrjmultiples checks a
 * multiple-shift day against the HorMarca templates seeded here. pdecryp64 reads back a base64
 * text.
 */
using System;
using System.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace GeneXusPrograms.Tests
{
	public class PctrhorasTests
	{
		static readonly DateTime Fecha = new DateTime(2024, 3, 5);

		/// <summary>
		/// The stale message and the ret of 5 show that execute clears both: a valid day ends with
		/// no messages and ret 0.
		/// </summary>
		static string[] Check( decimal e1, decimal s1, decimal e2, decimal s2, out short ret )
		{
			DateTime fecha = Fecha;
			SdtSDTMensajes mensajes = new SdtSDTMensajes();
			mensajes.gxTpr_Mensaje.Add("left from an earlier call", 0);
			ret = 5;
			new pctrhoras().execute(ref fecha, ref e1, ref s1, ref e2, ref s2, ref mensajes, ref ret);
			return mensajes.gxTpr_Mensaje.ToArray();
		}

		[Fact]
		public void ValidDayHasNoMessages()
		{
			short ret;
			Assert.Empty(Check(8.00m, 12.00m, 13.00m, 17.00m, out ret));
			Assert.Equal(0, ret);
		}

		[Fact]
		public void BadHourAndMissingEntryAreEachReported()
		{
			short ret;
			// 8.75 has 75 minutes, so entry 1 is refused; exit 2 without entry 2 is reported as a
			// missing entry.
			Assert.Equal(new[] { "Hora de entrada 1 incorrecta el 05/03/24", "Falta hora de entrada 2 el 05/03/24" }, Check(8.75m, 12.00m, 0, 17.00m, out ret));
			Assert.Equal(1, ret);
		}

		[Fact]
		public void PairWithoutItsExitIsReported()
		{
			short ret;
			Assert.Equal(new[] { "Falta hora de salida 1 el 05/03/24", "Falta hora de salida 2 el 05/03/24" }, Check(8, 0, 13, 0, out ret));
		}

		[Fact]
		public void OrderRulesAcrossMidnight()
		{
			short ret;
			// Traces: in the first case exit 2 at 9 precedes entry 2 at 10. In the second, 22 to 2
			// crosses midnight, so entry 2 at 1 falls before exit 1. In the third, entry 2 at 5 is
			// after 2 but exit 2 at 3 precedes it. The last case, 22, 2, 3, 5, is in order.
			Assert.Equal(new[] { "La salida 2 debe ser posterior a la entrada 2 el 05/03/24" }, Check(8, 12, 10, 9, out ret));
			Assert.Equal(new[] { "La entrada 2 debe ser posterior a la salida 1 el 05/03/24" }, Check(22, 2, 1, 3, out ret));
			Assert.Equal(new[] { "La salida 2 debe ser posterior a la entrada 2 el 05/03/24" }, Check(22, 2, 5, 3, out ret));
			Assert.Empty(Check(22, 2, 3, 5, out ret));
		}

		[Fact]
		public void OrderRulesWaitForTheOtherChecks()
		{
			short ret;
			// An exit 1 of 12.61 is refused, and the order fault of entry 2 at 10 against exit 2
			// at 9 is not reported with it.
			Assert.Equal(new[] { "Hora de salida 1 incorrecta el 05/03/24" }, Check(8, 12.61m, 10, 9, out ret));
		}
	}

	public class Pctrhor1Tests
	{
		static string Mal( decimal hora )
		{
			string mal = "";
			new pctrhor1(new GxContext()).execute(ref hora, ref mal);
			return mal;
		}

		[Fact]
		public void MinutesHoursAndSignAreChecked()
		{
			// 7.59 and 24.00 pass; 60 minutes, a time past 24.00 and a negative value all return
			// S.
			Assert.Equal("N", Mal(7.59m));
			Assert.Equal("N", Mal(24.00m));
			Assert.Equal("S", Mal(7.60m));
			Assert.Equal("S", Mal(24.01m));
			Assert.Equal("S", Mal(-1m));
		}
	}

	public class PctrjmultiplesTests
	{
		static readonly DateTime Fecha = new DateTime(2024, 3, 5);

		public PctrjmultiplesTests()
		{
			Db.HorMarca(1, "Mañana", 8, 12);
			Db.HorMarca(2, "Superpuesto", 11, 15);
			Db.HorMarca(3, "Rotativo", 13, 17, ajuste: 1.5m);
			Db.HorMarca(4, "Nocturno", 22, 6);
		}

		/// <summary>
		/// Zero times leave the template's own times in force, as the tests below show.
		/// </summary>
		static SdtSDTHorCrono_SDTHorCronoItem Item( short hmid, short jornada, decimal ing1 = 0, decimal sal1 = 0 )
		{
			return new SdtSDTHorCrono_SDTHorCronoItem { gxTpr_Hmid = hmid, gxTpr_Cronrojornada = jornada, gxTpr_Crofecha = Fecha, gxTpr_Crohing1 = ing1, gxTpr_Crohsal1 = sal1 };
		}

		static string[] Check( out short retN, params SdtSDTHorCrono_SDTHorCronoItem[] items )
		{
			GXBaseCollection<SdtSDTHorCrono_SDTHorCronoItem> col = new GXBaseCollection<SdtSDTHorCrono_SDTHorCronoItem>();
			col.AddRange(items);
			SdtSDTMensajes mensajes;
			new pctrjmultiples().execute(col, out mensajes, out retN);
			return mensajes.gxTpr_Mensaje.ToArray();
		}

		[Fact]
		public void OverlappingShiftsFromTheTemplatesAreReported()
		{
			short retN;
			Assert.Equal(new[] { "Los horarios de la jornada múltiple del 05/03/24 no están ordenados cronológicamente o están superpuestos." }, Check(out retN, Item(1, 1), Item(2, 2)));
			Assert.Equal(1, retN);
		}

		[Fact]
		public void ItemTimesOverrideTheTemplateAndTouchingShiftsPass()
		{
			short retN;
			// Template 2's times are replaced by 12 to 16, which starts exactly when template 1
			// ends at 12, and touching shifts pass.
			Assert.Empty(Check(out retN, Item(1, 1), Item(2, 2, 12, 16)));
			Assert.Equal(0, retN);
		}

		[Fact]
		public void AdjustedTemplateIsRejected()
		{
			short retN;
			// Template 3 has a nonzero HMHRAjuste, and that alone is enough for it to be rejected.
			Assert.Equal(new[] { "No se permite horario libre, rotativo o con ignora marcas intermedias en jornada múltiple del 05/03/24" }, Check(out retN, Item(1, 1), Item(3, 2)));
		}

		[Fact]
		public void ShiftAfterOneCrossingMidnightIsReportedWithItsNumber()
		{
			short retN;
			// Template 4 runs from 22 to 6, past midnight, so shift 2 at 23 is flagged with its
			// number.
			Assert.Equal(new[] { "Los horarios de la jornada múltiple del 05/03/24 deben comenzar el mismo día (jornada 2)" }, Check(out retN, Item(4, 1), Item(1, 2, 23, 23.30m)));
		}

		[Fact]
		public void ItemsWithoutTemplateAndSingleShiftsAreNotChecked()
		{
			short retN;
			// The HMId 0 item is skipped, and item 3 at 15 touches item 1's end at 15. A single
			// shift, even on template 3, is not checked.
			Assert.Empty(Check(out retN, Item(2, 1), Item(0, 2, 5, 6), Item(1, 3, 15, 16)));
			Assert.Empty(Check(out retN, Item(3, 1)));
			Assert.Equal(0, retN);
		}
	}

	public class Pdecryp64Tests
	{
		static string Decrypt( string text )
		{
			string texto;
			new pdecryp64().execute(text, out texto);
			return texto;
		}

		[Fact]
		public void DecryptsWithTheFixedKey()
		{
			// "Hola señor" encrypted with AES-ECB-PKCS7 under the key text's bytes
			Assert.Equal("Hola señor", Decrypt("/hOgQFTlBAQj7+LbWiwWmA=="));
		}

		[Fact]
		public void UnreadableTextGivesEmpty()
		{
			// Neither input may throw; each is expected to yield an empty string.
			Assert.Equal("", Decrypt("not base64!"));
			Assert.Equal("", Decrypt("AAAAAAAAAAAAAAAAAAAAAA=="));
		}
	}
}
