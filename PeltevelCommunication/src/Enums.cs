namespace Peltevel.Communication
{
    /// <summary>
    /// Values for PeltevelAccessLayer.AccessLayer: 1 is the serial port, anything else TCP/IP.
    /// </summary>
    public enum EnumAccessLayer
    {
        Serial = 1,
        TcpIpViaSerial
    }

    /// <summary>
    /// Values for PeltevelAccessLayer.Protocol: 1 is Modbus RTU, anything else Modbus TCP.
    /// </summary>
    public enum EnumProtocol
    {
        Peltevel1 = 1,
        Peltevel2
    }
}
