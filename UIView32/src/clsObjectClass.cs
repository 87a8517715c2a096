#pragma warning disable 1591

namespace UIView32
{

    /// <summary>
    /// ClassInterface None stops the runtime from generating an extra class interface. FCanCreate
    /// marks the type as creatable, so new clsObjectClass() asks COM for the class registered under
    /// this Guid. If no such class is registered, the call fails with a COMException.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("625BF2BB-F622-11D4-89E0-0010B50B6265")]
    [System.Runtime.InteropServices.ComImport()]
    public class clsObjectClass : _clsObject, clsObject
    {

        /// <summary>
        /// Setters in this class take their value by ref with In and Out. The caller must therefore
        /// pass a variable, not a literal or a property. Whatever the COM side leaves in that slot
        /// is copied back into the caller's variable after the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027080)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_blnAutoUpdate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool value);

        /// <summary>
        /// This getter and the setter above share DispId 1745027080. A late-bound IDispatch caller
        /// tells them apart by the invoke kind (property get or property put), not by the id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027080)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_blnAutoUpdate();

        /// <summary>
        /// The value crosses as a 16-bit signed short, so only -32768 to 32767 fit. An int such as
        /// 400 needs a cast. In unchecked code, a cast of 40000 wraps to -25536 before the value
        /// reaches the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_intCourse([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short value);

        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short get_intCourse();

        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_intSpeed([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short value);

        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short get_intSpeed();

        /// <summary>
        /// String setters marshal as a BSTR: the runtime builds one from the managed string for the
        /// call. Because the parameter is In and Out, the runtime then turns whatever BSTR comes
        /// back into a new managed string in the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strIdent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strSymbol([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strSymbol();

        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_sngLat([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float value);

        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float get_sngLat();

        [System.Runtime.InteropServices.DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_sngLong([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float value);

        [System.Runtime.InteropServices.DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float get_sngLong();

        [System.Runtime.InteropServices.DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strComment([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strComment();

        /// <summary>
        /// The strIdent getter is declared apart from its setter. Both carry DispId 1745027077, and
        /// that shared id is what ties them into one property for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strIdent();

        /// <summary>
        /// The runtime copies the BSTR returned by the getter into a managed string and then frees
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strTableChar([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strTableChar();

        /// <summary>
        /// blnAutoAdoptObject has the highest DispId here, 1745027081. In COM method calls a bool
        /// crosses by default as a two-byte VARIANT_BOOL, with true sent as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027081)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_blnAutoAdoptObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool value);

        [System.Runtime.InteropServices.DispId(1745027081)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_blnAutoAdoptObject();
    }
}
