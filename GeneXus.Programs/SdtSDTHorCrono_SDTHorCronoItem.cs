using System;
using GeneXus.Application;
namespace GeneXus.Programs
{
	/// <summary>
	/// One shift of a day: its schedule template (Hmid), first entry and exit, date and shift
	/// number.
	/// </summary>
	public class SdtSDTHorCrono_SDTHorCronoItem
	{
		public SdtSDTHorCrono_SDTHorCronoItem( )
		{
		}

		public SdtSDTHorCrono_SDTHorCronoItem( IGxContext context )
		{
		}

		public short gxTpr_Hmid
		{
			get; set;
		}

		public decimal gxTpr_Crohing1
		{
			get; set;
		}

		public decimal gxTpr_Crohsal1
		{
			get; set;
		}

		public DateTime gxTpr_Crofecha
		{
			get; set;
		}

		public short gxTpr_Cronrojornada
		{
			get; set;
		}

	}

}
