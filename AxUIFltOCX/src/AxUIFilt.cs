/*
 * Hosts a COM filter control inside Windows Forms through AxHost. AxHost calls AttachInterfaces to
 * cast the created control to _UIFilt and store it in ocx. UIVFilter and InitFilter pass calls
 * straight to that interface and throw InvalidActiveXStateException while it is null. CreateSink
 * hooks an event multicaster to the control's __UIFilt connection point and keeps the cookie that
 * DetachSink later uses to disconnect.
 */
namespace AxUIFltOCX
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///A ActiveX control wrapper for UIFltOCX.UIFilt
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{fd2508ad-7748-11d4-89de-0010b50b6265}")]
    [DesignTimeVisible(true)]
    public class AxUIFilt : AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, and both public methods check it before
        /// calling.
        /// </summary>
        private UIFltOCX._UIFilt ocx;
        
        private AxUIFiltEventMulticaster eventMulticaster;
        
        private ConnectionPointCookie cookie;
        
        /// <summary>
        ///Initializes a new instance of the AxUIFilt class.
        ///</summary>
        public AxUIFilt() : 
            base("fd2508ad-7748-11d4-89de-0010b50b6265")
        {
        }
        
        /// <summary>
        /// All eight arguments are passed by reference, so the control can change them. The caller
        /// sees the changed values along with the returned flag.
        /// </summary>
        public virtual bool UIVFilter(ref string strHeader, ref string strData, ref string strFromCallsign, ref string strToCallsign, ref short intSource, ref short intFrameType, ref bool blnThirdParty, ref bool blnDirect)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UIVFilter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UIVFilter(ref strHeader, ref strData, ref strFromCallsign, ref strToCallsign, ref intSource, ref intFrameType, ref blnThirdParty, ref blnDirect);
        }
        
        public virtual void InitFilter()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitFilter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitFilter();
        }
        
        protected override void CreateSink()
        {
            // Create the Event Binder for Interface: UIFilt
            try
            {
                this.eventMulticaster = new AxUIFiltEventMulticaster(this);
                // Any failure here is swallowed, which leaves cookie null and the events
                // unconnected.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(UIFltOCX.__UIFilt));
            }
            catch (System.Exception )
            {
            }
        }
        
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink left cookie null, the exception thrown here is caught and
                // detaching does nothing.
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        protected override void AttachInterfaces()
        {
            try
            {
                // A failed cast is caught and leaves ocx null, so later method calls throw
                // InvalidActiveXStateException.
                this.ocx = ((UIFltOCX._UIFilt)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
    }

    /// <summary>
    ///Provides access to the UIFltOCX.UIFilt's events.
    ///</summary>
    public class AxUIFiltEventMulticaster : UIFltOCX.__UIFilt
    {
        /// <summary>
        /// Set once by the constructor to the wrapper that created this multicaster.
        /// </summary>
        private AxUIFilt parent;
        
        public AxUIFiltEventMulticaster(AxUIFilt parent)
        {
            this.parent = parent;
        }
    }
}
