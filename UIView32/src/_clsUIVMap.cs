/*
 * Declares the COM dual interface that managed code uses to draw on a COM object: circles, lines,
 * points and text, an image copy, and properties for the current X and Y position and the draw and
 * fill settings. The interface has no managed body, so each call goes through the runtime to the
 * COM object by vtable slot or by DispId. Getters and setters that share a DispId form one COM
 * property. Every parameter is passed by reference in both directions, so the COM side can change
 * the caller's variable.
 */
namespace UIView32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid must match the interface identifier of the COM object; if it differs,
    /// QueryInterface for this interface fails. FDual lets callers bind either through the vtable
    /// or through IDispatch.
    /// </summary>
    [Guid("33CFA044-2826-11D4-82E8-00C0DF464FC9")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _clsUIVMap
    {
        
        /// <summary>
        /// In a dual ComImport interface, the order of the members fixes the vtable slots. Moving,
        /// adding or removing a member here shifts every later call onto a different COM method.
        /// The last four parameters of CopyImage are optional and declare no default value.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CopyImage(
                [In()] [Out()] ref int lngX, 
                [In()] [Out()] ref int lngY, 
                [In()] [Out()] ref int lngWidth, 
                [In()] [Out()] ref int lngHeight, 
                [Optional()] [MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string strFname, 
                [Optional()] [In()] [Out()] ref int hdc, 
                [Optional()] [In()] [Out()] ref int lngDestX, 
                [Optional()] [In()] [Out()] ref int lngDestY);
        
        /// <summary>
        /// The optional start angle, end angle and aspect are floats, as the type library has them.
        /// The default end of about 6.2832 is 2π radians, a full circle starting from 0.
        /// </summary>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void uivCircle(
                [In()] [Out()] ref float sngX1, 
                [In()] [Out()] ref float sngY1, 
                [In()] [Out()] ref float sngRad, 
                [In()] [Out()] ref int lngColor, 
                [DefaultParameterValue(0f)] [Optional()] [In()] [Out()] ref float sngStart, 
                [DefaultParameterValue(6.2831859588623047F)] [Optional()] [In()] [Out()] ref float sngEnd, 
                [DefaultParameterValue(1f)] [Optional()] [In()] [Out()] ref float sngAspect);
        
        /// <summary>
        /// get_CurrentY is declared before get_CurrentX, and the setters follow both getters. This
        /// order is part of the vtable layout and must not be rearranged.
        /// </summary>
        [DispId(1745027086)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        float get_CurrentY();
        
        [DispId(1745027085)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        float get_CurrentX();
        
        /// <summary>
        /// Through IDispatch, this is the property-put of the same CurrentY that the getter above
        /// reads. C# lets COM calls omit ref, in which case a temporary is passed and any value
        /// written back is lost.
        /// </summary>
        [DispId(1745027086)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_CurrentY([In()] [Out()] ref float p0);
        
        [DispId(1745027085)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_CurrentX([In()] [Out()] ref float p0);
        
        /// <summary>
        /// Only the text, position and color are required. The six font arguments are marshaled as
        /// VARIANTs (object with UnmanagedType.Struct), so each can carry any boxed value. When
        /// omitted, they default to an empty font name, a size of (short)0, and false for each of
        /// the four style flags.
        /// </summary>
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void uivPrint(
                [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strT, 
                [In()] [Out()] ref float sngX, 
                [In()] [Out()] ref float sngY, 
                [In()] [Out()] ref int lngColor, 
                [DefaultParameterValue("")] [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object strFontName, 
                [DefaultParameterValue((short)0)] [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object sngFontSize, 
                [DefaultParameterValue(false)] [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object blnFontBold, 
                [DefaultParameterValue(false)] [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object blnFontItalic, 
                [DefaultParameterValue(false)] [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object blnFontStrikethru, 
                [DefaultParameterValue(false)] [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object blnFontUnderline);
        
        /// <summary>
        /// TypeLibFunc(64) is TypeLibFuncFlags.FHidden, which hides SignalMapChange and
        /// SignalRedraw from type library browsers. Both take no arguments and return nothing, so
        /// any effect happens only on the COM side.
        /// </summary>
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(64)]
        void SignalMapChange();
        
        [DispId(1610809366)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(64)]
        void SignalRedraw();
        
        /// <summary>
        /// The two points and the color are required, and blnBox is false when omitted.
        /// </summary>
        [DispId(1610809367)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void uivLine(
                [In()] [Out()] ref float sngX1, 
                [In()] [Out()] ref float sngY1, 
                [In()] [Out()] ref float sngX2, 
                [In()] [Out()] ref float sngY2, 
                [In()] [Out()] ref int lngColor, 
                [DefaultParameterValue(false)] [Optional()] [In()] [Out()] ref bool blnBox);
        
        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void uivPset(
                [In()] [Out()] ref float sngX, 
                [In()] [Out()] ref float sngY, 
                [In()] [Out()] ref int lngColor);
        
        /// <summary>
        /// DrawMode, DrawWidth, DrawStyle and FillStyle travel as 16-bit shorts, while FillColor is
        /// a 32-bit int like the lngColor parameters. An int value must be cast to short before it
        /// can be passed to these setters.
        /// </summary>
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short get_DrawMode();
        
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DrawMode([In()] [Out()] ref short p0);
        
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short get_DrawWidth();
        
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DrawWidth([In()] [Out()] ref short p0);
        
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short get_DrawStyle();
        
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DrawStyle([In()] [Out()] ref short p0);
        
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short get_FillStyle();
        
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_FillStyle([In()] [Out()] ref short p0);
        
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_FillColor();
        
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_FillColor([In()] [Out()] ref int p0);
    }
}
