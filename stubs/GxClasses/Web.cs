// Stand-in for the generator's web base class: GXDataArea is the IHttpHandler the site runs. One
// request runs the page's own webExecute (which reads its parameters, runs its start and draws the
// page), then cleanup. InitializeDynEvents runs on every request, and the joined metadata of every
// event is written into the page as one script object.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace GeneXus.Http
{
	public class GXWebForm
	{
		public string Caption = "";
	}

	public abstract class GXDataArea : IHttpHandler
	{
		public IGxContext context;
		protected bool IsMain = true;
		protected GXWebForm Form = new GXWebForm();
		private readonly List<string> eventKeys = new List<string>();
		private readonly Dictionary<string, string> eventMetadata = new Dictionary<string, string>();
		private string[] pars;
		private int nextPar;

		public bool IsReusable
		{
			get { return false; }
		}

		public void ProcessRequest( HttpContext httpContext )
		{
			context = new GxContext();
			context.HttpContext = httpContext;
			DataStoreUtil.LoadDataStores(context);
			InitializeDynEvents();
			webExecute();
			cleanup();
		}

		/// <summary>The page's own request: parameters, start, drawing.</summary>
		public abstract void webExecute( );

		public virtual void InitializeDynEvents( )
		{
		}

		public virtual void cleanup( )
		{
			flushBuffer();
			if ( IsMain )
				context.CloseConnections();
		}

		/// <summary>Joins the calls made for one event key, in order.</summary>
		protected void setEventMetadata( string evt, string text )
		{
			string have;
			if ( eventMetadata.TryGetValue(evt, out have) )
			{
				eventMetadata[evt] = have + text;
			}
			else
			{
				eventKeys.Add(evt);
				eventMetadata[evt] = text;
			}
		}

		/// <summary>The next positional parameter of the URL (NAME.aspx?p1,p2,...); "" past the last.</summary>
		protected string GetNextPar( )
		{
			if ( pars == null )
			{
				string query = context.HttpContext.Request.Url.Query.TrimStart('?');
				pars = query.Length == 0 ? new string[0] : query.Split(',');
			}
			return nextPar < pars.Length ? HttpUtility.UrlDecode(pars[nextPar++]) : "";
		}

		protected void RenderHtmlHeaders( )
		{
			context.WriteHtmlText("<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\"/>\n<title>" + HttpUtility.HtmlEncode(Form.Caption) + "</title>\n</head>\n<body>\n");
		}

		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText("<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\"" + HttpUtility.HtmlAttributeEncode(context.HttpContext.Request.Url.AbsolutePath) + "\">\n");
		}

		/// <summary>Ends the form with the metadata of every event as one script object.</summary>
		protected void RenderHtmlCloseForm( )
		{
			StringBuilder sb = new StringBuilder();
			foreach ( KeyValuePair<string, string> h in context.HiddenFields )
				sb.Append("<input type=\"hidden\" name=\"").Append(h.Key).Append("\" id=\"").Append(h.Key).Append("\" value=\"").Append(HttpUtility.HtmlAttributeEncode(h.Value)).Append("\"/>\n");
			sb.Append("<script type=\"text/javascript\">\nvar gxEvents = {");
			for ( int i = 0; i < eventKeys.Count; i++ )
			{
				sb.Append(i == 0 ? "\n" : ",\n");
				sb.Append(HttpUtility.JavaScriptStringEncode(eventKeys[i], true)).Append(": ").Append(eventMetadata[eventKeys[i]]);
			}
			sb.Append("\n};\n</script>\n</form>\n</body>\n</html>\n");
			context.WriteHtmlText(sb.ToString());
		}

		protected bool isAjaxCallMode( )
		{
			return false;
		}

		/// <summary>The signed token of a value the page sends, checked when it is posted back.</summary>
		protected string GetSecureSignedToken( string prefix, string value, IGxContext context )
		{
			return GeneXus.Encryption.GXSigning.Sign(GetType().Name + "|" + prefix + "|" + (value ?? ""));
		}

		protected string GetSecureSignedToken( string prefix, bool value, IGxContext context )
		{
			return GetSecureSignedToken(prefix, value ? "true" : "false", context);
		}

		/// <summary>Sends what the page has drawn so far.</summary>
		protected void flushBuffer( )
		{
			HttpResponse response = context.HttpContext.Response;
			response.ContentType = "text/html";
			response.Charset = "utf-8";
			response.Write(context.OutputBuffer.ToString());
			context.OutputBuffer.Clear();
		}
	}
}

