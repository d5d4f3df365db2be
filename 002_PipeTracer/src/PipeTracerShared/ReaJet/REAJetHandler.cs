/*
 * Sends telegrams to the selected printer over TCP through one shared socket owned by a lazily
 * created singleton. Print first pushes the two logo telegrams until both have succeeded once,
 * then sends the current format's telegrams and reports the outcome to Firebase. Each exchange
 * resolves the host, connects to its first address and writes each telegram with a pause after it.
 * When there are several telegrams, each one must be acknowledged by a 9-byte reply. The socket is
 * disconnected, disposed and recreated after every exchange, and syncLock guards both singleton
 * creation and connect/disconnect.
 */
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace PipeTracerShared.ReaJet
{
    class REAJetHandler
    {
        private Socket _socket;
        private bool _symbolsSent;
        private readonly static object syncLock = new object();
        private static REAJetHandler _instance;
        public REAJetConnection CurrentConnection { get; set; }

        public static REAJetHandler Instance
        {
            get
            {
                lock (syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new REAJetHandler();
                    }
                    return _instance;
                }
            }
        }

        private int _sendTimeOutMiliseconds = 1000;
        private int _receiveTimeOutMiliseconds = 1000;

        private REAJetHandler()
        {
            // The selected connection is read once here; SetCurrentConnection has to be called
            // again to pick up a later selection.
            SetCurrentConnection();
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        }

        public void SetCurrentConnection()
        {
            CurrentConnection = DbAdapter.Instance.GetREAJetConnectionSelected();
        }

        internal async Task<bool> Print(List<Tube> tubes)
        {
            if (CurrentConnection == null)
                return false;

            // The &= still awaits the bar logo when the API logo failed. One failure leaves
            // _symbolsSent false, so both logos are sent again on the next Print.
            if (!_symbolsSent)
            {
                _symbolsSent = await SendApiLogo();
                _symbolsSent &= await SendBarLogo();
            }

            REAJetFormat format = REAJetFormats.Instance.Current;
            var messages = format.GetFormattedMessage(tubes, string.Empty, true);
            bool result = await SendAndReceiveMessages(CurrentConnection.Address, CurrentConnection.Port, messages);

            if (result)
            {
                FirebaseLogger.SendWriteSuccessEvent(string.Join(' ', messages), "REA");
            }
            else
            {
                FirebaseLogger.SendWriteErrorEvent(string.Join(' ', messages), "REA");
            }

            return result;
        }

        internal async Task<bool> SendApiLogo()
        {
            if (CurrentConnection == null)
                return false;

            bool result = await SendAndReceiveMessages(CurrentConnection.Address, CurrentConnection.Port, REAJetFormats.Instance.ApiLogo.GetFormattedMessage());

            return result;
        }

        internal async Task<bool> SendBarLogo()
        {
            if (CurrentConnection == null)
                return false;

            bool result = await SendAndReceiveMessages(CurrentConnection.Address, CurrentConnection.Port, REAJetFormats.Instance.BarLogo.GetFormattedMessage());

            return result;
        }

        /// <summary>
        /// Only checks that the host resolves and accepts a TCP connect on its first address; no
        /// telegram is sent. Any failure is logged and gives false.
        /// </summary>
        internal async Task<bool> CheckConnection(string host, int port)
        {
            IPAddress[] IPs;

            try
            {
                IPs = Dns.GetHostAddresses(host);
                await ConnectToHost(host, port, IPs, _socket);
                return true;
            }
            catch (Exception exception)
            {
                Logger.Error("Error configuring socket", exception.Message);
                return false;
            }
            finally
            {
                if (_socket != null)
                {
                    await DisconnectToHost(_socket);
                    // .NET connects a disconnected socket no more (Mono reopened it): the next call gets a fresh one.
                    _socket.Dispose();
                    _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                }
            }
        }

        /// <summary>
        /// Every exception becomes false, so callers get no detail beyond the logs; the finally
        /// cleanup runs either way.
        /// </summary>
        private async Task<bool> SendAndReceiveMessages(string host, int port, List<byte[]> messages, bool wait = false)
        {
            IPAddress[] IPs;

            try
            {
                try
                {
                    IPs = Dns.GetHostAddresses(host);
                    // Only the send timeout is set here; the 1000 ms receive timeout is applied
                    // before each read.
                    _socket.SendTimeout = _sendTimeOutMiliseconds;
                }
                catch (Exception exception)
                {
                    Logger.Error("Error configuring socket", exception.Message);
                    throw;
                }

                await ConnectToHost(host, port, IPs, _socket);

                foreach (var item in messages)
                {
                    await SendMessage(_socket, item);

                    // A lone telegram is sent without reading an answer. With two or three
                    // telegrams, each must be acknowledged before the next goes out, and a bad
                    // reply stops the sequence with false.
                    if (messages.Count > 1)
                    {
                        _socket.ReceiveTimeout = _receiveTimeOutMiliseconds;
                        byte[] received = await ReceiveMessage(_socket);

                        if (!WasMessageReceivedOk(received))
                            return false;
                    }
                }

                return true;
            }
            catch (Exception )
            {
                return false;
            }
            finally
            {
                if (_socket != null)
                {
                    await DisconnectToHost(_socket);
                    // .NET connects a disconnected socket no more (Mono reopened it): the next call gets a fresh one.
                    _socket.Dispose();
                    _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                }

                if (wait)
                {
                    // This blocks the current thread for a further second after cleanup.
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// A reply counts as accepted when it is 9 bytes long and byte 7, read as a character,
        /// equals TelegramResponses.OK.
        /// </summary>
        private bool WasMessageReceivedOk(byte[] response)
        {
            if (response.Length != 9)
            {
                return false;
            }

            return Convert.ToChar(response[7]) == TelegramResponses.OK;
        }

        /// <summary>
        /// Runs on the thread pool; disconnect errors are only logged, so cleanup never fails the
        /// caller.
        /// </summary>
        static Task DisconnectToHost(Socket socket)
        {
            return Task.Run(() =>
            {
                try
                {
                    lock (syncLock)
                    {
                        if (socket.Connected)
                            socket.Disconnect(false);
                    }
                }
                catch (Exception exception)
                {
                    Logger.Error("Error disconnecting", exception.Message);
                }
            });
        }

        /// <summary>
        /// Reads into a fixed 9-byte buffer with a single Receive. Errors are logged and rethrown,
        /// so the caller returns false.
        /// </summary>
        static Task<byte[]> ReceiveMessage(Socket socket)
        {
            return Task.Run(() =>
            {
                try
                {
                    byte[] response = new byte[9];

                    socket.Receive(response);
                    Logger.Debug("ReceiveMessage", "Received: " + Encoding.UTF8.GetString(response));
                    return response;
                }
                catch (Exception exception)
                {
                    Logger.Error("Error receiving message", exception.Message);
                    throw;
                }
            });
        }

        Task SendMessage(Socket socket, byte[] messageBytes)
        {
            return Task.Run(() =>
            {
                try
                {
                    Logger.Debug("SendMessage", "Sent: " + Encoding.UTF8.GetString(messageBytes));
                    socket.Send(messageBytes);

                   // Each send holds its pool thread for two seconds before the next telegram or
                   // the reply read.
                   Thread.Sleep(2000);
                }
                catch (Exception exception)
                {
                    Logger.Error("Error sending message", exception.Message);
                    throw;
                }
            });
        }

        /// <summary>
        /// Connects only when not already connected, and only to the first resolved address; an
        /// empty list throws, which is logged and rethrown. Holding syncLock keeps a connect from
        /// overlapping a disconnect.
        /// </summary>
        static Task ConnectToHost(string host, int port, IPAddress[] IPs, Socket socket)
        {
            return Task.Run(() =>
            {
                try
                {
                    lock (syncLock)
                    {
                        Logger.Debug("ConnectToHost", "Establishing Connection to: " + host);
                        if (!socket.Connected) { socket.Connect(IPs[0], port); }
                    }
                }
                catch (Exception exception)
                {
                    Logger.Error("Error connecting to host", exception.Message);
                    throw;
                }
            });
        }
    }
}
