using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;

// Wire format (shared with the server): each message is one whole XML document ending in
// "</Transaction>", sent as UTF-8 bytes without a BOM, length prefix or terminator. The receiver
// cuts the incoming byte stream right after each "</Transaction>" (the tag is ASCII, so a cut on
// bytes never splits a UTF-8 character), drops whitespace before the next document, and hands on
// exactly one message per cut. The encoding named in a document's <?xml?> prolog plays no part on
// the wire. Requests may hold several lines joined by "\n\r"; that is inside the document.

namespace BC_DeviceSocket
{
    public enum NotifyEvents
    {
        Connected, Disconnected, DataSent, DataReceived,
        ConnectError, SendError, ReceiveError, DisconnectError, OtherError
    }

    /// <summary>
    /// TCP client that sends and receives whole Transaction documents as UTF-8. Replies are read
    /// by one background thread and raised on it, one DataReceived per document, in order. Events
    /// caused by Connect, Send and Disconnect are raised on a thread-pool thread, so the caller
    /// (the UI thread) never waits for a handler: Communication handles events under a lock and
    /// the form then waits for the UI thread with Invoke.
    /// </summary>
    public class DeviceSocket
    {
        private const int ConnectTimeoutMs = 5000;
        private static readonly byte[] EndTag = Encoding.ASCII.GetBytes("</Transaction>");

        public delegate void NotifyEventHandler(NotifyEvents pEvent, object pData);
        public event NotifyEventHandler Notify;

        // The last reply received; Communication reads it on DataReceived and clears it.
        public string receiveBuf = string.Empty;
        public string FServerIp = "";
        public int FSocketPort;

        private volatile Socket FSocket;
        private bool FReading;
        private volatile bool FClosing;
        private readonly object FLock = new object();
        private readonly object FSendLock = new object();

        public DeviceSocket()
        {
            // Never null, so callers can read MainSocket.Connected before Connect.
            FSocket = NewSocket();
        }

        public Socket MainSocket
        {
            get { return FSocket; }
        }

        public bool IsConnected
        {
            get
            {
                Socket s = FSocket;
                return s != null && s.Connected;
            }
        }

        /// <summary>
        /// Connects synchronously, giving up after 5 s, then raises Connected. On failure the
        /// exception is thrown, not raised as ConnectError: Communication.Open catches it, closes
        /// and raises ConnectError with its message itself.
        /// </summary>
        public void Connect(string pHost, int pPort)
        {
            FServerIp = pHost;
            FSocketPort = pPort;
            Socket s = NewSocket();
            try
            {
                IAsyncResult ar = s.BeginConnect(pHost, pPort, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(ConnectTimeoutMs))
                {
                    throw new SocketException((int)SocketError.TimedOut);
                }
                s.EndConnect(ar);
                s.NoDelay = true;
            }
            catch
            {
                s.Close();
                throw;
            }
            lock (FLock)
            {
                FSocket.Close();
                FSocket = s;
                FReading = false;
                FClosing = false;
            }
            RaiseLater(NotifyEvents.Connected, null);
        }

        public void Disconnect()
        {
            FClosing = true;
            Socket s = FSocket;
            try
            {
                try
                {
                    if (s.Connected)
                    {
                        s.Shutdown(SocketShutdown.Both);
                    }
                }
                finally
                {
                    s.Close();
                }
                RaiseLater(NotifyEvents.Disconnected, null);
            }
            catch (Exception e)
            {
                RaiseLater(NotifyEvents.DisconnectError, e.Message);
            }
        }

        /// <summary>
        /// Writes the whole string as UTF-8 and raises DataSent, or SendError with the message.
        /// Nothing is thrown.
        /// </summary>
        public void Send(string pData)
        {
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(pData);
                lock (FSendLock)
                {
                    int sent = 0;
                    while (sent < bytes.Length)
                    {
                        sent += FSocket.Send(bytes, sent, bytes.Length - sent, SocketFlags.None);
                    }
                }
                RaiseLater(NotifyEvents.DataSent, null);
            }
            catch (Exception e)
            {
                RaiseLater(NotifyEvents.SendError, e.Message);
            }
        }

