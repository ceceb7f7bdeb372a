/*
 * Checks the LOGIN transaction twice, once by calling Server.Handle directly and once over a TCP
 * connection opened with Server.Start. LoginXml builds the request and ClientLoad reads a reply
 * back from its UTF-16 bytes. Field pulls one element's text from a reply. In the socket test,
 * Read splits the UTF-8 byte stream into whole replies at each closing Transaction tag.
 */
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using BackOffice;
using Xunit;

namespace LandavelScan.Tests
{
	// The back-office server stand-in (stubs/Server) with its own ServerData.xml.
	public class ServerLoginTests
	{
		// The lines of the client's GetLoginXml (BCXmlTrx.LoginAndValidation.cs), joined with "\n\r" as SendXmlTrx does.
		static string LoginXml(string user, string password, int storeNo)
		{
			// The user name travels in the header, while the password and store number go in Info.
			return string.Join("\n\r", new[] {
				"<?xml version=\"1.0\" encoding=\"UTF-16\" standalone=\"yes\" ?>", "<Transaction>", " <Header>",
				"   <System>BC</System>", "   <Type>LOGIN</Type>", "   <GUN_NO>1</GUN_NO>",
				"   <StoredProc>UPC_GET_USERINFO</StoredProc>", "   <UserName>" + user + "</UserName>", " </Header>",
				" <Info>", "   <Password>" + password + "</Password>", "    <STORE_NO>" + storeNo + "</STORE_NO>", " </Info>",
				"</Transaction>" });
		}

		// Loads a reply as the client does: the text's UTF-16 bytes into XmlDocument.Load.
		static XmlDocument ClientLoad(string reply)
		{
			var doc = new XmlDocument();
			doc.Load(new MemoryStream(Encoding.Unicode.GetBytes(reply)));
			return doc;
		}

		static string Field(XmlDocument doc, string path)
		{
			return doc.DocumentElement.SelectSingleNode(path).InnerText;
		}

		static int Login(Server server, string user, string password, int storeNo)
		{
			// Parses Result/LoginResult as an int, so a reply without that field throws instead of
			// yielding a code.
			return int.Parse(Field(ClientLoad(server.Handle(LoginXml(user, password, storeNo))), "Result/LoginResult"));
		}

		[Fact]
		public void LoginResultComesFromTheUsers()
		{
			Server server = Server.FromFile();
			// 0 accepts the login, 1 answers an unknown user and 2 a wrong password.
			Assert.Equal(0, Login(server, "MARC", "1234", 1));
			Assert.Equal(1, Login(server, "NOBODY", "1234", 1));
			Assert.Equal(2, Login(server, "MARC", "4321", 1));
			// This user's password gives 3 at store 1 but is accepted at store 2.
			Assert.Equal(3, Login(server, "LUC", "abcd", 1));
			Assert.Equal(0, Login(server, "LUC", "abcd", 2));
			Assert.Equal(4, Login(server, "ANNE", "0000", 1));
		}

		[Fact]
		public void SocketGivesAckThenOneReplyPerRequest()
		{
			Server server = Server.FromFile();
			// Port 0 lets the system pick a free port, and the number returned is the one the
			// client connects to.
			int port = server.Start(0);
			try
			{
				using (var client = new TcpClient("127.0.0.1", port))
				{
					NetworkStream stream = client.GetStream();
					// With a read timeout, a missing reply fails the test after 5000 ms instead of
					// blocking forever.
					stream.ReadTimeout = 5000;
					string unknown = LoginXml("MARC", "1234", 1).Replace("<Type>LOGIN</Type>", "<Type>NO_SUCH_TRX</Type>");
					// Both requests go out in one write, so the server has to split them itself;
					// the three replies expected are ACK-CONNECT first, then one per request in
					// order.
					byte[] bytes = Encoding.UTF8.GetBytes(LoginXml("MARC", "1234", 1) + unknown);
					stream.Write(bytes, 0, bytes.Length);

					string[] replies = Read(stream, 3);
					Assert.Equal("ACK-CONNECT", Field(ClientLoad(replies[0]), "Header/Type"));
					Assert.Equal("LOGIN-RESP", Field(ClientLoad(replies[1]), "Header/Type"));
					Assert.Equal("0", Field(ClientLoad(replies[1]), "Result/LoginResult"));
					Assert.Equal("NO_SUCH_TRX-RESP", Field(ClientLoad(replies[2]), "Header/Type"));
					// An unknown Type still gets a reply, typed as the request type plus -RESP,
					// with an empty Result.
					Assert.Equal("", Field(ClientLoad(replies[2]), "Result"));
				}
			}
			finally
			{
				// Stop runs in finally, so the listener is shut down even when an assertion fails.
				server.Stop();
			}
		}

		// Reads n messages, cutting the UTF-8 stream after each </Transaction>.
		static string[] Read(NetworkStream stream, int n)
		{
			var replies = new string[n];
			// text keeps whatever was read past the end of one reply, so it becomes the start of
			// the next.
			string text = "";
			var buf = new byte[65536];
			for (int i = 0; i < n; i++)
			{
				int end;
				while ((end = text.IndexOf("</Transaction>")) < 0)
				{
					int got = stream.Read(buf, 0, buf.Length);
					// A read of zero bytes means the peer closed the connection, and failing here
					// prevents an endless loop.
					Assert.True(got > 0, "connection closed");
					text += Encoding.UTF8.GetString(buf, 0, got);
				}
				replies[i] = text.Substring(0, end + "</Transaction>".Length);
				// TrimStart drops whitespace between replies, so each reply starts at its own
				// declaration.
				text = text.Substring(end + "</Transaction>".Length).TrimStart();
			}
			return replies;
		}
	}
}
