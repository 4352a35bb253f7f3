namespace DomainLib
{
    /// <summary>
    /// Program time types a device model supports (FrmAstroRS485App.DeviceModelProgramTimeType).
    /// </summary>
    public static class DeviceModelProgramTimeTypes
    {
        public const int STATIC = 0;
        public const int PRAYER = 2;
    }
}
