// Stand-in for the web server: Debian's xsp4 does not start on this Mono, so this short program
// does its part. It listens on 127.0.0.1:PORT and hands each GET and POST (with its form body) to
// System.Web through ApplicationHost; web/web.config maps each NAME.aspx to its class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace GeneXus.WebServer
{
	public static class Program
	{
		public static int Main( string[] args )
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
			string site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
			Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", site);
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			Console.WriteLine("Serving " + site + " on http://127.0.0.1:" + port + "/");
			while ( true )
			{
				HttpListenerContext ctx = listener.GetContext();
				ThreadPool.QueueUserWorkItem(_ => Serve(host, ctx));
			}
		}

		static void Serve( Host host, HttpListenerContext ctx )
		{
			bool sending = false;
			try
			{
				MemoryStream body = new MemoryStream();
				ctx.Request.InputStream.CopyTo(body);
				string path = ctx.Request.Url.AbsolutePath.TrimStart('/');
				string query = ctx.Request.Url.Query.TrimStart('?');
				Reply reply = host.Process(ctx.Request.HttpMethod, path, query, ctx.Request.ContentType, body.ToArray());
				ctx.Response.StatusCode = reply.Status;
				foreach ( KeyValuePair<string, string> h in reply.Headers )
				{
					if ( h.Key != "Content-Length" && h.Key != "Transfer-Encoding" )
						ctx.Response.AddHeader(h.Key, h.Value);
				}
				sending = true;
				ctx.Response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
			}
			catch ( Exception e )
			{
				Console.Error.WriteLine(e);
				if ( ! sending )
					ctx.Response.StatusCode = 500;
			}
			/* A client that has gone ends its own request only. */
			try
			{
				ctx.Response.Close();
			}
			catch ( Exception )
			{
				ctx.Response.Abort();
			}
		}
	}

	[Serializable]
	public class Reply
	{
		public int Status = 200;
		public List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
		public byte[] Body;
	}

	/// <summary>Lives in the site's application domain and runs each request there.</summary>
	public class Host : MarshalByRefObject
	{
		public Reply Process( string verb, string path, string query, string contentType, byte[] body )
		{
			Worker worker = new Worker(verb, path, query, contentType, body);
			HttpRuntime.ProcessRequest(worker);
			worker.Done.WaitOne();
			return worker.Reply;
		}

		public override object InitializeLifetimeService( )
		{
			return null;
		}
	}

	/// <summary>One request: its verb, page, query and form body in; status, headers and body out.</summary>
	public class Worker : SimpleWorkerRequest
	{
		private readonly string verb;
		private readonly string page;
		private readonly string contentType;
		private readonly byte[] body;
		private readonly MemoryStream output = new MemoryStream();
		public readonly Reply Reply = new Reply();
		public readonly ManualResetEvent Done = new ManualResetEvent(false);

		public Worker( string verb, string page, string query, string contentType, byte[] body )
			: base(page, query, TextWriter.Null)
		{
			this.verb = verb;
			this.page = page;
			this.contentType = contentType;
			this.body = body ?? new byte[0];
		}

		/// <summary>The whole path is the file: no path info after a folder name.</summary>
		public override string GetUriPath( )
		{
			return "/" + page;
		}

		public override string GetFilePath( )
		{
			return "/" + page;
		}

		public override string GetPathInfo( )
		{
			return "";
		}

		public override string GetFilePathTranslated( )
		{
			return Path.Combine(HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory, page);
		}

		public override string GetHttpVerbName( )
		{
			return verb;
		}

		public override string GetKnownRequestHeader( int index )
		{
			if ( index == HeaderContentType )
				return contentType;
			if ( index == HeaderContentLength )
				return body.Length.ToString();
			return null;
		}

		public override byte[] GetPreloadedEntityBody( )
		{
			return body;
		}

		public override bool IsEntireEntityBodyIsPreloaded( )
		{
			return true;
		}

		public override int GetTotalEntityBodyLength( )
		{
			return body.Length;
		}

		public override void SendStatus( int statusCode, string statusDescription )
		{
			Reply.Status = statusCode;
		}

		public override void SendKnownResponseHeader( int index, string value )
		{
			Reply.Headers.Add(new KeyValuePair<string, string>(GetKnownResponseHeaderName(index), value));
		}

		public override void SendUnknownResponseHeader( string name, string value )
		{
			Reply.Headers.Add(new KeyValuePair<string, string>(name, value));
		}

		public override void SendResponseFromMemory( byte[] data, int length )
		{
			output.Write(data, 0, length);
		}

		public override void EndOfRequest( )
		{
			Reply.Body = output.ToArray();
			Done.Set();
		}
	}
}
