using System;
using GeneXus.Application;
namespace GeneXus.Programs
{
	/// <summary>
	/// The session's global data: the signed-in user's permissions, one character per option.
	/// </summary>
	public class SdtSDTGlobal
	{
		public SdtSDTGlobal( IGxContext context )
		{
			gxTpr_Permisosag = "";
		}

		public string gxTpr_Permisosag
		{
			get; set;
		}

	}

}
