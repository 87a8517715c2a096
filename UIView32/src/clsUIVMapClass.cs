namespace UIView32
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    ///The class UIView32.clsUIVMapClass is defined in the type library UIView32, version 1.30
    ///<para>Window class for the UIView package.  Provides low-level drawing functions.</para>
    ///</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("UIView32.__clsUIVMap\0\0")]
    [GuidAttribute("33CFA045-2826-11D4-82E8-00C0DF464FC9")]
    [ComImportAttribute()]
    public partial class clsUIVMapClass : clsUIVMap, _clsUIVMap, __clsUIVMap_Event
    {
        
        ///<summary>
        ///<para>Main mapping function.  Copies a specified rectangular portion of the image to a given location.</para>
        ///<para>If call fails, returns false.</para>
        ///</summary>
        ///<param name="lngX">
        ///<para>X-coordinate of the upper left corner of the source image.</para>
        ///</param>
        ///<param name="lngY">
        ///<para>Y-coordinate of the upper left corner of the source image.</para>
        ///</param>
        ///<param name="lngWidth">
        ///<para>Width of the source image.  If 0, defaults to the entire size of the image.</para>
        ///</param>
        ///<param name="lngHeight">
        ///<para>Height of the source image.  If 0, defaults to the entire height of the image.</para>
        ///</param>
        ///<param name="strFname">
        ///<para>Filename of source image to copy.  Can be BMP, GIF, or JPEG image.</para>
        ///</param>
        ///<param name="hdc">
        ///<para>hDC from which an image must be copied.  If omitted, then strFname must be present</para>
        ///<para>and points to the filename of the source image.</para>
        ///</param>
        ///<param name="lngDestX">
        ///<para>X-coordinate of the upper left corner of the destination image (the image you're pasting),</para>
        ///<para>relative to the upper-left hand corner of this MapUserControl's ZMap.</para>
        ///<para>If omitted, is the same as lngX</para>
        ///</param>
        ///<param name="lngDestY">
        ///<para>Y-coordinate of the upper left corner of the destination image (the image you're pasting),</para>
        ///<para>relative to the upper-left hand corner of this MapUserControl's ZMap.</para>
        ///<para>If omitted, is the same as lngY</para>
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809360)]
        public virtual extern bool CopyImage([In][Out] ref int lngX, [In][Out] ref int lngY, [In][Out] ref int lngWidth, [In][Out] ref 
                int lngHeight, [Optional][Out][In][MarshalAs(UnmanagedType.BStr)] ref string strFname, [Optional][Out][In] ref int hdc, [Optional][Out][In] ref int 
                lngDestX, [Optional][Out][In] ref int lngDestY);
        
        ///<summary>
        ///<para>UIVway implementation of the VB Circle command.</para>
        ///</summary>
        ///<param name="sngX1">
        ///<para>X-coordinate(in uutm ) where center of circle should be drawn.</para>
        ///</param>
        ///<param name="sngY1">
        ///<para>Y-coordinate(in uutm ) where center of circle should be drawn.</para>
        ///</param>
        ///<param name="sngRad">
        ///<para>Radius(in uutm ) of the circle</para>
        ///</param>
        ///<param name="lngColor">
        ///<para>Color of the circle outline.</para>
        ///</param>
        ///<param name="sngStart">
        ///<para>Starting radian for reduced-angle circles.  If omitted, defaults to 0.</para>
        ///</param>
        ///<param name="sngEnd">
        ///<para>Ending radian for reduced-angle circles.  If omitted, defaults to 2`pi.</para>
        ///</param>
        ///<param name="sngAspect">
        ///<para>Aspect ratio (for ellipses).  If omitted, defaults to 1.</para>
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809363)]
        public virtual extern void uivCircle([In][Out] ref float sngX1, [In][Out] ref float sngY1, [In][Out] ref 
                float sngRad, [In][Out] ref int lngColor, [Optional][Out][In][DefaultParameterValue(0F)] ref 
                float sngStart, [Optional][Out][In][DefaultParameterValue(6.283185958862305F)] ref float 
                sngEnd, [Optional][Out][In][DefaultParameterValue(1F)] ref float sngAspect);
        
        /// <summary>
        /// Reads the current drawing position's Y-coordinate. It shares DispId 1745027086 with
        /// set_CurrentY because the two methods are the get and set halves of a single COM
        /// property. The get and set pair for each property must keep the same DispId, or
        /// late-bound callers will reach a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027086)]
        public virtual extern float get_CurrentY();
        
        /// <summary>
        /// Reads the current drawing position's X-coordinate. It shares DispId 1745027085 with
        /// set_CurrentX, so the pair forms one COM property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027085)]
        public virtual extern float get_CurrentX();
        
        /// <summary>
        /// Sets the current drawing position's Y-coordinate. The value is passed by reference with
        /// In and Out marshalling, so the component can write back into the caller's variable. Pass
        /// a local variable, not a field that other code relies on staying unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027086)]
        public virtual extern void set_CurrentY([In][Out] ref float p0);
        
        /// <summary>
        /// Sets the current drawing position's X-coordinate. The ref float is marshalled both ways,
        /// like set_CurrentY, so the caller's variable may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027085)]
        public virtual extern void set_CurrentX([In][Out] ref float p0);
        
        ///<summary>
        ///<para>UIVway implementation of VB's Print command.</para>
        ///</summary>
        ///<param name="strT">
        ///<para>Text to write.</para>
        ///</param>
        ///<param name="sngX">
        ///<para>X-coordinate (in uutm ) where text should be written.  Text hotspot is Upper-left.</para>
        ///</param>
        ///<param name="sngY">
        ///<para>Y-coordinate (in uutm ) where text should be written.  Text hotspot is Upper-left.</para>
        ///</param>
        ///<param name="lngColor">
        ///<para>Color for text.</para>
        ///</param>
        ///<param name="strFontName">
        ///<para>Name of the font to use, leave blank for current.</para>
        ///</param>
        ///<param name="sngFontSize">
        ///<para>(Point) size of the desired font.  If omitted or 0, uses current size.</para>
        ///</param>
        ///<param name="blnFontBold">
        ///<para>True to make bold.</para>
        ///</param>
        ///<param name="blnFontItalic">
        ///<para>True to make italic.</para>
        ///</param>
        ///<param name="blnFontStrikethru">
        ///<para>True to make strikethru.</para>
        ///</param>
        ///<param name="blnFontUnderline">
        ///<para>True to make underline.</para>
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809364)]
        public virtual extern void uivPrint([In][Out, MarshalAs(UnmanagedType.BStr)] ref 
                string strT, [In][Out] ref float sngX, [In][Out] ref float sngY, [In][Out] ref int lngColor, [Optional][Out][In][MarshalAs(UnmanagedType.Struct)][DefaultParameterValue((object)"")] 
                ref object strFontName, [Optional][Out][In][MarshalAs(UnmanagedType.Struct)][DefaultParameterValue((short)0)] 
                ref object sngFontSize, [Optional][Out][In][MarshalAs(UnmanagedType.Struct)][DefaultParameterValue((object)false)] 
                ref object blnFontBold, [Optional][Out][In][MarshalAs(UnmanagedType.Struct)][DefaultParameterValue((object)false)] 
                ref object blnFontItalic, [Optional][Out][In][MarshalAs(UnmanagedType.Struct)][DefaultParameterValue((object)false)] 
                ref object blnFontStrikethru, [Optional][Out][In][MarshalAs(UnmanagedType.Struct)][DefaultParameterValue((object)false)] 
                ref object blnFontUnderline);

        /// <summary>
        /// Tells the component that the map contents have changed. TypeLibFunc(64) is the hidden
        /// flag from the type library, so the member is hidden from object browsers and
        /// IntelliSense but can still be called. It takes no arguments and returns nothing, so
        /// callers get no sign that the change was handled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809365)]
        [TypeLibFunc(64)]
        public virtual extern void SignalMapChange();
        
        /// <summary>
        /// Asks the component to redraw. Like SignalMapChange, it is marked hidden with
        /// TypeLibFunc(64) and gives no result. Where both are needed, the order of the two calls
        /// is left to the caller, since nothing here enforces one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809366)]
        [TypeLibFunc(64)]
        public virtual extern void SignalRedraw();
        
        ///<summary>
        ///<para>UIVway implementation of VB's Line command.</para>
        ///</summary>
        ///<param name="sngX1">
        ///<para>X-coordinate (in uutm ) where lines start (the "from") point.</para>
        ///</param>
        ///<param name="sngY1">
        ///<para>Y-coordinate (in uutm ) where lines start (the "from") point.</para>
        ///</param>
        ///<param name="sngX2">
        ///<para>X-coordinate (in uutm ) where lines end (the "to") point.</para>
        ///</param>
        ///<param name="sngY2">
        ///<para>Y-coordinate (in uutm ) where lines end (the "to") point.</para>
        ///</param>
        ///<param name="lngColor">
        ///<para>Color of the line (line outline).</para>
        ///</param>
        ///<param name="blnBox">
        ///<para>If True, draws a box instead of a line connecting (X1, Y1) to (X2, Y2), using the drawing mode.</para>
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809367)]
        public virtual extern void uivLine([In][Out] ref float sngX1, [In][Out] ref float 
                sngY1, [In][Out] ref float sngX2, [In][Out] ref float sngY2, [In][Out] ref int lngColor, [Optional][Out][In][DefaultParameterValue(false)] 
                ref bool blnBox);
        
        ///<summary>
        ///<para>UIVway implementation of VB's PSet command.</para>
        ///</summary>
        ///<param name="sngX">
        ///<para>X-coordinate (in uutm ) where point should be drawn.</para>
        ///</param>
        ///<param name="sngY">
        ///<para>Y-coordinate (in uutm ) where point should be drawn.</para>
        ///</param>
        ///<param name="lngColor">
        ///<para>Color of the point.</para>
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809368)]
        public virtual extern void uivPset([In][Out] ref float sngX, [In][Out] ref float 
                sngY, [In][Out] ref int lngColor);

        /// <summary>
        /// Reads the line drawing mode as a 16-bit value. uivLine uses this mode when blnBox is
        /// True. It pairs with set_DrawMode under DispId 1745027076.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027076)]
        public virtual extern short get_DrawMode();
        
        /// <summary>
        /// Sets the drawing mode. The short is passed by reference with In and Out marshalling, so
        /// the component may overwrite the caller's variable. Only short values from -32768 to
        /// 32767 can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027076)]
        public virtual extern void set_DrawMode([In][Out] ref short p0);
        
        /// <summary>
        /// Reads the line width. It pairs with set_DrawWidth under DispId 1745027075.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027075)]
        public virtual extern short get_DrawWidth();
        
        /// <summary>
        /// Sets the line width as a short by reference. The caller's variable may be changed on
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027075)]
        public virtual extern void set_DrawWidth([In][Out] ref short p0);
        
        /// <summary>
        /// Reads the line style. It pairs with set_DrawStyle under DispId 1745027074.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027074)]
        public virtual extern short get_DrawStyle();
        
        /// <summary>
        /// Sets the line style as a short by reference. The caller's variable may be changed on
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027074)]
        public virtual extern void set_DrawStyle([In][Out] ref short p0);
        
        /// <summary>
        /// Reads the fill style. It pairs with set_FillStyle under DispId 1745027073.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027073)]
        public virtual extern short get_FillStyle();
        
        /// <summary>
        /// Sets the fill style as a short by reference. The caller's variable may be changed on
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027073)]
        public virtual extern void set_FillStyle([In][Out] ref short p0);
        
        /// <summary>
        /// Reads the fill color as a 32-bit int, the same type the drawing methods use for
        /// lngColor. It pairs with set_FillColor under DispId 1745027072.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027072)]
        public virtual extern int get_FillColor();
        
        /// <summary>
        /// Sets the fill color. The int is passed by reference with In and Out marshalling, so the
        /// caller's variable may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1745027072)]
        public virtual extern void set_FillColor([In][Out] ref int p0);
    }
}
