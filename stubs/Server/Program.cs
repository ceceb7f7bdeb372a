// Stand-in for the back-office server of the store scanner client (the program the scanners talk to over TCP,
// XML transactions, protocol.md), made so the client can be run here without the real server. It answers from
// its own data (ServerData.xml), kept in memory and changed by the requests.
//
//   mono BackOfficeServer.exe [port] [datafile]      (default 4242 and ServerData.xml beside the exe)
//
// Console lines: "order N", "return N", "transfer N" push a notice to every connected scanner; "quit" stops.
// When standard input is closed (run in the background) the server keeps serving.
using System;
using System.Threading;

namespace BackOffice
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port = 4242;
			if (args.Length > 0 && (!int.TryParse(args[0], out port) || port < 0 || port > 65535))
			{
				Console.Error.WriteLine("usage: BackOfficeServer.exe [port] [datafile]");
				return 2;
			}
			string dataFile = args.Length > 1 ? args[1] : Server.DefaultDataFile;

			Server server;
			try
			{
				server = Server.FromFile(dataFile, Console.Out);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("cannot load " + dataFile + ": " + e.Message);
				return 1;
			}
			Console.WriteLine("Back-office server stand-in, data " + dataFile + ": " + server.Data.Stores.Count + " stores, "
				+ server.Data.Users.Count + " users, " + server.Data.Products.Count + " products, "
				+ server.Data.PurchaseOrders.Count + " purchase orders, " + server.Data.Documents.Count + " documents");
			server.Start(port);
			Console.WriteLine("Commands: order N | return N | transfer N | quit");

			string line;
			while ((line = Console.ReadLine()) != null)
			{
				line = line.Trim();
				if (line == "") continue;
				if (line == "quit" || line == "exit") { server.Stop(); return 0; }
				if (server.Notify(line) < 0) Console.WriteLine("Commands: order N | return N | transfer N | quit");
			}
			// No console input (background run): keep serving until killed.
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
