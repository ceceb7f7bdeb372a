/*
 * Tests DeviceSocket against a loopback TcpListener. The constructor connects, accepts the server
 * end of the connection, and starts receiving. A Notify handler records each DataReceived text,
 * checks it against receiveBuf and signals the waiting test. The tests cover replies written
 * together, a reply split inside a multi-byte character, a reply with no line ending, and UTF-8
 * output from Send.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BC_DeviceSocket;
using Xunit;

namespace LandavelScan.Tests
{
	public class DeviceSocketTests : IDisposable
	{
		const string ReplyA = "<?xml version=\"1.0\" encoding=\"utf-16\"?><Transaction><Header><Type>A-RESP</Type></Header><Result>Élan</Result></Transaction>";
		const string ReplyB = "<?xml version=\"1.0\" encoding=\"utf-16\"?><Transaction><Header><Type>B-RESP</Type></Header></Transaction>";

		/// <summary>
		/// Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
		/// </summary>
		readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		readonly DeviceSocket socket = new DeviceSocket();
		readonly List<string> received = new List<string>();
		/// <summary>
		/// gotOne is set by the first reply and gotTwo by every later one.
		/// </summary>
		readonly ManualResetEvent gotOne = new ManualResetEvent(false);
		readonly ManualResetEvent gotTwo = new ManualResetEvent(false);
		NetworkStream server;
		/// <summary>
		/// Turns false if any event's text differs from receiveBuf at the moment it is raised.
		/// </summary>
		bool bufferMatches = true;

		public DeviceSocketTests()
		{
			listener.Start();
			socket.Notify += (e, data) =>
			{
				if (e != NotifyEvents.DataReceived)
					return;
				// Events arrive on the socket's reader thread while the test thread reads
				// received, so both sides use the same lock.
				lock (received)
				{
					bufferMatches &= (string)data == socket.receiveBuf;
					received.Add((string)data);
					(received.Count == 1 ? gotOne : gotTwo).Set();
				}
			};
			socket.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
			server = listener.AcceptTcpClient().GetStream();
			socket.Receive();
			socket.Receive(); // a second call while reading must not start a second reader
		}

		public void Dispose()
		{
			socket.Disconnect();
			listener.Stop();
		}

		[Fact]
		public void TwoRepliesInOneWriteArriveAsTwoEvents()
		{
			byte[] bytes = Encoding.UTF8.GetBytes(ReplyA + "\r\n" + ReplyB + "\r\n");
			server.Write(bytes, 0, bytes.Length);
			Assert.True(gotTwo.WaitOne(5000));
			Assert.Equal(new[] { ReplyA, ReplyB }, received);
			Assert.True(bufferMatches);
		}

		[Fact]
		public void ReplySplitOverTwoWritesArrivesAsOneEvent()
		{
			byte[] bytes = Encoding.UTF8.GetBytes(ReplyA);
			// 'É' is two bytes in UTF-8, and the cut falls after its first byte. The receiver must
			// keep the partial character until the rest arrives.
			int half = Encoding.UTF8.GetByteCount(ReplyA.Substring(0, ReplyA.IndexOf('É'))) + 1; // inside 'É'
			server.Write(bytes, 0, half);
			server.Flush();
			// Gives the first part time to be read on its own before the rest is written.
			Thread.Sleep(300);
			server.Write(bytes, half, bytes.Length - half);
			Assert.True(gotOne.WaitOne(5000));
			// ReplyB is written with no line ending and must still arrive as its own event.
			server.Write(Encoding.UTF8.GetBytes(ReplyB), 0, Encoding.UTF8.GetByteCount(ReplyB));
			Assert.True(gotTwo.WaitOne(5000));
			Assert.Equal(new[] { ReplyA, ReplyB }, received);
		}

		[Fact]
		public void SendWritesTheTextAsUtf8()
		{
			// The request mixes a "\n\r" pair with multi-byte characters, so the comparison checks
			// the exact bytes written.
			string request = "<Transaction><Info>Crème</Info></Transaction>\n\r<Transaction><Info>€</Info></Transaction>";
			byte[] expected = Encoding.UTF8.GetBytes(request);
			ManualResetEvent sent = new ManualResetEvent(false);
			socket.Notify += (e, data) => { if (e == NotifyEvents.DataSent) sent.Set(); };
			socket.Send(request);
			Assert.True(sent.WaitOne(5000));
			byte[] got = new byte[expected.Length];
			server.ReadTimeout = 5000;
			int n = 0, r = 1;
			// Reads until every expected byte has arrived or Read returns 0. ReadTimeout bounds
			// each read.
			while (n < got.Length && r > 0)
				n += r = server.Read(got, n, got.Length - n);
			Assert.Equal(request, Encoding.UTF8.GetString(got));
		}
	}
}
