/*
 * Opens a serial port or a TCP socket to a device and exchanges Modbus frames with it: register
 * reads (function 3), the report-slave-id request (function 17), multi-register writes (function
 * 16) and single-register writes (function 6). The caller picks the transport with AccessLayer and
 * the frame format with Protocol, can adjust settings, and must call Connect before any request,
 * or the send methods throw. Each request method builds either an RTU frame (slave id, function,
 * fields, CRC) or a TCP frame (seven-byte header with a rising transaction id). It sends the frame
 * through SendRequestModBusRTU or SendRequestoverTCPIP, checks the reply and returns the payload.
 * The open port or socket, the transaction counter and _modBusTCPResponseByteCount are shared by
 * all calls on one instance.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Peltevel.Communication
{
    public class PeltevelAccessLayer
    {
        /// <summary>
        /// Serial Port
        /// </summary>
        private SerialPort _serialPort = null;
        /// <summary>
        /// Set by the constructor, for this instance alone.
        /// </summary>
        private int QUERY_RETRY_COUNT = 5;
        /// <summary>
        /// Serial settings passed to the SerialPort constructor in ConnectSerial; changes take
        /// effect only when a new port is created.
        /// </summary>
        private string _comPort = "";
        private int _baudRate = 115200;
        private Parity _parity = Parity.None;
        private int _dataBit = 8;
        private StopBits _stopBit = StopBits.One;
        private int _readTimeout = 50;

        /// <summary>
        /// TCP/ IP
        /// </summary>
        private Socket _tcpSocket = null;
        private IPAddress _remoteIPAddress = null;
        private int _remotePort = 0;

        /// <summary>
        /// Fixed pause, in milliseconds, between writing a serial request and reading its reply.
        /// </summary>
        private int _readAfterWriteTimeout = 50;
        /// <summary>
        /// Receive timeout in milliseconds, copied to the socket only when ConnectTCP creates it.
        /// </summary>
        private int _socketSendReceiveTimeout = 1000;

        /*1 = serial port, otherwise TCP/ IP*/
        public int AccessLayer = 1;
        /*1 = ModBus RTU, otherwise ModBus TCP*/
        public int Protocol = 1;

        /// <summary>
        /// Modbus TCP header fields: the protocol id stays 0, and the transaction id starts at
        /// 10000 and rises by one with each TCP frame built.
        /// </summary>
        private static int _protocolIdentifier = 0;
        private int _transactionIdentifier = 10000;
        /// <summary>
        /// Length field for report-slave-id over TCP: unit id plus function code, two bytes.
        /// </summary>
        private static int _modBusTCPReportSlaveIdLength = 2;
        /// <summary>
        /// Byte count from the last single Receive call, reset to 0 before each TCP send; the
        /// request methods compare it with the expected frame length.
        /// </summary>
        public int _modBusTCPResponseByteCount = 0;

        /// <summary>
        /// Method to initalize access for serial port.
        /// </summary>
        public PeltevelAccessLayer(string comPort, int QueryRetryCount)
        {
            this._comPort = comPort;
            QUERY_RETRY_COUNT = QueryRetryCount;

        }

        /// <summary>
        /// Method to initalize access for TCP/ IP port.
        /// </summary>
        public PeltevelAccessLayer(IPAddress remoteAddress, int remotePort, int QueryRetryCount)
        {
            this._remoteIPAddress = remoteAddress;
            this._remotePort = remotePort;
            QUERY_RETRY_COUNT = QueryRetryCount;
        }

        /// <summary>
        /// Writes to the serial or the socket timeout depending on AccessLayer at call time; the
        /// socket value only reaches a socket created afterwards, so set it before Connect.
        /// </summary>
        public void SetReadTimeout(int newReadTimeout)
        {
            if (AccessLayer == (int)EnumAccessLayer.Serial)
            {
                this._readTimeout = newReadTimeout;
            }
            else
            {
                this._socketSendReceiveTimeout = newReadTimeout;
            }
        }

        public void SetSerialPortConfiguration(int baudRate, Parity parity, int dataBit, StopBits stopBit)
        {
            this._baudRate = baudRate;
            this._parity = parity;
            this._dataBit = dataBit;
            this._stopBit = stopBit;

        }
        /// <summary>
        /// Method to Connect with Serial port.
        /// </summary>
        private bool ConnectSerial(int timeOut = 5000)
        {
            try
            {
                if (_serialPort == null || !_serialPort.IsOpen)
                {
                    // A port that is missing or closed is replaced by a new one with the current
                    // settings; an open port is reused unchanged.
                    _serialPort = new SerialPort(_comPort, _baudRate, _parity, _dataBit, _stopBit);
                    _serialPort.ReadTimeout = timeOut;
                    _serialPort.WriteTimeout = timeOut;
                    _serialPort.ReadBufferSize = 512;
                    _serialPort.WriteBufferSize = 512;
                    _serialPort.Open();

                }
                return _serialPort.IsOpen;
            }
            catch (Exception)
            {
                // Any failure while creating or opening the port reaches the caller as one generic
                // exception with this message key.
                throw new Exception("MSG_ERR_SerialPortException");
            }
        }
        /// <summary>
        /// Method to Disconnect with Serial port.
        /// </summary>
        private bool DisconnectSerial()
        {
            try
            {
                if (_serialPort != null && _serialPort.IsOpen)
                {
                    _serialPort.Close();
                }
            }
            catch (Exception)
            { }
            // The reference is dropped even if Close failed, and the method reports true in every
            // case.
            _serialPort = null;
            return true;
        }

        /// <summary>
        /// Method to Connect with TCP/ IP port.
        /// </summary>
        private bool ConnectTCP()
        {
            try
            {
                // An existing connected socket is reused, so repeated Connect calls do not open a
                // second connection.
                if (_tcpSocket == null || !_tcpSocket.Connected)
                {
                    // A socket left over from a dropped or failed connection is released first.
                    if (_tcpSocket != null)
                        _tcpSocket.Close();
                    _tcpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    _tcpSocket.ReceiveBufferSize = 512;
                    _tcpSocket.SendBufferSize = 512;
                    _tcpSocket.ReceiveTimeout = _socketSendReceiveTimeout;
                    _tcpSocket.Connect(_remoteIPAddress, _remotePort);
                }
                return _tcpSocket.Connected;
            }
            catch (Exception)
            {

                // Connection failures are reported under one message key and the original
                // exception is discarded.
                throw new Exception("MSG_ERR_SocketException");
            }
        }
        /// <summary>
        /// Method to Disconnect with TCP/ IP port.
        /// </summary>
        private bool DisconnectTCP()
        {
            try
            {
                if (_tcpSocket != null && _tcpSocket.Connected)
                {
                    // Both directions are shut down before the socket is closed.
                    _tcpSocket.Shutdown(SocketShutdown.Both);
                    _tcpSocket.Close();
                }
            }
            catch (Exception)
            {
                // A failed Shutdown, e.g. after a peer reset, still releases the socket.
                _tcpSocket.Close();
            }
            // True when no socket exists or it is no longer connected.
            return _tcpSocket == null || !_tcpSocket.Connected;
        }
        /// <summary>
        /// Method to Connect with communication port.
        /// </summary>
        public bool Connect()
        {
            // Dispatches on AccessLayer; values other than the serial one select TCP.
            if (AccessLayer == (int)EnumAccessLayer.Serial)
                return ConnectSerial();
            else
                return ConnectTCP();
        }
        /// <summary>
        /// Method to Disconnect with communication port.
        /// </summary>
        public bool Disconnect()
        {
            if (AccessLayer == (int)EnumAccessLayer.Serial)
                return DisconnectSerial();
            else
                return DisconnectTCP();
        }

        /// <summary>
        /// Method to issue blocking read write request to serial port.
        /// </summary>
        public byte[] SendRequestSerial(byte[] requestPackage, int numberOfRegisters)
        {
            try
            {
                if (IsConnected())
                {
                    // Clears bytes left from earlier late or partial replies so they are not read
                    // as the start of this reply.
                    _serialPort.DiscardInBuffer();
                    _serialPort.DiscardOutBuffer();
                    _serialPort.Write(requestPackage, 0, requestPackage.Length);
                    Thread.Sleep(_readAfterWriteTimeout);
                    if (IsConnected())
                    {
                        byte[] Response;

                        // The reply length is fixed in advance: -1 means an 8-byte write echo, -2
                        // means a 66-byte report-slave-id reply, and n registers mean n*2+5 bytes,
                        // e.g. 4 registers give 13.
                        if (numberOfRegisters == -1)
                        {
                            Response = new byte[8];
                        }

                        else if (numberOfRegisters == -2)
                        {
                            Response = new byte[66];
                        }
                        else
                        {
                            /*1 adress plus 1 byte funcation plus 1 byte number set plus n byte set of data plus 2 byte crc.*/

                            Response = new byte[numberOfRegisters * 2 + 5];
                        }
                        // Each ReadByte blocks up to the port's ReadTimeout (5000 ms by default
                        // from ConnectSerial); a device that sends fewer bytes than expected
                        // causes a timeout here.
                        for (int ctrByte = 0; ctrByte < Response.Length; ctrByte++)
                        {
                            Response[ctrByte] = (byte)_serialPort.ReadByte();
                        }

                        return Response;
                    }
                    throw new OperationCanceledException("MSG_ERR_ConnectionLost");
                }
                throw new OperationCanceledException("MSG_ERR_ConnectionLost");
            }
            catch (Exception)
            {
                // Every failure, including the connection-lost cases above, reaches the caller as
                // a plain Exception with this key.
                throw new Exception("MSG_ERR_SerialPortException");
            }
        }
        /// <summary>
        /// Method to issue blocking read write request to TCP/ IP port.
        /// </summary>
        public byte[] SendRequestoverTCPIP(byte[] requestPackage)
        {
            try
            {
                // Short fixed pause before every TCP request.
                Thread.Sleep(25);
                _modBusTCPResponseByteCount = 0;
                if (IsConnected())
                {
                    _tcpSocket.Send(requestPackage, 0, requestPackage.Length, SocketFlags.None);
                    if (IsConnected())
                    {
                        byte[] Response = new byte[512];
                        // One Receive returns whatever has arrived so far, up to 512 bytes; the
                        // rest of the array stays zero, so only the first
                        // _modBusTCPResponseByteCount bytes are meaningful.
                        _modBusTCPResponseByteCount = _tcpSocket.Receive(Response);
                        return Response;
                    }
                    throw new OperationCanceledException("MSG_ERR_ConnectionLost");
                }
                throw new OperationCanceledException("MSG_ERR_ConnectionLost");
            }
            catch (Exception) { throw new Exception("MSG_ERR_SocketException"); };
        }
        /// <summary>
        /// Method to issue blocking read write request to communication port.
        /// </summary>
        public byte[] SendRequestModBusRTU(byte[] requestPackage, int numberOfRegisters)
        {
            // With the TCP transport, numberOfRegisters is ignored and the raw 512-byte buffer
            // comes back.
            if (AccessLayer == (int)EnumAccessLayer.Serial)
                return SendRequestSerial(requestPackage, numberOfRegisters);
            else
                return SendRequestoverTCPIP(requestPackage);
        }
        /// <summary>
        /// Send ModBus read request.
        /// </summary>
        public byte[] SendModbusReadRequest(int startAddress, int numberOfRegisters, byte ModBusSlaveId = 1)
        {

            // Repeats the request until a reply passes its checks or requestRetry reaches
            // QUERY_RETRY_COUNT (with 5, at most five attempts); exceptions from sending are not
            // caught, so they end the loop at once.
            for (int requestRetry = 1; ; requestRetry++)
            {

                List<byte> requestData = new List<byte>();
                if (Protocol == (int)EnumProtocol.Peltevel1)
                {
                    /*By defaults slave id 1 of peltevel*/
                    requestData.AddRange(new[] { ModBusSlaveId, (byte)3 });
                    // Address and count are sent high byte first; the byte casts keep only the low
                    // eight bits of each part.
                    requestData.AddRange(new[] { (byte)(startAddress / 256), (byte)(startAddress % 256) });
                    requestData.AddRange(new[] { (byte)(numberOfRegisters / 256), (byte)(numberOfRegisters % 256) });

                    /*To get the CRC16 in right format i.e CRC LOW BYTE then CRC HIGH BYTE*/
                    requestData.AddRange(Crc16.ComputeChecksumBytes(requestData));

                    /* Entier Response from Peltevel*/
                    byte[] responseData = SendRequestModBusRTU(requestData.ToArray(), numberOfRegisters);
                    /*Check slave id and CRC of peltevel response; the length is that of the registers to be read*/
                    byte[] crc = Crc16.ComputeChecksumBytes(new List<byte>(responseData).GetRange(0, responseData.Length - 2));
                    // A reply is accepted only if it starts with the requested slave id and its
                    // last two bytes equal the CRC computed over all earlier bytes.
                    if (responseData[0] == ModBusSlaveId && crc[0] == responseData[responseData.Length - 2] && crc[1] == responseData[responseData.Length - 1])
                    {
                        /*Return the modbus read data*/
                        List<byte> actualData = new List<byte>();
                        // Skips slave id, function and byte count and stops before the CRC; for 4
                        // registers, bytes 3 to 10 give 8 data bytes.
                        for (int byteIndex = 3; byteIndex < responseData.Length - 2; byteIndex++)
                        {
                            actualData.Add(responseData[byteIndex]);
                        }
                        return actualData.ToArray();
                    }

                }
                else
                {

                    // For transaction id 10000 the header starts with 39 and 16 (39*256+16); the
                    // cast keeps the low eight bits of each quotient.
                    requestData.AddRange(new[] { (byte)(_transactionIdentifier / 256), (byte)(_transactionIdentifier % 256) });
                    _transactionIdentifier = _transactionIdentifier + 1;

                    requestData.AddRange(new[] { (byte)(_protocolIdentifier / 256), (byte)(_protocolIdentifier % 256) });

                    // Length field 6 counts unit id, function, address (2) and quantity (2).
                    requestData.AddRange(new Byte[] { 0x00, 0x06 });
                    requestData.AddRange(new[] { ModBusSlaveId, (byte)3 });

                    requestData.AddRange(new[] { (byte)(startAddress / 256), (byte)(startAddress % 256) });
                    requestData.AddRange(new[] { (byte)(numberOfRegisters / 256), (byte)(numberOfRegisters % 256) });

                    byte[] responseData = SendRequestoverTCPIP(requestData.ToArray());
                    // Expected size is 7 header bytes plus function and byte count plus data: for
                    // 4 registers, 17 bytes, of which bytes 9 to 16 are returned.
                    if (_modBusTCPResponseByteCount == (numberOfRegisters * 2 + 9))
                    {
                        List<byte> actualData = new List<byte>();
                        for (int byteIndex = 9; byteIndex < _modBusTCPResponseByteCount; byteIndex++)
                        {
                            actualData.Add(responseData[byteIndex]);
                        }
                        return actualData.ToArray();
                    }
                }
                if (requestRetry == QUERY_RETRY_COUNT)
                {
                    throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                }
            }
        }
        /// <summary>
        /// Send Default ModBus read request.
        /// </summary>
        public byte[] SendModbusDefaultReadRequest(byte ModBusSlaveId = 1)
        {

            // Sent once with no retry loop; a wrong reply length throws straight away.
            List<byte> requestData = new List<byte>();
            if (Protocol == (int)EnumProtocol.Peltevel1)
            {
                /*By defaults slave id 1 of peltevel*/
                requestData.AddRange(new[] { ModBusSlaveId, (byte)17 });

                /*To get the CRC16 in right format i.e CRC LOW BYTE then CRC HIGH BYTE*/
                requestData.AddRange(Crc16.ComputeChecksumBytes(requestData));

                /* Entier Response from Peltevel*/
                byte[] responseData = SendRequestModBusRTU(requestData.ToArray(), -2);
                /*Check length of peltevel response against the register to be read*/
                if (responseData.Length == 66)
                {
                    /*Return the modbus read data*/
                    List<byte> actualData = new List<byte>();
                    for (int byteIndex = 3; byteIndex < responseData.Length - 2; byteIndex++)
                    {
                        actualData.Add(responseData[byteIndex]);
                    }
                    return actualData.ToArray();
                }
                else
                {
                    throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                }

            }
            else
            {

                requestData.AddRange(new[] { (byte)(_transactionIdentifier / 256), (byte)(_transactionIdentifier % 256) });
                _transactionIdentifier = _transactionIdentifier + 1;

                requestData.AddRange(new[] { (byte)(_protocolIdentifier / 256), (byte)(_protocolIdentifier % 256) });

                requestData.AddRange(new[] { (byte)(_modBusTCPReportSlaveIdLength / 256), (byte)(_modBusTCPReportSlaveIdLength % 256) });

                requestData.AddRange(new[] { ModBusSlaveId, (byte)17 });

                byte[] responseData = SendRequestoverTCPIP(requestData.ToArray());
                // 70 bytes are the 7-byte header, function, byte count and the same 61 payload
                // bytes returned by the serial branch.
                if (_modBusTCPResponseByteCount == 70)
                {
                    List<byte> actualData = new List<byte>();
                    for (int byteIndex = 9; byteIndex < _modBusTCPResponseByteCount; byteIndex++)
                    {
                        actualData.Add(responseData[byteIndex]);
                    }
                    return actualData.ToArray();
                }
                else
                {
                    throw new Exception("MSG_ERR_ReadRequestResponseDataException");
                }
            }

        }

        /// <summary>
        /// Send ModBus write request.
        /// </summary>
        public byte[] SendModbusWriteRequest(int startAddress, byte[] writeBytes, byte ModBusSlaveId = 1)
        {
            byte[] responseData;
            // writeBytes is expected to hold whole registers, two bytes each, high byte first;
            // e.g. 6 bytes give 3 registers.
            int numberOfRegisters = writeBytes.Length / 2;
            List<byte> requestData = new List<byte>();
            for (int requestRetry = 1; ; requestRetry++)
            {
                // The list is reused across attempts, so it is emptied before each new frame.
                requestData.Clear();
                if (Protocol == (int)EnumProtocol.Peltevel1)
                {
                    /*By defaults slave id 1 of peltevel*/
                    requestData.AddRange(new[] { ModBusSlaveId, (byte)16 });
                    requestData.AddRange(new[] { (byte)(startAddress / 256), (byte)(startAddress % 256) });
                    requestData.AddRange(new[] { (byte)(numberOfRegisters / 256), (byte)(numberOfRegisters % 256) });
                    // The byte-count field is a single byte, so the cast keeps only the low eight
                    // bits of the length.
                    requestData.AddRange(new[] { (byte)writeBytes.Length });
                    requestData.AddRange(writeBytes);

                    /*To get the CRC16 in right format i.e CRC LOW BYTE then CRC HIGH BYTE*/
                    requestData.AddRange(Crc16.ComputeChecksumBytes(requestData));

                    /* Entier Response from Peltevel*/
                    responseData = SendRequestModBusRTU(requestData.ToArray(), -1);
                    // An 8-byte echo holds slave id, function, address (2), quantity (2) and CRC;
                    // index 5 is the low byte of the quantity, e.g. 3 for 3 registers.
                    if (responseData[5] == (writeBytes.Length / 2))
                    {
                        return responseData;
                    }

                }
                else
                {

                    requestData.AddRange(new[] { (byte)(_transactionIdentifier / 256), (byte)(_transactionIdentifier % 256) });
                    _transactionIdentifier = _transactionIdentifier + 1;

                    requestData.AddRange(new[] { (byte)(_protocolIdentifier / 256), (byte)(_protocolIdentifier % 256) });

                    // Length field counts unit id, function, address (2), quantity (2), byte count
                    // (1) and the data: 4 data bytes give 11.
                    requestData.AddRange(new[] { (byte)((writeBytes.Length + 7) / 256), (byte)((writeBytes.Length + 7) % 256) });



                    requestData.AddRange(new[] { ModBusSlaveId, (byte)16 });
                    requestData.AddRange(new[] { (byte)(startAddress / 256), (byte)(startAddress % 256) });
                    requestData.AddRange(new[] { (byte)(numberOfRegisters / 256), (byte)(numberOfRegisters % 256) });
                    requestData.AddRange(new[] { (byte)writeBytes.Length });
                    requestData.AddRange(writeBytes);

                    responseData = SendRequestoverTCPIP(requestData.ToArray());
                    // In the TCP echo, 7 header bytes and the function code come before the
                    // address and quantity, so index 11 is the quantity's low byte.
                    if (responseData[11] == (writeBytes.Length / 2))
                    {
                        return responseData;
                    }
                }


                // Only a reply that fails its check reaches this test; after the last allowed
                // attempt the write is reported as failed.
                if (requestRetry == QUERY_RETRY_COUNT)
                {
                    throw new Exception("MSG_ERR_WriteRequestResponseDataException");
                }
            }
        }

        /// <summary>
        /// Send ModBus write request for 16 bit register.
        /// </summary>
        public byte[] SendModbusWriteRequestSingleRegister(int startAddress, byte[] writeBytes, byte ModBusSlaveId = 1)
        {
            byte[] responseData;
            List<byte> requestData = new List<byte>();
            for (int requestRetry = 1; ; requestRetry++)
            {
                requestData.Clear();
                if (Protocol == (int)EnumProtocol.Peltevel1)
                {
                    /*By defaults slave id 1 of peltevel*/
                    requestData.AddRange(new[] { ModBusSlaveId, (byte)6 });
                    requestData.AddRange(new[] { (byte)(startAddress / 256), (byte)(startAddress % 256) });
                    // writeBytes supplies the register value as two bytes, high then low; the
                    // check below reads its first two entries.
                    requestData.AddRange(writeBytes);
                    /*To get the CRC16 in right format i.e CRC LOW BYTE then CRC HIGH BYTE*/
                    requestData.AddRange(Crc16.ComputeChecksumBytes(requestData));

                    /* Entier Response from Peltevel*/
                    responseData = SendRequestModBusRTU(requestData.ToArray(), -1);

                    // The function 6 echo repeats address and value; indexes 4 and 5 hold the
                    // value after slave id, function and address.
                    if ((responseData[4] == writeBytes[0]) && (responseData[5] == writeBytes[1]))
                    {
                        return responseData;
                    }

                }
                else
                {

                    requestData.AddRange(new[] { (byte)(_transactionIdentifier / 256), (byte)(_transactionIdentifier % 256) });
                    _transactionIdentifier = _transactionIdentifier + 1;

                    requestData.AddRange(new[] { (byte)(_protocolIdentifier / 256), (byte)(_protocolIdentifier % 256) });

                    // Length field 6 counts unit id, function, address (2) and value (2).
                    requestData.AddRange(new Byte[] { 0x00, 0x06 });

                    requestData.AddRange(new[] { ModBusSlaveId, (byte)6 });
                    requestData.AddRange(new[] { (byte)(startAddress / 256), (byte)(startAddress % 256) });
                    requestData.AddRange(writeBytes);

                    responseData = SendRequestoverTCPIP(requestData.ToArray());
                    // Indexes 10 and 11 hold the echoed value after the 7-byte header, function
                    // code and address.
                    if (responseData[10] == writeBytes[0] && responseData[11] == writeBytes[1])
                    {
                        return responseData;
                    }
                }

                if (requestRetry == QUERY_RETRY_COUNT)
                {
                    throw new Exception("MSG_ERR_WriteRequestResponseDataException");
                }
            }
        }

        /// <summary>
        /// Check communication port is connected
        /// </summary>
        public bool IsConnected()
        {
            // Checks only the transport that AccessLayer selects now, so changing AccessLayer
            // after Connect makes this look at the other, possibly unopened, transport.
            if (AccessLayer == (int)EnumAccessLayer.Serial)
            {
                return _serialPort != null && _serialPort.IsOpen;

            }
            else
                return _tcpSocket != null && _tcpSocket.Connected;
        }

        /// <summary>
        /// Appends one line with a timestamp, SEND or RECEIVE and the message to a file in the
        /// application's base directory; any I/O error is ignored.
        /// </summary>
        private void Log(string message, bool isReceived = false)
        {
            try
            {
                string logFilePath = "PeltevelCommunication.log";
                System.IO.FileStream fileStreamLogger = new System.IO.FileStream(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, logFilePath), System.IO.FileMode.Append);
                System.IO.StreamWriter streamWriterLog = new System.IO.StreamWriter(fileStreamLogger, System.Text.Encoding.UTF8);
                streamWriterLog.WriteLine("{0} - {1} - {2}", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"), isReceived ? "RECEIVE" : "SEND", message);
                streamWriterLog.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes each byte as "0x" plus two uppercase hex digits and a space, so {0x0A, 0xFF}
        /// becomes "0x0A 0xFF " with a trailing space.
        /// </summary>
        private string ByteArrayToString(byte[] byteArray)
        {
            System.Text.StringBuilder stringBuffer = new System.Text.StringBuilder(byteArray.Length * 2);
            foreach (byte singleByte in byteArray)
            {
                string hexByte = string.Format("{0:x2}", singleByte);
                stringBuffer.AppendFormat("0x{0} ", hexByte.ToUpperInvariant());
            }
            return stringBuffer.ToString();
        }
    }
}
