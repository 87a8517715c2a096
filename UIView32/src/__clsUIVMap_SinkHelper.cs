/*
 * Forwards the map object's MapRedrawn and MapHasChanged events, which carry no arguments, to the
 * delegates held in its public fields. An event whose field is null is dropped.
 */
namespace UIView32 {
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __clsUIVMap_SinkHelper : __clsUIVMap {
        
        public __clsUIVMap_MapRedrawnEventHandler m_MapRedrawnDelegate;
        
        public __clsUIVMap_MapHasChangedEventHandler m_MapHasChangedDelegate;
        
        public int m_dwCookie;
        
        /// <summary>MapRedrawn</summary>
        public void MapRedrawn() {
            if ((this.m_MapRedrawnDelegate != null)) {
                     this.m_MapRedrawnDelegate();
                return;
            }
        }
        
        /// <summary>MapHasChanged</summary>
        public void MapHasChanged() {
            if ((this.m_MapHasChangedDelegate != null)) {
                     this.m_MapHasChangedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can build the helper. Both
        /// delegates start null and the cookie starts at zero, so no event reaches a handler until
        /// a field is assigned.
        /// </summary>
        internal __clsUIVMap_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_MapRedrawnDelegate = null;
            this.m_MapHasChangedDelegate = null;
        }
    }
}
