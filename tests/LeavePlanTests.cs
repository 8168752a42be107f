/*
 * Renders the leave-plan supervision and transaction pages with an empty query and checks the
 * gxEvents metadata that each emits: how many events there are, that every one is complete and
 * balanced, and that the listed fields never appear as fld entries.
 */
using System.Linq;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
	public class LeavePlanTests
	{
		[Fact]
		public void SupervisionPanelCarriesEveryEvent()
		{
			string html = Site.Request(new planlicenciasupervis(), "planlicenciasupervis", "");
			var events = Site.Events(html);
			Assert.Equal(23, events.Count);
			Assert.All(events.Values, e => Assert.True(Site.IsComplete(e), e));
			Assert.StartsWith("{handler:'Validv_Gxv14',", events["NULL"]);
			foreach ( string fld in new[] { "vHOST", "vUSUARIO", "vPWD", "vPWD1" } )
				Assert.DoesNotContain("fld:'" + fld + "'", html);
		}

		[Fact]
		public void TransactionCarriesEveryEventAndEndsItsRequest()
		{
			string html = Site.Request(new tplanlicencia(), "tplanlicencia", "");
			var events = Site.Events(html);
			Assert.Equal(15, events.Count);
			Assert.All(events.Values, e => Assert.True(Site.IsComplete(e), e));
			// The closing tag with its newline shows that the page wrote to the end before the
			// request finished.
			Assert.EndsWith("</html>\n", html);
			foreach ( string fld in new[] { "vUSUARIO", "vPWD", "vPWD1" } )
				Assert.DoesNotContain("fld:'" + fld + "'", html);
		}

		[Fact]
		public void TwoHalvesOfAnEventAreJoinedInOrder()
		{
			var events = Site.Events(Site.Request(new tplanlicencia(), "tplanlicencia", ""));
			Assert.Equal("{handler:'Valid_Funid',iparms:[{av:'A1306PLiAceptad',fld:'PLIACEPTAD',pic:''}],oparms:[{av:'A1306PLiAceptad',fld:'PLIACEPTAD',pic:''}]}", events["VALID_FUNID"]);
			// The last key read must be VALID_PLIFECMODI, so the page's event list ends with it.
			Assert.Equal("VALID_PLIFECMODI", events.Keys.Last());
		}
	}
}
