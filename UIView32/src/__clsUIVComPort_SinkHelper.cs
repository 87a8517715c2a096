/*
 * Receives the port object's two events through the __clsUIVComPort interface and hands each to
 * the delegate stored in the matching public field. If that field is null, the call returns
 * without doing anything.
 */
namespace UIView32 {
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __clsUIVComPort_SinkHelper : __clsUIVComPort {
        
        public __clsUIVComPort_ReceivedDataEventHandler m_ReceivedDataDelegate;
        
        public __clsUIVComPort_UIView32IsClosingEventHandler m_UIView32IsClosingDelegate;
        
        public int m_dwCookie;
        
        /// <summary>ReceivedData</summary>
        public void ReceivedData(
                        ref string Data                ) {
            if ((this.m_ReceivedDataDelegate != null)) {
                     // Data is passed by ref, so a handler that assigns a new string changes the
                     // value the event source sees once the call returns.
                     this.m_ReceivedDataDelegate(ref Data);
                return;
            }
        }
        
        /// <summary>UIView32IsClosing</summary>
        public void UIView32IsClosing() {
            if ((this.m_UIView32IsClosingDelegate != null)) {
                     this.m_UIView32IsClosingDelegate();
                return;
            }
        }
        
        internal __clsUIVComPort_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ReceivedDataDelegate = null;
            this.m_UIView32IsClosingDelegate = null;
        }
    }
}
