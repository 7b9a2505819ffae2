/*
 * Groups the named constants for polarity, auxiliary outputs, water and pool levels, hardware
 * models, operating modes, project types, firmware generations and cell types; the file holds
 * declarations only.
 */
namespace DRATALIO.Helpers
{
    /// <summary>
    /// Members without explicit values take 0, 1, 2 and so on in declaration order, so inserting or
    /// reordering a member shifts every later number.
    /// </summary>
    public enum Polar
    {
        Plus,
        Minus,
        Pause
    }


    public enum AuxPrimary
    {
        Aux1,
        Treatment,
        Heater,
        Cleaner
    }


    public enum WaterLevels
    {
        None,
        Security,
        Filling,
        Overflow
    }


    public enum PoolLevels
    {
        NotEnoughWater,
        OK,
        TooMuchWater,
        Error
    }


    public enum Hardwares
    {
        Demo,
        Meteor,
        Elysa,
        BrioRCplus,
        XC,
        Orpheo,
        ControlBrite,
        BrioRcPlusWifi,
        Windy
    }


    public enum ModesFct
    {
        ON = 0,
        OFF = 1,
        PROG = 2,
        AUTO = 3,
        CHOC = 4,
        REG = 5,
        MAN = 6
    }


    /// <summary>
    /// Unlike ModesFct, OFF is 0 and ON is 1 here, so the same integer means opposite states in the
    /// two enums.
    /// </summary>
    public enum ModespH
    {
        OFF = 0,
        ON = 1,
        pH_minus = 2,
        pH_plus = 3,
    }

    public enum ModesORP
    {
        OFF = 0,
        MANU = 1,
        REG = 2,
    }


    public enum Proj
    {
        Mono = 0,
        ToggleSwitch = 1,
        RC = 2,
        RCplus = 3,
    }


    public enum FirmwareVersions
    {
        v0 = 0,
        v1 = 1,
        v2 = 2,
    }


    public enum ModesOem
    {
        XC3 = 0,
        XC3_PH = 1,
        XC3_ORP = 2,
        XC3_LAB = 3,
        FENVEZO = 4,
        BELTAVIK = 5,
        DALRANIA = 6
    }


    public enum ModesXlc
    {
        NoCell = 0,
        ZLC = 1,
        TCELL = 2,
        XCELL = 3,
    }
}
