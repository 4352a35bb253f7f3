/*
 * Tests PeltevelAccessLayer in four ways: the CRC bytes of two known frames, a write and read back
 * through a Device over TCP and over a serial port, the exception messages when nothing answers,
 * and how many times a read is sent to a peer whose replies are too short. Tcp and Serial build a
 * connected-ready layer for a Device, each with its own access layer, protocol and line settings.
 * The last test runs its own socket peer on a background thread and counts the requests it gets.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Peltevel.Communication;
using Xunit;

namespace Peltevel.Tests
{
    public class AccessLayerTests
    {
        private static PeltevelAccessLayer Tcp(Device device)
        {
            var layer = new PeltevelAccessLayer(IPAddress.Parse("127.0.0.1"), device.Port, 3);
            layer.AccessLayer = (byte)EnumAccessLayer.TcpIpViaSerial;
            layer.Protocol = (byte)EnumProtocol.Peltevel2;
            layer.SetReadTimeout(1000);
            return layer;
        }

        private static PeltevelAccessLayer Serial(Device device)
        {
            var layer = new PeltevelAccessLayer(device.ComPort, 3);
            layer.AccessLayer = (byte)EnumAccessLayer.Serial;
            layer.Protocol = (byte)EnumProtocol.Peltevel1;
            layer.SetSerialPortConfiguration(115200, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
            return layer;
        }

        [Fact]
        public void Crc16MatchesModbusFrames()
        {
            // Reading 10 registers from address 0 of slave 1 (01 03 00 00 00 0A) gives checksum
            // 0xCDC5, which the frame carries low byte first, so the expected bytes are C5 CD.
            Assert.Equal(new byte[] { 0xC5, 0xCD }, Crc16.ComputeChecksumBytes(new List<byte> { 1, 3, 0, 0, 0, 10 }));
            // Slave 1 with function 0x11 (17) and no data: two bytes in, checksum bytes C0 2C out.
            Assert.Equal(new byte[] { 0xC0, 0x2C }, Crc16.ComputeChecksumBytes(new List<byte> { 1, 0x11 }));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void WritesAreReadBackAndSlaveIdIsReported(bool serial)
        {
            // Runs once over TCP and once over the serial port, so both paths must give the same
            // bytes back.
            using (var device = new Device(serial: serial))
            {
                PeltevelAccessLayer layer = serial ? Serial(device) : Tcp(device);
                Assert.True(layer.Connect());
                // Registers 3000 and 3001 come from a multiple-register write and 3002 from a
                // single-register write. The read of 3 registers from 3000 must return all six
                // bytes in register order, high byte first.
                layer.SendModbusWriteRequest(3000, new byte[] { 0x12, 0x34, 0x56, 0x78 });
                layer.SendModbusWriteRequestSingleRegister(3002, new byte[] { 0x9A, 0xBC });
                Assert.Equal(new byte[] { 0x12, 0x34, 0x56, 0x78, 0x9A, 0xBC }, layer.SendModbusReadRequest(3000, 3));
                byte[] identity = layer.SendModbusDefaultReadRequest();
                // Only the length of the identity reply is checked, not the contents of its
                // fields.
                Assert.Equal(61, identity.Length);
                layer.Disconnect();
            }
        }

        [Fact]
        public void NoDeviceGivesTheConnectionMessages()
        {
            // Nothing listens on loopback port 1, so Connect fails. It does so by throwing a plain
            // Exception whose message is a fixed code, not by returning false.
            var tcp = new PeltevelAccessLayer(IPAddress.Parse("127.0.0.1"), 1, 1) { AccessLayer = 2, Protocol = 2 };
            Assert.Equal("MSG_ERR_SocketException", Assert.Throws<Exception>(() => tcp.Connect()).Message);
            // No serial port has this name, so opening it fails with the serial message code.
            var serial = new PeltevelAccessLayer("COM_NONE", 1);
            Assert.Equal("MSG_ERR_SerialPortException", Assert.Throws<Exception>(() => serial.Connect()).Message);
        }

        [Fact]
        public void WrongReplyLengthFailsAfterTheRetries()
        {
            // A peer that answers every request with a reply too short to be a read reply.
            var listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint
            // below.
            listener.Start();
            int requests = 0;
            var peer = new System.Threading.Thread(() =>
            {
                using (var client = listener.AcceptSocket())
                {
                    var buffer = new byte[512];
                    while (client.Receive(buffer) > 0)
                    {
                        // One count for each Receive that gets bytes; each request is assumed to
                        // arrive in one Receive.
                        requests++;
                        // Transaction 1, protocol 0, length 3, unit 1, function 3, byte count 0.
                        // This is a read reply with no data, while a read of 2 registers needs 4
                        // data bytes, so every reply is rejected.
                        client.Send(new byte[] { 0, 1, 0, 0, 0, 3, 1, 3, 0 });
                    }
                }
            }) { IsBackground = true };
            peer.Start();
            var layer = new PeltevelAccessLayer(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port, 3) { AccessLayer = 2, Protocol = 2 };
            layer.Connect();
            Assert.Equal("MSG_ERR_ReadRequestResponseDataException", Assert.Throws<Exception>(() => layer.SendModbusReadRequest(0, 2)).Message);
            // The layer sends the read three times before it throws.
            Assert.Equal(3, requests);
            layer.Disconnect();
            listener.Stop();
        }
    }
}
