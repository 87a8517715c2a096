/*
 * Declares a creatable COM class: new clsAuxPortsClass() creates the COM object registered under
 * its Guid, and the runtime forwards EditPorts, which takes no arguments and returns nothing, to
 * that object.
 */
namespace UIView32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("423EDA10-0F3A-496B-BA35-BA4ECFE88351")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class clsAuxPortsClass : _clsAuxPorts, clsAuxPorts
    {
        
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EditPorts();
    }
}
