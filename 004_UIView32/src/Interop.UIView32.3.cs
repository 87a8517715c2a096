#pragma warning disable 1591

namespace UIView32
{

    /// <summary>
    /// The interface is marked hidden in the type library (TypeLibType 16). It is imported with
    /// ComImport, so the runtime binds its members to the existing COM interface with this GUID and
    /// no managed code backs them. For interfaces, the members map to vtable slots in the order
    /// they are declared. Moving, adding or removing a member here would shift every later slot and
    /// call the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(((short)(16)))]
    [System.Runtime.InteropServices.Guid("8BEAC862-DEC1-4884-9D78-3B7167EA9094")]
    [System.Runtime.InteropServices.ComImport()]
    public interface clsFrameInfo___v0
    {

        /// <summary>
        /// Each getter and its setter share one DispId, which makes them the two halves of a single
        /// COM property. Late-bound callers reach both through that id, so the pair must keep the
        /// same number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_blnDirect();

        /// <summary>
        /// All setters in this file take the value by ref with In and Out. A caller therefore has
        /// to pass a variable, not a literal. The COM side may also write a changed value back into
        /// that variable after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_blnDirect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool value);

        [System.Runtime.InteropServices.DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UIView32.PACKET_CLASS get_ePacketClass();

        [System.Runtime.InteropServices.DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ePacketClass([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref UIView32.PACKET_CLASS value);

        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UIView32.FRAME_SOURCE get_eSource();

        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_eSource([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref UIView32.FRAME_SOURCE value);

        [System.Runtime.InteropServices.DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_blnThirdParty();

        [System.Runtime.InteropServices.DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_blnThirdParty([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool value);

        /// <summary>
        /// The string is marshalled as a BSTR, so ownership of the native string passes to the
        /// marshaller, which converts it to a managed string and frees the BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_strSourceAddress();

        /// <summary>
        /// Within this interface the DispIds do not follow the declaration order. Here the getters
        /// for source and destination come before their setters, and the DispIds count down. Keep
        /// the DispIds as they are, because late binding relies on them. Keep the declaration order
        /// too, because vtable binding relies on it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_strDestAddress();

        /// <summary>
        /// This setter shares DispId 1745027073 with get_strSourceAddress above, even though it is
        /// declared after get_strDestAddress. Both statements about DispIds and vtable order apply
        /// to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_strSourceAddress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_strDestAddress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// The display-type and header properties have the highest DispIds (…78 and …79), but they
        /// come last in the vtable. Keep that order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UIView32.DISPLAY_TYPES get_eDisplayType();

        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_eDisplayType([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref UIView32.DISPLAY_TYPES value);

        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_strHeader();

        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_strHeader([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);
    }

    /// <summary>
    /// This interface has the same members and DispIds as clsFrameInfo___v0 but a different GUID.
    /// Each GUID names a separate COM interface, so a cast to one of them only succeeds if the
    /// object exposes that GUID. The two declarations have to stay member-for-member in step with
    /// their own native layouts.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(((short)(16)))]
    [System.Runtime.InteropServices.Guid("2A13DB75-D54A-46EB-8E15-5923F2975396")]
    [System.Runtime.InteropServices.ComImport()]
    public interface clsFrameInfo___v1
    {

        /// <summary>
        /// These members repeat the sequence of clsFrameInfo___v0 exactly. Any change to one
        /// interface's order is a change to that interface's vtable only, not the other's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_blnDirect();

        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_blnDirect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool value);

        [System.Runtime.InteropServices.DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UIView32.PACKET_CLASS get_ePacketClass();

        [System.Runtime.InteropServices.DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ePacketClass([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref UIView32.PACKET_CLASS value);

        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UIView32.FRAME_SOURCE get_eSource();

        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_eSource([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref UIView32.FRAME_SOURCE value);

        [System.Runtime.InteropServices.DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_blnThirdParty();

        [System.Runtime.InteropServices.DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_blnThirdParty([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool value);

        [System.Runtime.InteropServices.DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_strSourceAddress();

        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_strDestAddress();

        [System.Runtime.InteropServices.DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_strSourceAddress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_strDestAddress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UIView32.DISPLAY_TYPES get_eDisplayType();

        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_eDisplayType([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref UIView32.DISPLAY_TYPES value);

        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_strHeader();

        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_strHeader([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);
    }

    /// <summary>
    /// This is a creatable coclass (TypeLibType 2). Setting ClassInterfaceType.None means no extra
    /// class interface is generated, so callers reach members only through _clsMyInfo and
    /// clsMyInfo. Creating it with new activates the COM class with this GUID, which must be
    /// registered on the machine or the constructor throws.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("0533889E-5AD1-4BA5-B753-76B903E44F1F")]
    [System.Runtime.InteropServices.ComImport()]
    public class clsMyInfoClass : _clsMyInfo, clsMyInfo
    {

        /// <summary>
        /// Members are declared extern with InternalCall, so the runtime forwards each call to the
        /// COM object through the implemented interfaces. The declaration order in this class does
        /// not have to match any vtable. The DispIds still have to match the type library.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027081)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float get_sngLong();

        /// <summary>
        /// The value is passed by ref as a float. Latitude and longitude here are single precision,
        /// so they carry about seven significant digits. A longitude near 100 keeps roughly four
        /// decimal places.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027081)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_sngLong([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float value);

        [System.Runtime.InteropServices.DispId(1745027080)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float get_sngLat();

        [System.Runtime.InteropServices.DispId(1745027080)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_sngLat([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float value);

        /// <summary>
        /// The status and comment strings come back as BSTR. The marshaller frees the native copy
        /// after it converts the string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strStatus();

        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strStatus([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strWxComment();

        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strWxComment([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strSymbolDescription();

        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strSymbolDescription([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strBeaconComment();

        [System.Runtime.InteropServices.DispId(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strBeaconComment([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strWxCallsign();

        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strWxCallsign([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strCallsign();

        [System.Runtime.InteropServices.DispId(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strCallsign([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// This is a boolean flag exposed as a property. Reading and writing go through the same
        /// DispId, 1745027073.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_blnShowDistanceInMiles();

        [System.Runtime.InteropServices.DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_blnShowDistanceInMiles([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool value);

        /// <summary>
        /// The expiry time is a 32-bit int on the managed side. Values passed through the ref
        /// setter must fit in that range, or the assignment will not compile without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_lngExpireTime();

        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_lngExpireTime([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int value);
    }

    /// <summary>
    /// This is a creatable coclass for objects, implementing _clsObject and clsObject, and it has
    /// no generated class interface. Its GUID differs in form from the other GUIDs in this file.
    /// Construction fails unless a class with this GUID is registered.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("625BF2BB-F622-11D4-89E0-0010B50B6265")]
    [System.Runtime.InteropServices.ComImport()]
    public class clsObjectClass : _clsObject, clsObject
    {

        /// <summary>
        /// In this class, setters are declared before their getters. Each pair still shares a
        /// DispId, which is what binds them as one property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027080)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_blnAutoUpdate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool value);

        [System.Runtime.InteropServices.DispId(1745027080)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_blnAutoUpdate();

        /// <summary>
        /// Course and speed are 16-bit shorts. Callers must convert from int before passing them by
        /// ref, and values outside -32768 to 32767 cannot be represented.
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
        /// The setter for strIdent (DispId 1745027077) is separated from its getter, which is
        /// declared further down. Both use the same DispId.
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
        /// This getter pairs with set_strIdent above through DispId 1745027077.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strIdent();

        /// <summary>
        /// The table character is passed as a BSTR string rather than a char. Callers supply a
        /// string value, not a single char.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_strTableChar([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strTableChar();

        /// <summary>
        /// Auto-adopt has the highest DispId in this class, 1745027081, but it is declared last.
        /// Because the class is reached through its interfaces, only the DispId has to be kept.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027081)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_blnAutoAdoptObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool value);

        [System.Runtime.InteropServices.DispId(1745027081)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_blnAutoAdoptObject();
    }
}
