using System.Collections.Generic;

namespace Peltevel.Communication
{
    /// <summary>
    /// Modbus RTU CRC-16: reflected polynomial 0xA001, start value 0xFFFF.
    /// </summary>
    public static class Crc16
    {
        /// <summary>
        /// Returns the checksum of the frame as two bytes, low byte first, ready to append.
        /// </summary>
        public static byte[] ComputeChecksumBytes(List<byte> data)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return new[] { (byte)(crc % 256), (byte)(crc / 256) };
        }
    }
}