namespace GeneXus.WebControls
{
	public static class GxWebStd
	{
		public static void gx_hidden_field( IGxContext context, string name, string value )
		{
			context.HiddenFields[name] = value ?? "";
		}
	}

	/// <summary>A grid drawn on the server. Wrapped (1): each row writes its own markup as it is
	/// sent, the row's cells closing as their controls are added.</summary>
	public class GXWebGrid
	{
		private readonly IGxContext context;
		private int wrapped = 1;

		public GXWebGrid( IGxContext context )
		{
			this.context = context;
		}

		public int RowCount { get; private set; }

		public int GetWrapped( )
		{
			return wrapped;
		}

		public void SetWrapped( int wrapped )
		{
			this.wrapped = wrapped;
		}

		public void AddRow( GXWebRow row )
		{
			RowCount++;
			if ( wrapped == 1 )
				context.WriteHtmlText("</tr>\n");
		}
	}

	public class GXWebRow
	{
		private readonly IGxContext context;
		private readonly GXWebGrid grid;

		private GXWebRow( IGxContext context, GXWebGrid grid )
		{
			this.context = context;
			this.grid = grid;
		}

		public static GXWebRow GetNew( IGxContext context, GXWebGrid grid )
		{
			return new GXWebRow(context, grid);
		}

		/// <summary>Draws one cell's control and closes the cell: an "edit" as an input (its
		/// name, raw and formatted values, style, class, visible and enabled flags at 0, 1, 2, 13,
		/// 14, 17 and 18; a number or date, false at the next-to-last place, shows its formatted
		/// value), a "bitmap" as an image (name, url, visible and tooltip at 0, 1, 6 and 9).</summary>
		public void AddColumnProperties( string type, int kind, bool ajax, Object[] props )
		{
			if ( grid.GetWrapped() != 1 )
				return;
			string name = (string)props[0];
			if ( type == "bitmap" )
			{
				bool visible = Convert.ToInt32(props[6]) != 0;
				context.WriteHtmlText("<img id=\"" + name + "\" src=\"" + HttpUtility.HtmlAttributeEncode((string)props[1]) + "\" title=\"" + HttpUtility.HtmlAttributeEncode((string)props[9]) + "\"" + (visible ? "" : " style=\"display:none;\"") + "/></td>");
			}
			else
			{
				string value = (bool)props[props.Length - 2] ? (string)props[1] : (string)props[2];
				bool visible = Convert.ToInt32(props[17]) != 0;
				bool enabled = Convert.ToInt32(props[18]) != 0;
				context.WriteHtmlText("<input type=\"text\" id=\"" + name + "\" name=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\" class=\"" + props[14] + "\" style=\"" + (visible ? "" : "display:none;") + props[13] + "\"" + (enabled ? "" : " readonly") + "/></td>");
			}
		}
	}
}

namespace GeneXus.Encryption
{
	using System.Security.Cryptography;

	/// <summary>Signs the values a page sends so that a changed one is told apart when it comes
	/// back. The key lives as long as the site's application domain.</summary>
	public static class GXSigning
	{
		private static readonly byte[] key = NewKey();

		private static byte[] NewKey( )
		{
			byte[] k = new byte[32];
			using ( RandomNumberGenerator rng = RandomNumberGenerator.Create() )
				rng.GetBytes(k);
			return k;
		}

		public static string Sign( string text )
		{
			using ( HMACSHA256 h = new HMACSHA256(key) )
				return Convert.ToBase64String(h.ComputeHash(Encoding.UTF8.GetBytes(text)));
		}
	}
}
