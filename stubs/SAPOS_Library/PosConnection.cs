// Stand-in for the POS terminal library SAPOS_Library: a TCP socket or serial link to the card reader.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SAPOS_Library
{
    public class PosConnection
    {
        private TcpListener listener;
        private TcpClient client;
        private Stream serialIn, serialOut;
        private string pty;

        // A pty's reader stays blocked in ReadByte after its file is closed, so each pty has one
        // reader in the process, which hands each reply to the link that has it open now (or none).
        private static readonly Dictionary<string, PosConnection> ptyOwners = new Dictionary<string, PosConnection>();

        /// <summary>Why the last Open or Send failed.</summary>
        public string XmlError { get; private set; }

        /// <summary>Raised on a background thread with each reply, up to and including its closing '\r'.</summary>
        public event Action<string> DataReceived;

        /// <summary>
        /// Type 0 listens on 127.0.0.1:portNumber for the terminal to connect; any other type opens
        /// the serial port COM&lt;portNumber&gt;, or a file of that name in the program's folder (a
        /// socat pty) when there is one. A link that is already open is kept.
        /// </summary>
        public bool Open(byte connectionType, int portNumber)
        {
            try
            {
                if (connectionType == 0 && listener == null)
                {
                    listener = new TcpListener(IPAddress.Loopback, portNumber);
                    listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    listener.Start();
                    new Thread(Accept) { IsBackground = true }.Start(listener);
                }
                else if (connectionType != 0 && serialOut == null)
                {
                    string name = "COM" + portNumber;
                    string local = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
                    if (File.Exists(local))
                    {
                        // A socat pty linked beside the program. Mono's SerialPort cannot open a pty
                        // (it sets DTR), so it is read and written as a file.
                        lock (ptyOwners)
                        {
                            if (!ptyOwners.ContainsKey(local))
                            {
                                PosConnection reader = new PosConnection();
                                reader.DataReceived += reply =>
                                {
                                    PosConnection owner;
                                    lock (ptyOwners)
                                        ptyOwners.TryGetValue(local, out owner);
                                    if (owner != null && owner.DataReceived != null)
                                        owner.DataReceived(reply);
                                };
                                Stream input = new FileStream(local, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                                new Thread(() =>
                                {
                                    reader.Read(input);
                                    lock (ptyOwners)
                                        ptyOwners.Remove(local);
                                }) { IsBackground = true }.Start();
                            }
                            ptyOwners[local] = this;
                        }
                        pty = local;
                        serialOut = new FileStream(local, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
                    }
                    else
                    {
                        SerialPort sp = new SerialPort(name);
                        sp.Open();
                        serialIn = serialOut = sp.BaseStream;
                        new Thread(Read) { IsBackground = true }.Start(serialIn);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                listener = null;
                XmlError = ex.Message;
                return false;
            }
        }

        public bool Send(string xml, byte connectionType)
        {
            Stream stream = connectionType == 0 ? (client != null ? client.GetStream() : null) : serialOut;
            if (stream == null)
            {
                XmlError = "ارتباط با کارتخوان برقرار نیست";
                return false;
            }
            try
            {
                byte[] data = Encoding.UTF8.GetBytes(xml);
                stream.Write(data, 0, data.Length);
                stream.Flush();
                return true;
            }
            catch (Exception ex)
            {
                XmlError = "ارتباط با کارتخوان برقرار نیست: " + ex.Message;
                return false;
            }
        }

        public void CloseSocket()
        {
            if (listener != null)
                listener.Stop();
            if (client != null)
                client.Close();
            listener = null;
            client = null;
        }

        public void ClosePort()
        {
            if (serialOut != null)
                serialOut.Close();
            if (serialIn != null)
                serialIn.Close();
            lock (ptyOwners)
            {
                PosConnection owner;
                if (pty != null && ptyOwners.TryGetValue(pty, out owner) && owner == this)
                    ptyOwners[pty] = null;
            }
            serialIn = serialOut = null;
            pty = null;
        }

        private void Accept(object state)
        {
            TcpListener l = (TcpListener)state;
            try
            {
                while (true)
                {
                    TcpClient c = l.AcceptTcpClient();
                    if (client != null)
                        client.Close();
                    client = c;
                    new Thread(Read) { IsBackground = true }.Start(c.GetStream());
                }
            }
            catch { }
        }

        private void Read(object state)
        {
            Stream stream = (Stream)state;
            MemoryStream reply = new MemoryStream();
            try
            {
                int b;
                while ((b = stream.ReadByte()) >= 0)
                {
                    reply.WriteByte((byte)b);
                    if (b == '\r')
                    {
                        string text = Encoding.UTF8.GetString(reply.ToArray());
                        reply.SetLength(0);
                        if (DataReceived != null)
                            DataReceived(text);
                    }
                }
            }
            catch { }
        }
    }
}
