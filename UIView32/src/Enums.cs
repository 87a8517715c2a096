/*
 * Enumerations of the UIView32 type library, with explicit values that match the integers crossing
 * the COM boundary; each Guid attribute carries the type's library identity. FRAME_SOURCE travels
 * in NotifyTelemetry and in clsFrameInfo's eSource, and PACKET_CLASS and DISPLAY_TYPES travel in
 * clsFrameInfo's ePacketClass and eDisplayType. Because the server sends and expects these
 * integers, renumbering a member changes what it means on the other side.
 */
#pragma warning disable 1591

namespace UIView32
{
    [System.Runtime.InteropServices.GuidAttribute("84DBB5CE-E734-11D5-89E7-0010B50B6265")]
    public enum DISPLAY_TYPES
    {
        
        /// <summary>
        /// Read and written through get_eDisplayType and set_eDisplayType; values run from 0 to 3.
        /// </summary>
        FIXED_STATION = 0,
        
        WX_STATION = 1,
        
        MOBILE_STATION = 2,
        
        ANY_STATION = 3,
    }

    [System.Runtime.InteropServices.GuidAttribute("CB96E035-B442-11D5-89E4-0010B50B6265")]
    public enum FRAME_SOURCE
    {
        
        /// <summary>
        /// 0 is also the default of an uninitialised FRAME_SOURCE, so an unset field reads as
        /// radio.
        /// </summary>
        FRAME_SOURCE_RADIO = 0,
        
        FRAME_SOURCE_INET = 1,
        
        FRAME_SOURCE_LOCALNET = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("3FAF1611-59D9-11D4-82ED-00C0DF464FC9")]
    public enum HOST_MODE
    {
        
        /// <summary>
        /// Values 0 to 6 are contiguous, one per host mode.
        /// </summary>
        TNC_MODE = 0,
        
        WINPDDE_MODE = 1,
        
        BPQ_MODE = 2,
        
        AGW_MODE = 3,
        
        KISS_MODE = 4,
        
        FLEX_MODE = 5,
        
        DED_MODE = 6,
    }

    [System.Runtime.InteropServices.GuidAttribute("A6604F0A-E5B4-11D5-89E7-0010B50B6265")]
    public enum ICON_TYPES
    {
        
        TYPE_STATION = 0,
        
        TYPE_OVERLAY = 1,
        
        TYPE_OBJECT = 2,
    }

    [System.Runtime.InteropServices.GuidAttribute("625BF2BC-F622-11D4-89E0-0010B50B6265")]
    public enum OBJ_ERR_CODES
    {
        
        /// <summary>
        /// 0 is success; codes 1 to 5 name particular failures.
        /// </summary>
        OBJ_SUCCESS = 0,
        
        OBJ_UNDEFINED_ERROR = 1,
        
        OBJ_EDITOR_ACTIVE = 2,
        
        OBJ_DATA_ERROR = 3,
        
        OBJ_NO_MATCH = 4,
        
        OBJ_NOT_OURS = 5,
    }

    [System.Runtime.InteropServices.GuidAttribute("60CEBD78-BDC3-4927-8EAC-9DC9DCC6C3C4")]
    public enum PACKET_CLASS
    {
        
        /// <summary>
        /// Values 0 to 14 are contiguous, and CLASS_NONE, 0, is the default of an unset field.
        /// </summary>
        CLASS_NONE = 0,
        
        CLASS_UIVIEW_MESS = 1,
        
        CLASS_APRS_MESS = 2,
        
        CLASS_STATUS = 3,
        
        CLASS_MIC_E = 4,
        
        CLASS_STATION_BEACON = 5,
        
        CLASS_LOCATOR_BEACON = 6,
        
        CLASS_NMEA_BEACON = 7,
        
        CLASS_GLOBAL_QUERY = 8,
        
        CLASS_WX_QUERY = 9,
        
        CLASS_OBJECT = 10,
        
        CLASS_TELEMETRY = 11,
        
        CLASS_IGATE_QUERY = 12,
        
        CLASS_STATION_CAPABILITIES = 13,
        
        CLASS_PNTS_BEACON = 14,
    }

    [System.Runtime.InteropServices.GuidAttribute("3FAF1612-59D9-11D4-82ED-00C0DF464FC9")]
    public enum PORT_STATUS
    {
        
        /// <summary>
        /// PORT_OK is 0, so a zero status means the port is usable.
        /// </summary>
        PORT_OK = 0,
        
        PORT_BUSY = 1,
        
        PORT_CLOSED = 2,
        
        PORT_UNAVAILABLE = 3,
    }
}

#pragma warning restore 1591
