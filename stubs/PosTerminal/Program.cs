// Stand-in for the POS card terminal: connects to the program's port (or opens a serial device) and answers each payment request.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PosTerminal
{
    public static class Program
    {
        /// <summary>
        /// Usage: PosTerminal.exe &lt;port&gt; | --serial &lt;device&gt;  [--decline | --silent]
        /// </summary>
        public static void Main(string[] args)
        {
            bool decline = args.Contains("--decline"), silent = args.Contains("--silent");
            int s = Array.IndexOf(args, "--serial");
            int serial = 0;
            while (true)
            {
                // A serial device here is one end of a socat pty pair: Mono's SerialPort cannot open
                // a pty, so it is read and written as a file.
                Stream input = s >= 0 ? new FileStream(args[s + 1], FileMode.Open, FileAccess.Read, FileShare.ReadWrite) : Connect(int.Parse(args.First(a => !a.StartsWith("--"))));
                Stream output = s >= 0 ? new FileStream(args[s + 1], FileMode.Open, FileAccess.Write, FileShare.ReadWrite) : input;
                Console.WriteLine("Terminal connected");
                Decoder decoder = Encoding.UTF8.GetDecoder();
                StringBuilder text = new StringBuilder();
                byte[] buffer = new byte[4096];
                char[] chars = new char[4096];
                int n, end;
                while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    text.Append(chars, 0, decoder.GetChars(buffer, 0, n, chars, 0));
                    while ((end = text.ToString().IndexOf("</PrgVer>")) >= 0)
                    {
                        string request = text.ToString(0, end + 9);
                        text.Remove(0, end + 9);
                        Console.WriteLine("Request for TotalFee " + Tag(request, "TotalFee") + (decline ? ": declined" : silent ? ": no answer" : ": approved"));
                        if (silent)
                            continue;
                        byte[] reply = Encoding.UTF8.GetBytes(Reply(request, ++serial, decline));
                        output.Write(reply, 0, reply.Length);
                        output.Flush();
                    }
                }
                Console.WriteLine("Terminal disconnected");
                if (s >= 0)
                    return;
            }
        }

        /// <summary>The terminal's answer to one request, ending with '\r'.</summary>
        public static string Reply(string request, int serial, bool decline)
        {
            if (decline)
                return "<ConfirmTransaction>NO</ConfirmTransaction>\r";
            string digits = new string(Tag(request, "ReferenceNumber").Where(char.IsDigit).ToArray()) + serial.ToString("D6");
            digits = digits.PadLeft(12, '0');
            return "<TerminalId>012345678</TerminalId><SerialNumber>" + serial + "</SerialNumber><BatchNumber>1</BatchNumber>" +
                "<CustomerPan>603799******1234</CustomerPan><DateTime>" + DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) + "</DateTime>" +
                "<ResponseCode>0</ResponseCode><ReferenceNumber>" + digits.Substring(digits.Length - 12) + "</ReferenceNumber>" +
                "<ConfirmTransaction>Yes</ConfirmTransaction>\r";
        }

        private static string Tag(string xml, string name)
        {
            int start = xml.IndexOf("<" + name + ">"), end = xml.IndexOf("</" + name + ">");
            return start < 0 || end < 0 ? "" : xml.Substring(start + name.Length + 2, end - start - name.Length - 2);
        }

        private static Stream Connect(int port)
        {
            while (true)
            {
                try
                {
                    return new TcpClient("127.0.0.1", port).GetStream();
                }
                catch (SocketException)
                {
                    Thread.Sleep(500);
                }
            }
        }
    }
}
