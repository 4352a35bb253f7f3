/*
 * Declares the application's enumerations: tab pages of the main window, connection kinds, the
 * tabs of the connection screen, and a day bit mask.
 */
namespace Peltevel
{
    public enum EnumMainTabPages
    {
        EmptyPage,
        Connection,
        WriteConfiguration,
        DateTime,
        Program,
        Location,
        Prayer,
        DeviceSettings,
        Log,
        DeviceInfo
    }

    public enum EnumConnectionTypes
    {
        None,
        Serial,
        TcpIpClientMode
    }
    /// <summary>
    /// The ordinals match EnumConnectionTypes: Serial is 1 and TcpIpClientMode is 2 in both. Slot 0
    /// is None there and ConnectionType here.
    /// </summary>
    public enum EnumConnectionTabPages
    {
        ConnectionType,
        Serial,
        TcpIpClientMode
    }

    /// <summary>
    /// Each member is a single bit from 0x02 to 0x80, so members can be OR-ed into one byte, for
    /// example 0x02 | 0x20 = 0x22. Bit 0x01 is unused.
    /// </summary>
    enum GunDegerleri
    {
        pazartesi = 0x02,
        sali = 0x04,
        carsamba = 0x08,
        persembe = 0x10,
        cuma = 0x20,
        cumartesi = 0x40,
        pazar = 0x80
    }
}
