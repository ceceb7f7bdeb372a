// Part of the stand-in for the back-office server (a replacement used to run the scanner client here):
// the TCP side. Listens on 127.0.0.1, one thread per scanner connection, each message one whole
// <?xml ...?><Transaction>...</Transaction> document as UTF-8 bytes with no length prefix; incoming bytes are cut
// right after each </Transaction>. Every request gets exactly one reply, written with a single Write.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace BackOffice
{
	public class Server
	{
		public readonly ServerData Data;
		public readonly Transactions Transactions;
		/// <summary>Server console (null = silent).</summary>
		public TextWriter Log
		{
			get { return Transactions.Log; }
			set { Transactions.Log = value; }
		}

		TcpListener listener;
		readonly List<Connection> connections = new List<Connection>();

		public Server(ServerData data, TextWriter log = null)
		{
			Data = data;
			Transactions = new Transactions(data, log);
		}

		/// <summary>ServerData.xml beside the server's assembly.</summary>
		public static string DefaultDataFile
		{
			get { return Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), "ServerData.xml"); }
		}

		/// <summary>A server over the data of <paramref name="path"/> (null = DefaultDataFile).</summary>
		public static Server FromFile(string path = null, TextWriter log = null)
		{
			return new Server(DataFile.Load(path ?? DefaultDataFile), log);
		}

		/// <summary>Answers one request document in-process (no socket): the reply document.</summary>
		public string Handle(string requestXml) { return Transactions.Handle(requestXml); }

		/// <summary>Starts listening on 127.0.0.1:<paramref name="port"/> (0 = any free port); returns the port.</summary>
		public int Start(int port)
		{
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			int actual = ((IPEndPoint)listener.LocalEndpoint).Port;
			var t = new Thread(AcceptLoop) { IsBackground = true, Name = "accept" };
			t.Start(listener);
			Say("listening on 127.0.0.1:" + actual);
			return actual;
		}

		/// <summary>Stops listening and closes every connection.</summary>
		public void Stop()
		{
			TcpListener l = listener;
			listener = null;
			if (l != null) l.Stop();
			foreach (Connection c in Snapshot()) c.Close();
		}

		/// <summary>Console command "order N" / "return N" / "transfer N": pushes SEND_INV_ORD_WARNING-RESP (INVOICE_NO) /
		/// SEND_RETURN_WARNING-RESP (PURCH_NO) / SEND_XFER_WARNING-RESP (TRANSFERT_NO) to every connected scanner.
		/// Returns the number of scanners told, or -1 if the line is not such a command.</summary>
		public int Notify(string line)
		{
			string[] parts = (line ?? "").Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			int no;
			if (parts.Length != 2 || !int.TryParse(parts[1], out no)) return -1;
			string type, field;
			switch (parts[0].ToLowerInvariant())
			{
				case "order": type = "SEND_INV_ORD_WARNING-RESP"; field = "INVOICE_NO"; break;
				case "return": type = "SEND_RETURN_WARNING-RESP"; field = "PURCH_NO"; break;
				case "transfer": type = "SEND_XFER_WARNING-RESP"; field = "TRANSFERT_NO"; break;
				default: return -1;
			}
			var rp = new Reply(type, "", "", "");
			rp.Add(field, no);
			string msg = rp.ToString();
			int told = 0;
			foreach (Connection c in Snapshot())
			{
				if (c.Send(msg)) told++;
			}
			Say(type + " " + field + "=" + no + " sent to " + told + " scanner(s)");
			return told;
		}

		/// <summary>Number of scanners connected now.</summary>
		public int ConnectionCount { get { return Snapshot().Length; } }

		Connection[] Snapshot()
		{
			lock (connections) return connections.ToArray();
		}

		void AcceptLoop(object state)
		{
			var l = (TcpListener)state;
			while (true)
			{
				TcpClient client;
				try
				{
					client = l.AcceptTcpClient();
				}
				catch (Exception)
				{
					return; // stopped
				}
				var c = new Connection(this, client);
				lock (connections) connections.Add(c);
				new Thread(c.Run) { IsBackground = true, Name = "scanner " + c.Peer }.Start();
			}
		}

		void Remove(Connection c)
		{
			lock (connections) connections.Remove(c);
		}

		internal void Say(string line)
		{
			TextWriter log = Log;
			if (log != null) log.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + line);
		}

		/// <summary>One scanner's socket: reads requests in order, answers each; pushes share the write lock.</summary>
		class Connection
		{
			static readonly byte[] End = Encoding.ASCII.GetBytes("</Transaction>");
			const int MaxMessage = 4 * 1024 * 1024;

			readonly Server server;
			readonly TcpClient client;
			readonly NetworkStream stream;
			readonly object writeLock = new object();
			public readonly string Peer;

			public Connection(Server server, TcpClient client)
			{
				this.server = server;
				this.client = client;
				client.NoDelay = true;
				stream = client.GetStream();
				Peer = client.Client.RemoteEndPoint.ToString();
			}

			public void Run()
			{
				server.Say("scanner connected from " + Peer);
				try
				{
					Send(new Reply("ACK-CONNECT", "", "", "").ToString());
					var pending = new List<byte>();
					var buf = new byte[8192];
					int n;
					while ((n = stream.Read(buf, 0, buf.Length)) > 0)
					{
						for (int i = 0; i < n; i++) pending.Add(buf[i]);
						string request;
						while ((request = Cut(pending)) != null)
						{
							if (!Send(server.Handle(request))) return;
						}
						if (pending.Count > MaxMessage) throw new IOException("message too long without </Transaction>");
					}
				}
				catch (Exception e)
				{
					if (!(e is IOException || e is ObjectDisposedException || e is SocketException)) server.Say("connection " + Peer + ": " + e);
				}
				finally
				{
					Close();
					server.Remove(this);
					server.Say("scanner " + Peer + " disconnected");
				}
			}

			/// <summary>Takes the first whole document (up to and including &lt;/Transaction&gt;) off the buffer, or null.</summary>
			static string Cut(List<byte> pending)
			{
				int start = 0;
				while (start < pending.Count && (pending[start] <= 32)) start++; // whitespace and NULs between documents
				if (start > 0) pending.RemoveRange(0, start);
				for (int i = 0; i + End.Length <= pending.Count; i++)
				{
					int k = 0;
					while (k < End.Length && pending[i + k] == End[k]) k++;
					if (k == End.Length)
					{
						int len = i + End.Length;
						string doc = Encoding.UTF8.GetString(pending.GetRange(0, len).ToArray());
						pending.RemoveRange(0, len);
						return doc.TrimStart('\uFEFF');
					}
				}
				return null;
			}

			/// <summary>Writes one whole message with a single Write; false if the socket is gone.</summary>
			public bool Send(string message)
			{
				byte[] bytes = Encoding.UTF8.GetBytes(message);
				lock (writeLock)
				{
					try
					{
						stream.Write(bytes, 0, bytes.Length);
						stream.Flush();
						return true;
					}
					catch (Exception)
					{
						return false;
					}
				}
			}

			public void Close()
			{
				try { client.Close(); } catch (Exception) { }
			}
		}
	}
}
