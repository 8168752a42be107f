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
using GeneXus.Utils;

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
		protected GxMessageList GX_msglist = new GxMessageList();
		/// <summary>A transaction's mode: INS, UPD, DLT or DSP.</summary>
		protected string Gx_mode = "";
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

		protected bool IsIns( )
		{
			return Gx_mode == "INS";
		}

		protected bool IsDlt( )
		{
			return Gx_mode == "DLT";
		}

		protected bool IsDsp( )
		{
			return Gx_mode == "DSP";
		}

		protected bool IsPost( )
		{
			return context.HttpContext.Request.HttpMethod == "POST";
		}

		/// <summary>A field of the posted form; "" when it was not posted.</summary>
		protected string cgiGet( string name )
		{
			return context.HttpContext.Request.Form[name] ?? "";
		}

		/// <summary>Pushes a value to the browser in an AJAX answer; a full page draws its fields
		/// and hidden fields itself, so here there is nothing to send.</summary>
		protected void AssignAttri( string prefix, bool ajax, string name, string value )
		{
		}

		protected void AssignAttri( string prefix, bool ajax, string name, bool value )
		{
		}

		/// <summary>Pushes a control property in an AJAX answer; a full page draws the properties
		/// from the page's own fields.</summary>
		protected void AssignProp( string prefix, bool ajax, string control, string property, string value, bool send )
		{
		}

		/// <summary>Whether a posted value still matches the token the page signed it with.</summary>
		protected bool CheckSecureSignedToken( string prefix, string value, string token )
		{
			return GetSecureSignedToken(prefix, value, context) == token;
		}

		/// <summary>The request's messages, errors marked as such.</summary>
		protected void RenderMessages( )
		{
			StringBuilder sb = new StringBuilder("<div id=\"gxErrorViewer\">\n");
			foreach ( KeyValuePair<string, int> m in GX_msglist.Items )
				sb.Append("<span class=\"").Append(m.Value == 1 ? "ErrorMessages" : "WarningMessages").Append("\">").Append(HttpUtility.HtmlEncode(m.Key)).Append("</span>\n");
			context.WriteHtmlText(sb.Append("</div>\n").ToString());
		}

		/// <summary>Answers the caller with the values the object returns, by their names.</summary>
		protected void RenderReturnParms( )
		{
			StringBuilder sb = new StringBuilder("<!DOCTYPE html>\n<html>\n<body>\n<script type=\"text/javascript\">\nvar gxReturnParms = {");
			for ( int i = 0; i < context.ReturnParms.Length; i++ )
				sb.Append(i == 0 ? "" : ", ").Append(HttpUtility.JavaScriptStringEncode(Convert.ToString(context.ReturnParmsMetadata[i]), true)).Append(": ").Append(HttpUtility.JavaScriptStringEncode(Convert.ToString(context.ReturnParms[i]), true));
			context.WriteHtmlText(sb.Append("};\n</script>\n</body>\n</html>\n").ToString());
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

namespace GeneXus.Utils
{
	/// <summary>Draws the page's controls; a control not visible is drawn hidden, one not enabled
	/// read-only, a back colour of -1 leaves the background alone.</summary>
	public static class GxWebStd
	{
		public static void gx_hidden_field( IGxContext context, string name, string value )
		{
			context.HiddenFields[name] = value ?? "";
		}

		public static void gx_label_ctrl( IGxContext context, string name, string caption, int visible )
		{
			context.WriteHtmlText("<span id=\"" + name + "\"" + (visible == 0 ? " style=\"display:none;\"" : "") + ">" + HttpUtility.HtmlEncode(caption) + "</span>\n");
		}

		public static void gx_single_line_edit( IGxContext context, string name, string value, int visible, int enabled, int backcolor )
		{
			string style = (visible == 0 ? "display:none;" : "") + (backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor(backcolor) + ";");
			context.WriteHtmlText("<input type=\"text\" id=\"" + name + "\" name=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value ?? "") + "\"" + (style.Length == 0 ? "" : " style=\"" + style + "\"") + (enabled == 0 ? " readonly" : "") + "/>\n");
		}

		public static void gx_button_ctrl( IGxContext context, string name, string caption, int visible, int enabled )
		{
			context.WriteHtmlText("<input type=\"submit\" id=\"" + name + "\" name=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode(caption) + "\"" + (visible == 0 ? " style=\"display:none;\"" : "") + (enabled == 0 ? " disabled" : "") + "/>\n");
		}
	}

	/// <summary>The messages a request gives: type 1 an error, 0 information.</summary>
	public class GxMessageList
	{
		public readonly List<KeyValuePair<string, int>> Items = new List<KeyValuePair<string, int>>();

		public void addItem( string text, int type, string field )
		{
			Items.Add(new KeyValuePair<string, int>(text, type));
		}

		public void addItem( string text, string id, int type, string field )
		{
			addItem(text, type, field);
		}

		public void addItem( string text, int type, string field, bool html )
		{
			addItem(text, type, field);
		}
	}
}

namespace GeneXus.WebControls
{
	/// <summary>A grid drawn on the server. Wrapped (1): each row writes its own markup as it is
	/// sent, the row's cells closing as their controls are added.</summary>
	public class GXWebGrid
	{
		private readonly IGxContext context;
		private readonly int wrapped = 1;

		public GXWebGrid( IGxContext context )
		{
			this.context = context;
		}

		public int GetWrapped( )
		{
			return wrapped;
		}

		public void AddRow( GXWebRow row )
		{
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