        /// <summary>
        /// Starts the reader thread and returns at once. The reader keeps reading until the socket
        /// closes, so a call while it runs (Communication calls this after every send) does nothing.
        /// </summary>
        public void Receive()
        {
            Socket s;
            lock (FLock)
            {
                if (FReading || !FSocket.Connected)
                {
                    return;
                }
                FReading = true;
                s = FSocket;
            }
            Thread reader = new Thread(delegate () { ReadLoop(s); });
            reader.IsBackground = true;
            reader.Name = "DeviceSocket reader";
            reader.Start();
        }

        private void ReadLoop(Socket pSocket)
        {
            byte[] chunk = new byte[4096];
            byte[] pending = new byte[8192];
            int pendingLen = 0;
            while (true)
            {
                int n;
                try
                {
                    n = pSocket.Receive(chunk);
                }
                catch (Exception e)
                {
                    StopReading(pSocket, NotifyEvents.ReceiveError, e.Message);
                    return;
                }
                if (n == 0)
                {
                    StopReading(pSocket, NotifyEvents.Disconnected, null);
                    return;
                }
                if (pendingLen + n > pending.Length)
                {
                    Array.Resize(ref pending, Math.Max(pending.Length * 2, pendingLen + n));
                }
                Buffer.BlockCopy(chunk, 0, pending, pendingLen, n);
                pendingLen += n;

                // Cut after each end tag; whitespace before a document is dropped.
                int start = SkipWhitespace(pending, 0, pendingLen);
                int end;
                while ((end = IndexOf(pending, start, pendingLen, EndTag)) >= 0)
                {
                    end += EndTag.Length;
                    string message = Encoding.UTF8.GetString(pending, start, end - start);
                    start = SkipWhitespace(pending, end, pendingLen);
                    if (FClosing || pSocket != FSocket)
                    {
                        return;
                    }
                    receiveBuf = message;
                    Raise(NotifyEvents.DataReceived, message);
                }
                pendingLen -= start;
                Buffer.BlockCopy(pending, start, pending, 0, pendingLen);
            }
        }

        // Ends the reader. Nothing is raised after Disconnect or for a replaced socket.
        private void StopReading(Socket pSocket, NotifyEvents pEvent, object pData)
        {
            lock (FLock)
            {
                if (FClosing || pSocket != FSocket)
                {
                    return;
                }
                FReading = false;
            }
            pSocket.Close();
            Raise(pEvent, pData);
        }

        private static int SkipWhitespace(byte[] pBuf, int pStart, int pLen)
        {
            while (pStart < pLen && (pBuf[pStart] == ' ' || pBuf[pStart] == '\t' || pBuf[pStart] == '\r' || pBuf[pStart] == '\n'))
            {
                pStart++;
            }
            return pStart;
        }

        private static int IndexOf(byte[] pBuf, int pStart, int pLen, byte[] pTag)
        {
            for (int i = pStart; i <= pLen - pTag.Length; i++)
            {
                int j = 0;
                while (j < pTag.Length && pBuf[i + j] == pTag[j])
                {
                    j++;
                }
                if (j == pTag.Length)
                {
                    return i;
                }
            }
            return -1;
        }

        private static Socket NewSocket()
        {
            return new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        }

        private void RaiseLater(NotifyEvents pEvent, object pData)
        {
            ThreadPool.QueueUserWorkItem(delegate { Raise(pEvent, pData); });
        }

        // A handler's exception is passed on as OtherError rather than ending the calling thread.
        private void Raise(NotifyEvents pEvent, object pData)
        {
            NotifyEventHandler handler = Notify;
            if (handler == null)
            {
                return;
            }
            try
            {
                handler(pEvent, pData);
            }
            catch (Exception e)
            {
                if (pEvent != NotifyEvents.OtherError)
                {
                    try
                    {
                        handler(NotifyEvents.OtherError, e.Message);
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
