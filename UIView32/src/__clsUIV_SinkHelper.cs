/*
 * Relays the eleven events of the __clsUIV source interface to delegates held in eleven public
 * fields, one per event. Each method checks its own field and, if it is set, invokes it with the
 * same arguments; otherwise the event is ignored. Every parameter is passed by ref, so values a
 * handler writes flow back to the caller of the event method. ClassInterfaceType.None leaves
 * __clsUIV as the only interface the class exposes to COM.
 */
namespace UIView32 {
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __clsUIV_SinkHelper : __clsUIV {
        
        /// <summary>
        /// Each delegate field is public and may be assigned or combined from outside. A combined
        /// delegate runs every handler in turn, and because the parameters are ref, each handler
        /// sees what the previous one wrote.
        /// </summary>
        public __clsUIV_NotifyMessageEventHandler m_NotifyMessageDelegate;
        
        public __clsUIV_NotifyAckEventHandler m_NotifyAckDelegate;
        
        public __clsUIV_NotifyDeleteAllStationsEventHandler m_NotifyDeleteAllStationsDelegate;
        
        public __clsUIV_NotifyDeleteEventHandler m_NotifyDeleteDelegate;
        
        public __clsUIV_NotifyBeaconDataEventHandler m_NotifyBeaconDataDelegate;
        
        public __clsUIV_NotifyTelemetryEventHandler m_NotifyTelemetryDelegate;
        
        public __clsUIV_NotifyRemoteCommandEventHandler m_NotifyRemoteCommandDelegate;
        
        public __clsUIV_NotifyDXSpotEventHandler m_NotifyDXSpotDelegate;
        
        public __clsUIV_UIView32IsClosingEventHandler m_UIView32IsClosingDelegate;
        
        public __clsUIV_NotifyBeaconEventHandler m_NotifyBeaconDelegate;
        
        public __clsUIV_DataAvailableEventHandler m_DataAvailableDelegate;
        
        /// <summary>
        /// Set to zero in the constructor. Nothing in this class reads it afterwards, so it holds
        /// whatever value outside code stores.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>NotifyMessage</summary>
        public void NotifyMessage(
                        ref string Callsign, 
                        ref string Origin, 
                        ref string Destination, 
                        ref System.Int16 AX25Path, 
                        ref string MyPath, 
                        ref string Message, 
                        ref string DateTime) {
            // All seven arguments pass through unchanged and in the declared order. AX25Path is
            // the only numeric one, a 16-bit value.
            if ((this.m_NotifyMessageDelegate != null)) {
                     this.m_NotifyMessageDelegate(ref Callsign, ref Origin, ref Destination, ref AX25Path, ref MyPath, ref Message, ref DateTime);
                return;
            }
        }
        
        /// <summary>NotifyAck</summary>
        public void NotifyAck(
                        ref string Origin, 
                        ref string Destination, 
                        ref string Ack, 
                        ref string DateTime) {
            if ((this.m_NotifyAckDelegate != null)) {
                     this.m_NotifyAckDelegate(ref Origin, ref Destination, ref Ack, ref DateTime);
                return;
            }
        }
        
        /// <summary>NotifyDeleteAllStations</summary>
        public void NotifyDeleteAllStations() {
            // An event with no arguments, such as this one, reduces to a null check and a call.
            if ((this.m_NotifyDeleteAllStationsDelegate != null)) {
                     this.m_NotifyDeleteAllStationsDelegate();
                return;
            }
        }
        
        /// <summary>NotifyDelete</summary>
        public void NotifyDelete(
                        ref string keyCallsign) {
            if ((this.m_NotifyDeleteDelegate != null)) {
                     this.m_NotifyDeleteDelegate(ref keyCallsign);
                return;
            }
        }
        
        /// <summary>NotifyBeaconData</summary>
        public void NotifyBeaconData(
                        ref UIView32.clsStationInfo StationInfo) {
            // StationInfo is a COM object reference passed by ref, so a handler can change the
            // object's properties and can also replace the reference the source gets back.
            if ((this.m_NotifyBeaconDataDelegate != null)) {
                     this.m_NotifyBeaconDataDelegate(ref StationInfo);
                return;
            }
        }
        
        /// <summary>NotifyTelemetry</summary>
        public void NotifyTelemetry(
                        ref string Callsign, 
                        ref string SequenceNum, 
                        ref string DateTime, 
                        ref string Telemetry, 
                        ref FRAME_SOURCE Source, 
                        ref string Origin) {
            // Source arrives as the FRAME_SOURCE enum rather than as a plain number; the other
            // five arguments are strings.
            if ((this.m_NotifyTelemetryDelegate != null)) {
                     this.m_NotifyTelemetryDelegate(ref Callsign, ref SequenceNum, ref DateTime, ref Telemetry, ref Source, ref Origin);
                return;
            }
        }
        
        /// <summary>NotifyRemoteCommand</summary>
        public void NotifyRemoteCommand(
                        ref string Callsign, 
                        ref string MyPath, 
                        ref string Message, 
                        ref System.Int16 AX25Path, 
                        ref string DateTime, 
                        ref string Origin, 
                        ref bool PacketThru) {
            if ((this.m_NotifyRemoteCommandDelegate != null)) {
                     this.m_NotifyRemoteCommandDelegate(ref Callsign, ref MyPath, ref Message, ref AX25Path, ref DateTime, ref Origin, ref PacketThru);
                return;
            }
        }
        
        /// <summary>NotifyDXSpot</summary>
        public void NotifyDXSpot(
                        ref string SpottingStation, 
                        ref string DXStation, 
                        ref string Comments, 
                        ref System.Int16 YYYY, 
                        ref System.Int16 MM, 
                        ref System.Int16 DD, 
                        ref System.Int16 Time) {
            // The date comes as three separate Int16 values. Any four-digit year fits, since Int16
            // reaches 32767.
            if ((this.m_NotifyDXSpotDelegate != null)) {
                     this.m_NotifyDXSpotDelegate(ref SpottingStation, ref DXStation, ref Comments, ref YYYY, ref MM, ref DD, ref Time);
                return;
            }
        }
        
        /// <summary>UIView32IsClosing</summary>
        public void UIView32IsClosing() {
            // This closing event has its own delegate field, separate from the field of the same
            // name in the port sink helper.
            if ((this.m_UIView32IsClosingDelegate != null)) {
                     this.m_UIView32IsClosingDelegate();
                return;
            }
        }
        
        /// <summary>NotifyBeacon</summary>
        public void NotifyBeacon(
                        ref string BeaconFrom, 
                        ref float Frequency, 
                        ref float MarkerFreq) {
            // Frequency and MarkerFreq are single-precision floats, passed by ref like every other
            // argument here.
            if ((this.m_NotifyBeaconDelegate != null)) {
                     this.m_NotifyBeaconDelegate(ref BeaconFrom, ref Frequency, ref MarkerFreq);
                return;
            }
        }
        
        /// <summary>DataAvailable</summary>
        public void DataAvailable() {
            if ((this.m_DataAvailableDelegate != null)) {
                     this.m_DataAvailableDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The constructor is internal, so the helper cannot be created directly outside this
        /// assembly. It clears every delegate, so each event method returns without a call until
        /// its field is set.
        /// </summary>
        internal __clsUIV_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_NotifyMessageDelegate = null;
            this.m_NotifyAckDelegate = null;
            this.m_NotifyDeleteAllStationsDelegate = null;
            this.m_NotifyDeleteDelegate = null;
            this.m_NotifyBeaconDataDelegate = null;
            this.m_NotifyTelemetryDelegate = null;
            this.m_NotifyRemoteCommandDelegate = null;
            this.m_NotifyDXSpotDelegate = null;
            this.m_UIView32IsClosingDelegate = null;
            this.m_NotifyBeaconDelegate = null;
            this.m_DataAvailableDelegate = null;
        }
    }
}
