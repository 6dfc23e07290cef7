using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using UnityEngine;

using ProtoFiles;
using Welrovo.Util;

namespace Welrovo.Game
{
    /// <summary>
    /// The game server connection. Frames use the HawkProtocol layout: a 16-byte header of
    /// big-endian ints (message id, body length, reserve 0, crc) and a protobuf body. A background
    /// thread reads whole frames into a queue; Process, called from Driver's tick on the main
    /// thread, hands each one to Serialize.Decode. Sends are written at once on the calling thread.
    /// </summary>
    public class ServerProxy
    {
        private static ServerProxy _instance;

        public static ServerProxy Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new ServerProxy();
                return _instance;
            }
        }

        /// <summary>
        /// Same fixed value that Serialize.Encode writes into the crc field.
        /// </summary>
        private const int HEADER_CRC = 515;

        private TcpClient _client;
        private NetworkStream _stream;
        private volatile bool _connected = false;
        private Queue<RecvMsgData> _recvQueue = new Queue<RecvMsgData>();

        /// <summary>
        /// Frames that could not go out (no connection, or a reconnect waiting for its login
        /// reply); ReSendMsg sends them in order.
        /// </summary>
        private List<byte[]> _resendList = new List<byte[]>();

        private string _ip;
        private int _port;
        private string _user;
        private string _password;
        private string _platform;

        private ServerProxy()
        {
        }

        public bool Connected
        {
            get { return _connected; }
        }

        /// <summary>
        /// Opens a new connection, not a reconnect, and forgets frames left over from an earlier
        /// one. Returns false when the server cannot be reached.
        /// </summary>
        public bool Connect(string ip, int port)
        {
            _ip = ip;
            _port = port;
            _resendList.Clear();
            RemoteProxy.IsReconnect = false;
            return Open();
        }

        /// <summary>
        /// Sends HPLogin and remembers the account so Reconnect can log in again. The password
        /// goes in the Token field.
        /// </summary>
        public void Login(string user, string password, string platform)
        {
            _user = user;
            _password = password;
            _platform = platform;
            SendLogin();
        }

        /// <summary>
        /// needWait opens the waiting page until the reply waitCode arrives; a waitCode of 0 means
        /// the id after the request's id, the usual reply id.
        /// </summary>
        public void SendPakcet<T>(T msg, bool needWait = false, int waitCode = 0)
        {
            byte[] data = Serialize.Encode(msg);
            if (data == null)
            {
                return;
            }
            Send(Serialize.GetID(msg), data, needWait, waitCode);
        }

        /// <summary>
        /// Sends a frame with only a header: the id and a body length of 0.
        /// </summary>
        public void SendEmptyPakcet(code id, bool needWait = false, int waitCode = 0)
        {
            Send((int)id, BuildHeader((int)id, 0), needWait, waitCode);
        }

        /// <summary>
        /// Decodes every frame received since the last call, in arrival order.
        /// </summary>
        public void Process()
        {
            while (true)
            {
                RecvMsgData data;
                lock (_recvQueue)
                {
                    if (_recvQueue.Count == 0)
                    {
                        break;
                    }
                    data = _recvQueue.Dequeue();
                }
                Serialize.Decode(data);
            }
        }

        /// <summary>
        /// Closes the socket once the receive thread has found the connection gone. Reconnecting
        /// is left to the heartbeat in GamePrecedure.
        /// </summary>
        public void Update()
        {
            if (!_connected && _client != null)
            {
                LoggerHelper.Error("ServerProxy: connection to " + _ip + ":" + _port + " lost");
                Close();
            }
        }

        /// <summary>
        /// Opens the connection again and logs in with the last account. Until the login reply
        /// arrives RemoteProxy.IsReconnect stays true and new frames wait for ReSendMsg.
        /// </summary>
        public void Reconnect()
        {
            RemoteProxy.IsReconnect = true;
            RemoteProxy.IsReconnecting = true;
            Close();
            if (Open())
            {
                SendLogin();
            }
            RemoteProxy.IsReconnecting = false;
        }

        public void ReSendMsg()
        {
            List<byte[]> list = new List<byte[]>(_resendList);
            _resendList.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                Write(list[i]);
            }
        }

        /// <summary>
        /// Closes the connection and drops frames received but not yet processed.
        /// </summary>
        public void Disconnect()
        {
            Close();
            lock (_recvQueue)
            {
                _recvQueue.Clear();
            }
        }

        public void Release()
        {
            Disconnect();
            _resendList.Clear();
        }

        /// <summary>
        /// Called by WaittingManager when the reply opcode did not arrive before the waiting page
        /// timed out.
        /// </summary>
        public void onBoardcastReceiveTimeout(int opcode)
        {
            LoggerHelper.Error("ServerProxy: no reply " + opcode + " received in time");
        }

        private void SendLogin()
        {
            HPLogin login = new HPLogin();
            login.Puid = _user;
            login.DeviceId = SystemInfo.deviceUniqueIdentifier;
            login.Platform = _platform;
            login.Token = _password;
            byte[] data = Serialize.Encode(login);
            if (data != null)
            {
                Write(data);
            }
        }

        private void Send(int id, byte[] data, bool needWait, int waitCode)
        {
            if (needWait)
            {
                WaittingManager.instance.startWaitting(id, waitCode != 0 ? waitCode : id + 1);
            }
            if (!_connected || RemoteProxy.IsReconnect)
            {
                _resendList.Add(data);
                return;
            }
            if (!Write(data))
            {
                _resendList.Add(data);
            }
        }

        private bool Write(byte[] data)
        {
            if (!_connected)
            {
                return false;
            }
            try
            {
                _stream.Write(data, 0, data.Length);
                return true;
            }
            catch (Exception ex)
            {
                LoggerHelper.Error("ServerProxy: send failed: " + ex.Message);
                _connected = false;
                return false;
            }
        }

        private bool Open()
        {
            Close();
            try
            {
                TcpClient client = new TcpClient();
                client.NoDelay = true;
                client.Connect(_ip, _port);
                _client = client;
                _stream = client.GetStream();
                _connected = true;
                Thread thread = new Thread(ReceiveLoop);
                thread.IsBackground = true;
                thread.Start(_stream);
                return true;
            }
            catch (Exception ex)
            {
                LoggerHelper.Error("ServerProxy: cannot connect to " + _ip + ":" + _port + ": " + ex.Message);
                return false;
            }
        }

        private void Close()
        {
            _connected = false;
            if (_client != null)
            {
                _client.Close();
                _client = null;
                _stream = null;
            }
        }

        /// <summary>
        /// Runs on the receive thread until the stream ends or fails. A thread left over from an
        /// earlier connection only stops; it does not touch the state of the current one.
        /// </summary>
        private void ReceiveLoop(object state)
        {
            NetworkStream stream = (NetworkStream)state;
            byte[] header = new byte[HawkProtocol.HEADER_SIZE];
            try
            {
                while (ReadFully(stream, header, header.Length))
                {
                    int type = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(header, 0));
                    int size = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(header, 4));
                    byte[] body = new byte[size];
                    if (!ReadFully(stream, body, size))
                    {
                        break;
                    }
                    lock (_recvQueue)
                    {
                        _recvQueue.Enqueue(new RecvMsgData(type, size, body));
                    }
                }
            }
            catch (Exception ex)
            {
                if (stream == _stream)
                {
                    LoggerHelper.Error("ServerProxy: receive failed: " + ex.Message);
                }
            }
            if (stream == _stream)
            {
                _connected = false;
            }
        }

        private static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            int offset = 0;
            while (offset < count)
            {
                int read = stream.Read(buffer, offset, count - offset);
                if (read <= 0)
                {
                    return false;
                }
                offset += read;
            }
            return true;
        }

        private static byte[] BuildHeader(int id, int length)
        {
            byte[] data = new byte[HawkProtocol.HEADER_SIZE];
            Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(id)), 0, data, 0, 4);
            Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(length)), 0, data, 4, 4);
            Array.Copy(BitConverter.GetBytes(0), 0, data, 8, 4);
            Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(HEADER_CRC)), 0, data, 12, 4);
            return data;
        }
    }
}
