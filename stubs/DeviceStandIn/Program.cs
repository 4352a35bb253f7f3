// Stands in for the Astro RS485 and Astro Remote Controller devices: a Modbus slave with 65536 holding
// registers answering functions 3, 6, 16 and 17 over Modbus RTU (a serial line) and Modbus TCP (loopback).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace DeviceStandIn
{
    internal static class Program
    {
        private const string Usage = "usage: mono DeviceStandIn.exe [--tcp PORT] [--serial PATH] [--slave N] [--order 270705|270706|270707] [--registers FILE] [--refuse ADDRESS]  (--tcp and/or --serial)";

        private static readonly ushort[] Registers = new ushort[65536];
        private static readonly object RegisterLock = new object();
        private static byte _slaveId = 1;
        /// <summary>Reads that start at this address get exception 2 (illegal data address), as from a device without that block.</summary>
        private static int _refusedAddress = -1;

        /// <summary>
        /// The function 17 fields, 12 ASCII bytes each, in the order the RS485 window decodes them.
        /// </summary>
        private static readonly string[] Identity = { "270707", "250115000017", "105", "102", "15012025" };
        private static readonly string[] IdentityKeys = { "order", "serial", "firmware", "hardware", "date" };

        private static int Main(string[] args)
        {
            int tcpPort = 0;
            string serialPath = null;
            try
            {
                Dictionary<string, string> options = new Dictionary<string, string>();
                for (int i = 0; i < args.Length; i += 2)
                {
                    if (!args[i].StartsWith("--") || i + 1 >= args.Length)
                    {
                        throw new ArgumentException();
                    }
                    options[args[i].Substring(2)] = args[i + 1];
                }
                // The file is read first, so the command line wins over its slave and identity lines.
                string registerFile;
                if (options.TryGetValue("registers", out registerFile))
                {
                    LoadRegisters(registerFile);
                }
                foreach (KeyValuePair<string, string> option in options)
                {
                    switch (option.Key)
                    {
                        case "tcp": tcpPort = ushort.Parse(option.Value); break;
                        case "serial": serialPath = option.Value; break;
                        case "slave": _slaveId = byte.Parse(option.Value); break;
                        case "order": Identity[0] = option.Value; break;
                        case "refuse": _refusedAddress = int.Parse(option.Value); break;
                        case "registers": break;
                        default: throw new ArgumentException();
                    }
                }
                if (tcpPort == 0 && serialPath == null)
                {
                    throw new ArgumentException();
                }
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidDataException)
            {
                Console.Error.WriteLine(ex.Message);
                return 2;
            }
            catch (Exception)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }

            try
            {
                if (tcpPort != 0)
                {
                    TcpListener listener = new TcpListener(IPAddress.Loopback, tcpPort);
                    listener.Start();
                    Console.WriteLine("Modbus TCP on 127.0.0.1:{0}, slave {1}, order {2}", tcpPort, _slaveId, Identity[0]);
                    // With a serial line as well, the process ends when the line closes.
                    new Thread(() => AcceptTcpClients(listener)) { IsBackground = serialPath != null }.Start();
                }
                if (serialPath != null)
                {
                    ServeSerial(serialPath);
                    Console.WriteLine("Serial line closed");
                }
            }
            catch (Exception ex) when (ex is IOException || ex is SocketException || ex is UnauthorizedAccessException)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Reads lines "address: word word ..." (decimal, 0x hex, negative decimal, or "text" packed two
        /// characters a register, high byte first), "slave: N" and the identity keys; '#' starts a comment.
        /// </summary>
        private static void LoadRegisters(string path)
        {
            string[] lines = File.ReadAllLines(path);
            for (int n = 0; n < lines.Length; n++)
            {
                string line = lines[n];
                int comment = line.IndexOf('#');
                if (comment >= 0)
                {
                    line = line.Substring(0, comment);
                }
                if (line.Trim().Length == 0)
                {
                    continue;
                }
                try
                {
                    int colon = line.IndexOf(':');
                    string key = line.Substring(0, colon).Trim().ToLowerInvariant();
                    MatchCollection values = Regex.Matches(line.Substring(colon + 1), "\"[^\"]*\"|\\S+");
                    int identityIndex = Array.IndexOf(IdentityKeys, key);
                    if (identityIndex >= 0)
                    {
                        Identity[identityIndex] = values[0].Value.Trim('"');
                        continue;
                    }
                    if (key == "slave")
                    {
                        _slaveId = byte.Parse(values[0].Value);
                        continue;
                    }
                    int address = ushort.Parse(key);
                    foreach (Match value in values)
                    {
                        if (value.Value.StartsWith("\""))
                        {
                            string text = value.Value.Trim('"');
                            for (int i = 0; i < text.Length; i += 2)
                            {
                                Registers[address++ & 0xFFFF] = (ushort)((text[i] << 8) | (i + 1 < text.Length ? text[i + 1] : 0));
                            }
                        }
                        else
                        {
                            Registers[address++ & 0xFFFF] = ParseWord(value.Value);
                        }
                    }
                }
                catch (Exception)
                {
                    throw new InvalidDataException(string.Format("{0}:{1}: cannot read \"{2}\"", path, n + 1, lines[n].Trim()));
                }
            }
        }

        private static ushort ParseWord(string text)
        {
            int value = text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToInt32(text.Substring(2), 16) : int.Parse(text);
            if (value < short.MinValue || value > ushort.MaxValue)
            {
                throw new OverflowException();
            }
            return (ushort)value;
        }

        private static void AcceptTcpClients(TcpListener listener)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => ServeTcpClient(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Serves MBAP frames until the client closes. A request for another unit id gets no answer,
        /// as from a gateway whose serial device stays silent, so the caller's receive times out.
        /// </summary>
        private static void ServeTcpClient(TcpClient client)
        {
            Console.WriteLine("TCP client connected");
            try
            {
                using (client)
                {
                    client.NoDelay = true;
                    NetworkStream stream = client.GetStream();
                    byte[] header = new byte[7];
                    while (ReadExactly(stream, header))
                    {
                        int length = header[4] * 256 + header[5];
                        byte[] pdu = new byte[Math.Max(length - 1, 0)];
                        if (pdu.Length == 0 || !ReadExactly(stream, pdu))
                        {
                            break;
                        }
                        if (header[6] != _slaveId)
                        {
                            continue;
                        }
                        byte[] reply = Answer(pdu);
                        byte[] frame = new byte[7 + reply.Length];
                        // Transaction and protocol identifiers are echoed; the length counts unit id and PDU.
                        Array.Copy(header, frame, 4);
                        frame[4] = (byte)((reply.Length + 1) >> 8);
                        frame[5] = (byte)(reply.Length + 1);
                        frame[6] = header[6];
                        Array.Copy(reply, 0, frame, 7, reply.Length);
                        // One write, so the caller's single Receive gets the whole reply.
                        stream.Write(frame, 0, frame.Length);
                    }
                }
            }
            catch (IOException)
            {
            }
            Console.WriteLine("TCP client closed");
        }

        private static bool ReadExactly(Stream stream, byte[] buffer)
        {
            for (int done = 0, count; done < buffer.Length; done += count)
            {
                count = stream.Read(buffer, done, buffer.Length - done);
                if (count <= 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Serves RTU frames on a serial line (a pty path) until it closes. Frames with a bad CRC are
        /// skipped a byte at a time; frames for another slave id get no answer.
        /// </summary>
        private static void ServeSerial(string path)
        {
            using (FileStream line = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("Modbus RTU on {0}, slave {1}, order {2}", path, _slaveId, Identity[0]);
                List<byte> pending = new List<byte>();
                byte[] chunk = new byte[512];
                int count;
                // A line whose other side is gone reads as end of data or fails with an IOException.
                while ((count = ReadSerial(line, chunk)) > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        pending.Add(chunk[i]);
                    }
                    int frameLength;
                    while ((frameLength = RtuFrameLength(pending)) > 0 && frameLength <= pending.Count)
                    {
                        List<byte> frame = pending.GetRange(0, frameLength);
                        byte[] crc = Crc16(frame, frameLength - 2);
                        if (crc[0] != frame[frameLength - 2] || crc[1] != frame[frameLength - 1])
                        {
                            pending.RemoveAt(0);
                            continue;
                        }
                        pending.RemoveRange(0, frameLength);
                        if (frame[0] != _slaveId)
                        {
                            continue;
                        }
                        List<byte> reply = new List<byte> { frame[0] };
                        reply.AddRange(Answer(frame.GetRange(1, frameLength - 3).ToArray()));
                        reply.AddRange(Crc16(reply, reply.Count));
                        line.Write(reply.ToArray(), 0, reply.Count);
                        line.Flush();
                    }
                }
            }
        }

        private static int ReadSerial(FileStream line, byte[] chunk)
        {
            try
            {
                return line.Read(chunk, 0, chunk.Length);
            }
            catch (IOException)
            {
                return 0;
            }
        }

        /// <summary>
        /// The length of the RTU request at the head of pending by its function code, or 0 while more
        /// bytes are needed. Leading bytes that start no known request are dropped.
        /// </summary>
        private static int RtuFrameLength(List<byte> pending)
        {
            while (pending.Count >= 2)
            {
                switch (pending[1])
                {
                    case 3:
                    case 6:
                        return 8;
                    case 17:
                        return 4;
                    case 16:
                        return pending.Count >= 7 ? 9 + pending[6] : 0;
                }
                pending.RemoveAt(0);
            }
            return 0;
        }

        /// <summary>
        /// Modbus CRC-16 (reflected polynomial 0xA001, start 0xFFFF) of the first count bytes, low byte first.
        /// </summary>
        private static byte[] Crc16(IList<byte> data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return new[] { (byte)crc, (byte)(crc >> 8) };
        }

        /// <summary>
        /// Answers one request PDU (function code and data) with the reply PDU.
        /// </summary>
        private static byte[] Answer(byte[] pdu)
        {
            int address = pdu.Length >= 5 ? pdu[1] * 256 + pdu[2] : 0;
            int count = pdu.Length >= 5 ? pdu[3] * 256 + pdu[4] : 0;
            Console.WriteLine("function {0} address {1} count/value {2}", pdu[0], address, count);
            lock (RegisterLock)
            {
                switch (pdu[0])
                {
                    case 3:
                        if (pdu.Length < 5)
                        {
                            break;
                        }
                        if (address == _refusedAddress)
                        {
                            return new byte[] { 0x83, 2 };
                        }
                        byte[] read = new byte[2 + count * 2];
                        read[0] = 3;
                        read[1] = (byte)(count * 2);
                        for (int i = 0; i < count; i++)
                        {
                            ushort value = Registers[(address + i) & 0xFFFF];
                            read[2 + i * 2] = (byte)(value >> 8);
                            read[3 + i * 2] = (byte)value;
                        }
                        return read;
                    case 6:
                        if (pdu.Length < 5)
                        {
                            break;
                        }
                        Store(address, pdu, 3, 1);
                        return new[] { pdu[0], pdu[1], pdu[2], pdu[3], pdu[4] };
                    case 16:
                        if (pdu.Length < 6 + count * 2)
                        {
                            break;
                        }
                        Store(address, pdu, 6, count);
                        return new[] { pdu[0], pdu[1], pdu[2], pdu[3], pdu[4] };
                    case 17:
                        byte[] identity = new byte[63];
                        identity[0] = 17;
                        identity[1] = 61;
                        for (int field = 0; field < 5; field++)
                        {
                            for (int i = 0; i < 12 && i < Identity[field].Length; i++)
                            {
                                identity[2 + field * 12 + i] = (byte)Identity[field][i];
                            }
                        }
                        // Run indicator status: on.
                        identity[62] = 0xFF;
                        return identity;
                    default:
                        return new byte[] { (byte)(pdu[0] | 0x80), 1 };
                }
            }
            return new byte[] { (byte)(pdu[0] | 0x80), 3 };
        }

        /// <summary>
        /// Keeps written registers. The RS485 command registers 4000..4002 (0x3500 off, 0x3501 on) also
        /// set the operation mode (register 0) and the relay states (registers 8 and 9) they switch.
        /// </summary>
        private static void Store(int address, byte[] data, int offset, int count)
        {
            for (int i = 0; i < count; i++)
            {
                int register = (address + i) & 0xFFFF;
                ushort value = (ushort)(data[offset + i * 2] * 256 + data[offset + i * 2 + 1]);
                Registers[register] = value;
                if (register >= 4000 && register <= 4002 && (value >> 8) == 0x35)
                {
                    Registers[register == 4000 ? 0 : register - 4001 + 8] = (ushort)(value & 0xFF);
                }
            }
        }
    }
}
