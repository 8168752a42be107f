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
			StringBuilder sb = new StringBuilder("<script type=\"text/javascript\">\nvar gxEvents = {");
			for ( int i = 0; i < eventKeys.Count; i++ )
			{
				sb.Append(i == 0 ? "\n" : ",\n");
				sb.Append(HttpUtility.JavaScriptStringEncode(eventKeys[i], true)).Append(": ").Append(eventMetadata[eventKeys[i]]);
			}
			sb.Append("\n};\n</script>\n</form>\n</body>\n</html>\n");
			context.WriteHtmlText(sb.ToString());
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
