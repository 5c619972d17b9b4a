/*
 * Declares numbered access levels, and board types whose known values each set a single bit.
 */
namespace AWT210SAV
{
    public enum AccessLevels
    {
        Read_only = 0x00,
        Calibration = 0x01,
        Advanced = 0x02,
        Service = 0x03
    }

    public enum BoardTypes
    {
        UNKNOWN = 0,
        PH = 1, 
        EC = 2,
        TE = 4,
        TC = 8,
    }
}
