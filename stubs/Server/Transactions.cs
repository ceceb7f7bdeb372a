// Part of the stand-in for the back-office server (a replacement used to run the scanner client here):
// dispatch of a request to its handler by Header/Type. Handlers live in the Tx.*.cs files, one per area, as
// methods of this partial class marked [Trx("TYPE")]; they are found by reflection, so a new area is a new file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace BackOffice
{
	/// <summary>Marks a Transactions method <c>void M(Request rq, Reply rp)</c> as the handler of a request Type.</summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public sealed class TrxAttribute : Attribute
	{
		public readonly string Type;
		public TrxAttribute(string type) { Type = type; }
	}

	public partial class Transactions
	{
		/// <summary>The data every handler reads and changes (only under the lock taken by Handle).</summary>
		protected readonly ServerData Data;
		/// <summary>Server console (null = silent).</summary>
		public TextWriter Log;

		readonly Dictionary<string, Action<Request, Reply>> handlers = new Dictionary<string, Action<Request, Reply>>();

		public Transactions(ServerData data, TextWriter log)
		{
			Data = data;
			Log = log;
			foreach (MethodInfo m in typeof(Transactions).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				foreach (TrxAttribute a in m.GetCustomAttributes(typeof(TrxAttribute), false))
				{
					handlers.Add(a.Type, (Action<Request, Reply>)Delegate.CreateDelegate(typeof(Action<Request, Reply>), this, m));
				}
			}
		}

		public bool Handles(string type) { return handlers.ContainsKey(type ?? ""); }

		public IEnumerable<string> Types { get { return handlers.Keys; } }

		/// <summary>Answers one request document with one reply document. Never throws: a request that does not parse,
		/// has an unknown Type or fails in its handler still gets "{Type}-RESP" with an empty Result.</summary>
		public string Handle(string requestXml)
		{
			Request rq;
			try
			{
				rq = Request.Parse(requestXml);
			}
			catch (Exception e)
			{
				string type = Request.TypeOf(requestXml);
				Write("bad request (" + e.Message + "): " + Shorten(requestXml));
				return new Reply((type == "" ? "UNKNOWN" : type) + "-RESP", "", "", "").ToString();
			}

			Reply rp = Reply.To(rq);
			Action<Request, Reply> handler;
			if (!handlers.TryGetValue(rq.Type, out handler))
			{
				Write("gun " + rq.GunNo + " " + rq.UserName + ": " + rq.Type + " (not handled, empty reply)");
				return rp.ToString();
			}
			Write("gun " + rq.GunNo + " " + rq.UserName + ": " + rq.Type);
			try
			{
				lock (Data)
				{
					handler(rq, rp);
				}
			}
			catch (Exception e)
			{
				Write("gun " + rq.GunNo + " " + rq.UserName + ": " + rq.Type + " failed: " + e);
				rp = Reply.To(rq);
			}
			return rp.ToString();
		}

		/// <summary>One line on the server console.</summary>
		protected void Write(string line)
		{
			TextWriter log = Log;
			if (log != null) log.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + line);
		}

		static string Shorten(string s)
		{
			s = (s ?? "").Replace("\n", " ").Replace("\r", " ");
			return s.Length > 200 ? s.Substring(0, 200) + "..." : s;
		}
	}
}
