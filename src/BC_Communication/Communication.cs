/*
 * Wraps a device socket so callers get one Notify event for connect, disconnect, data and error
 * notifications. Open connects a new socket using the host and port it is given, subscribes
 * OnSocket to it, and starts a background thread that waits for the link and then calls Receive
 * once. OnSocket handles each socket notification under a lock, forwards it through NotifyCaller
 * and clears the receive buffer. Error notifications are counted, and on the fifth one the link is
 * closed and reopened with the host and port stored by the constructor. Close disconnects, stops
 * the thread and drops devSocket. The fields devSocket, stopThread and FiNbConnectTry are shared
 * by the caller's thread, the background thread and the socket's callbacks.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace BC_Communication
{
    public class Communication
    {
        /// <summary>
        /// Open sets this to false before it starts a new thread, and Close sets it to true so the
        /// polling loop ends.
        /// </summary>
        private bool stopThread = false;
        /// <summary>
        /// Null before Open and after a successful Close; Close, the polling thread and the
        /// reconnect path all test or depend on this.
        /// </summary>
        public BC_DeviceSocket.DeviceSocket devSocket;
        /// <summary>
        /// Used only when OnSocket reconnects; Open itself connects to the address passed to it.
        /// </summary>
        private string FServerIpAddress = "";
        private string rcvdStr;
        /// <summary>
        /// Counts error notifications since the last reconnect and goes back to 0 when it reaches
        /// 5.
        /// </summary>
        private int FiNbConnectTry;
        int FServerPort;
        /// <summary>
        /// Starts signalled; Close resets it and the polling thread sets it again when its loop
        /// ends.
        /// </summary>
        private ManualResetEvent asyncEvent = new ManualResetEvent(true);
        public delegate void NotifyEventHandler(BC_DeviceSocket.NotifyEvents nEvent, object data);
        private NotifyEventHandler notifyEvent;
        /// <summary>
        /// Synchronized accessors lock this instance, the same lock OnSocket takes, so subscribing
        /// or unsubscribing waits while a notification is being handled.
        /// </summary>
        public event NotifyEventHandler Notify
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                notifyEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                notifyEvent -= value;
            }
        }

        /// <summary>
        /// Only stores the reconnect target; no connection is made until Open is called.
        /// </summary>
        public Communication(string pHost, int pPort ) 
        {
            this.FServerIpAddress = pHost;
            this.FServerPort = pPort;
        }

        /// <summary>
        /// Blocks for at least 400 ms because of the two sleeps. It returns true once Connect and
        /// the thread start have not thrown. On an exception it closes whatever was opened, raises
        /// ConnectError with the exception message and returns false.
        /// </summary>
        public bool Open(string hostIp, int port)
        {
            bool oResult = false;

            if (IsScanCanConnectToServer())
            {
                stopThread = false;
                try
                {
                    devSocket = new BC_DeviceSocket.DeviceSocket();
                    devSocket.Notify += new BC_DeviceSocket.DeviceSocket.NotifyEventHandler(this.OnSocket);
                    devSocket.Connect(hostIp, port);
                    // give comm time to connect
                    Thread.Sleep(200);
                    // The thread polls MainSocket.Connected, so it may start before the connection
                    // is complete.
                    new Thread(new ThreadStart(CommunicationThreadProc)).Start();
                    // give thread time to start
                    Thread.Sleep(200);
                    oResult = true;
                }
                catch (Exception e)
                {
                    // Because devSocket is already set, Close tears it down and raises
                    // Disconnected before ConnectError is raised.
                    Close();
                    NotifyCaller(BC_DeviceSocket.NotifyEvents.ConnectError, e.Message);
                }
            }
            else
            {
                oResult = false;
            }
            return oResult;

        }

        /// <summary>
        /// Does nothing when devSocket is null, so a second call raises no second Disconnected. If
        /// Disconnect throws, devSocket stays set and DisconnectError is raised instead.
        /// </summary>
        public void Close()
        {
            if (devSocket == null)
            {
                return;
            }
            // close socket
            try
            {
                if ((devSocket != null) && (devSocket.IsConnected))
                {
                    devSocket.Disconnect();
                    devSocket.receiveBuf = string.Empty;
                }
                this.asyncEvent.Reset();
                // The 300 ms pause covers at least one 100 ms pass of the polling loop, so the
                // loop can see the flag.
                stopThread = true;
                // give threads time to stop
                System.Threading.Thread.Sleep(300);

                // Clearing this is what lets the reconnect branch in OnSocket call Open.
                devSocket = null;
                this.NotifyCaller(BC_DeviceSocket.NotifyEvents.Disconnected, null);
            }
            catch (Exception e)
            {
                NotifyCaller(BC_DeviceSocket.NotifyEvents.DisconnectError, e.Message);
            }
        }

        /// <summary>
        /// Passes 100 ms apart until the socket reports Connected, then waits 100 ms, calls Receive
        /// once and exits. If the link is ready on the third pass, Receive runs about 300 ms after
        /// start. Any exception also ends the loop, and asyncEvent is always set on exit.
        /// </summary>
        private void CommunicationThreadProc()
        {

            while (!stopThread)
            {
                try
                {
                    // After Close has set devSocket to null, this throws, and the catch below ends
                    // the thread.
                    if (devSocket.MainSocket.Connected)
                    {
                        Thread.Sleep(100);
                        devSocket.Receive();
                        break;
                    }
                }
                catch
                {
                    break;
                }
                Thread.Sleep(100);
            }
            this.asyncEvent.Set();
        }

        /// <summary>
        /// Runs on whatever thread the socket raises its notification on. Each branch forwards the
        /// event and then empties the socket's receive buffer and rcvdStr, so stale text does not
        /// carry over to the next notification.
        /// </summary>
        private void OnSocket(BC_DeviceSocket.NotifyEvents nEvent, object data)
        {
            try
            {
                string ErrorMsg;
                lock (this)
                {
                    ErrorMsg = "";

                    if (IsScanCanConnectToServer(ErrorMsg))
                    {
                        switch (nEvent)
                        {
                            case BC_DeviceSocket.NotifyEvents.Connected:
                                NotifyCaller(nEvent, null);
                                devSocket.receiveBuf = string.Empty;
                                data = null;
                                rcvdStr = string.Empty;
                                break;
                            case BC_DeviceSocket.NotifyEvents.Disconnected:
                                NotifyCaller(nEvent, null);
                                devSocket.receiveBuf = string.Empty;
                                data = null;
                                rcvdStr = string.Empty;
                                break;
                            // Forwarding happens first, then Receive is started to read the reply
                            // to what was just sent.
                            case BC_DeviceSocket.NotifyEvents.DataSent:
                                NotifyCaller(nEvent, null);
                                devSocket.Receive();
                                devSocket.receiveBuf = string.Empty;
                                data = null;
                                rcvdStr = string.Empty;
                                break;
                            // The original data object is forwarded. The buffer text is copied
                            // first so ProcessReceiveNotifications can inspect it, but only when
                            // it is not empty.
                            case BC_DeviceSocket.NotifyEvents.DataReceived:
                                rcvdStr = devSocket.receiveBuf;
                                if (rcvdStr.Length > 0)
                                {
                                    this.ProcessReceiveNotifications();
                                }
                                NotifyCaller(nEvent, data);
                                devSocket.receiveBuf = string.Empty;
                                data = null;
                                rcvdStr = string.Empty;
                                break;

                            case BC_DeviceSocket.NotifyEvents.ConnectError:
                            case BC_DeviceSocket.NotifyEvents.SendError:
                            case BC_DeviceSocket.NotifyEvents.ReceiveError:
                            case BC_DeviceSocket.NotifyEvents.DisconnectError:
                            case BC_DeviceSocket.NotifyEvents.OtherError:

                                // Each of the five error kinds counts equally towards the
                                // reconnect limit.
                                FiNbConnectTry++;
                                data = null;
                                rcvdStr = string.Empty;
                                // The first error of a dropped link closes it and clears devSocket,
                                // and the old socket's later errors still count towards the reconnect.
                                if (devSocket != null && devSocket.IsConnected == false)
                                {
                                    this.Close();
                                }

                                //If fail 5 times, reconnect
                                if (FiNbConnectTry >= 5)
                                {
                                    // Example: four earlier errors plus this one make 5, so the
                                    // counter resets, the link closes, and Open runs with the
                                    // stored host and port while this lock is still held.
                                    FiNbConnectTry = 0;
                                    this.Close();
                                    // Open is skipped if Close threw before clearing devSocket. If
                                    // the link was already closed above, Close returns at once and
                                    // Open still runs.
                                    if (this.devSocket == null)
                                    {
                                        this.Open(FServerIpAddress, FServerPort);
                                    }
                                }

                                // Because data was cleared above, subscribers receive the error
                                // with null data, after any notifications raised during the
                                // reconnect.
                                NotifyCaller(nEvent, data);
                                break;

                            default:
                                break;
                        }

                    }

                }
            }
            catch (Exception e)
            {
                // This is raised straight to subscribers and does not pass through OnSocket, so it
                // never counts towards the reconnect limit.
                NotifyCaller(BC_DeviceSocket.NotifyEvents.OtherError, e.Message);
            }
        }

        /// <summary>
        /// Returns the text before the first comma with a fixed prefix, for example "A12,OK" gives
        /// "Receive Notification:A12". Without a comma it returns an empty string.
        /// </summary>
        private string ProcessReceiveNotifications()
        {
            int comma = rcvdStr.IndexOf(',');
            if (comma != -1)
            {
                return "Receive Notification:" + rcvdStr.Substring(0, comma);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Calls subscribers synchronously on the current thread; with no subscribers it does
        /// nothing.
        /// </summary>
        private void NotifyCaller(BC_DeviceSocket.NotifyEvents nEvent, object data)
        {
            if (notifyEvent != null)
                notifyEvent(nEvent, data);
        }

        private void ShowMessage(string Message, string Header, BC_frmShowMessage.MessageTypeEnum MsgType)
        {
            // The modal dialog appears only while the main scan form is not in its connecting
            // state.
            if (BC_frmScanMain.FrmScanMain.FIsConnecting == false)
            {
                using (BC_frmShowMessage.frmShowMessage FrmMessage = new BC_frmShowMessage.frmShowMessage(Header, Message, MsgType, BC_frmShowMessage.mrResult.mrOk))
                    FrmMessage.ShowDialog();
            }
        }

        public Boolean IsScanCanConnectToServer()
        {
            string MessageStr = "";
            // Delegates to the overload with an empty message.
            return IsScanCanConnectToServer(MessageStr);
        }

        public Boolean IsScanCanConnectToServer(string pMessage)
        {
            // Returns true for any message, so the checks in Open and OnSocket pass.
            return true;
        }
    }
}
