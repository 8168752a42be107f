using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.WebServer;

namespace GeneXusPrograms.Tests
{
	/// <summary>Runs one request through a page's handler as the site does, and reads the page.</summary>
	static class Site
	{
		public static string Request( IHttpHandler page, string name, string query, string form = null )
		{
			Worker worker = form == null
				? new Worker("GET", name + ".aspx", query, null, null)
				: new Worker("POST", name + ".aspx", query, "application/x-www-form-urlencoded", Encoding.UTF8.GetBytes(form));
			HttpContext ctx = new HttpContext(worker);
			page.ProcessRequest(ctx);
			ctx.Response.Flush();
			worker.EndOfRequest();
			return Encoding.UTF8.GetString(worker.Reply.Body);
		}

		/// <summary>Posts a drawn page's form back as a browser does, with some fields changed.</summary>
		public static string Post( IHttpHandler page, string name, string query, string html, params string[] changes )
		{
			Dictionary<string, string> form = new Dictionary<string, string>();
			foreach ( Match m in Regex.Matches(html, "<input type=\"(?:text|hidden)\"[^>]*? (?:id|name)=\"([^\"]+)\"[^>]*? value=\"([^\"]*)\"") )
				form[m.Groups[1].Value] = HttpUtility.HtmlDecode(m.Groups[2].Value);
			foreach ( string change in changes )
				form[change.Substring(0, change.IndexOf('='))] = change.Substring(change.IndexOf('=') + 1);
			StringBuilder body = new StringBuilder();
			foreach ( KeyValuePair<string, string> f in form )
				body.Append(body.Length == 0 ? "" : "&").Append(HttpUtility.UrlEncode(f.Key)).Append('=').Append(HttpUtility.UrlEncode(f.Value));
			return Request(page, name, query, body.ToString());
		}

		/// <summary>The value of the input (or hidden field) with the given id; null when absent.</summary>
		public static string Value( string html, string id )
		{
			Match m = Regex.Match(html, "id=\"" + Regex.Escape(id) + "\"(?: name=\"[^\"]*\")? value=\"([^\"]*)\"");
			return m.Success ? HttpUtility.HtmlDecode(m.Groups[1].Value) : null;
		}

		/// <summary>The page's event metadata object: each key with its joined text.</summary>
		public static Dictionary<string, string> Events( string html )
		{
			Dictionary<string, string> events = new Dictionary<string, string>();
			string body = html.Substring(html.IndexOf("var gxEvents = {") + 16);
			body = body.Substring(0, body.IndexOf("\n};"));
			foreach ( Match m in Regex.Matches(body, "^\"((?:[^\"\\\\]|\\\\.)*)\": (.*?),?$", RegexOptions.Multiline) )
				events.Add(Regex.Unescape(m.Groups[1].Value), m.Groups[2].Value);
			return events;
		}

		/// <summary>A complete metadata object: handler, iparms and oparms, its brackets balanced
		/// outside the quoted texts.</summary>
		public static bool IsComplete( string evt )
		{
			if ( ! Regex.IsMatch(evt, @"^\{handler:'[^']*',iparms:\[.*\],oparms:\[.*\]\}$") )
				return false;
			int depth = 0;
			bool quoted = false;
			foreach ( char c in evt )
			{
				if ( c == '\'' )
					quoted = ! quoted;
				else if ( ! quoted && (c == '{' || c == '[') )
					depth++;
				else if ( ! quoted && (c == '}' || c == ']') && --depth < 0 )
					return false;
			}
			return depth == 0 && ! quoted;
		}
	}
}
