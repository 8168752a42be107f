using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Messages of a check: one text per finding in Mensaje.
	/// </summary>
	public class SdtSDTMensajes
	{
		public SdtSDTMensajes( )
		{
			gxTv_SdtSDTMensajes_Mensaje = new GxSimpleCollection<string>();
		}

		public SdtSDTMensajes( IGxContext context ) : this()
		{
		}

		public GxSimpleCollection<string> gxTpr_Mensaje
		{
			get {
				return gxTv_SdtSDTMensajes_Mensaje ;
			}

		}

		protected GxSimpleCollection<string> gxTv_SdtSDTMensajes_Mensaje ;
	}

}
