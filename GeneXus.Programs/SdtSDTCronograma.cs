using System;
using GeneXus.Application;
namespace GeneXus.Programs
{
	/// <summary>
	/// A schedule as pleecronograma and pleehorario read it: its template and times, cost centre,
	/// observations and kind ("F" the employee's own, "T" the shift group's).
	/// </summary>
	public class SdtSDTCronograma
	{
		public SdtSDTCronograma( IGxContext context )
		{
			gxTpr_Hmdesc = "";
			gxTpr_Croccid = "";
			gxTpr_Croobservaciones = "";
			gxTpr_Tipocronograma = "";
		}

		public short gxTpr_Hmid
		{
			get; set;
		}

		public string gxTpr_Hmdesc
		{
			get; set;
		}

		public decimal gxTpr_Hmhing1
		{
			get; set;
		}

		public decimal gxTpr_Hmhsal1
		{
			get; set;
		}

		public decimal gxTpr_Hmhing2
		{
			get; set;
		}

		public decimal gxTpr_Hmhsal2
		{
			get; set;
		}

		public decimal gxTpr_Hmhsextrasaut
		{
			get; set;
		}

		public string gxTpr_Croccid
		{
			get; set;
		}

		public string gxTpr_Croobservaciones
		{
			get; set;
		}

		public string gxTpr_Tipocronograma
		{
			get; set;
		}

	}

}
