#pragma warning disable 1591

namespace UIView32
{
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("33CFA0BD-2826-11D4-82E8-00C0DF464FC9")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("UIView32.__clsUIV\0\0")]
    public partial class clsUIVClass : _clsUIV, clsUIV, __clsUIV_Event
    {
        
        /// <summary>
        /// The callsign goes across as a BSTR in both directions, so the caller's string variable
        /// may hold a different value afterwards. The bool result is marshaled as a COM boolean and
        /// converted to true or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        public virtual extern bool AddToNotifyList([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strCallsign);
        
        /// <summary>
        /// Takes the same ref BSTR callsign argument as AddToNotifyList and RemoveFromNotifyList,
        /// so a literal cannot be passed; write the callsign into a local first, e.g. string call =
        /// "X"; blnInNotifyList(ref call).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        public virtual extern bool blnInNotifyList([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strCallsign);
        
        /// <summary>
        /// Takes nothing and returns nothing, so the caller has no result to check; a server
        /// failure can only show up as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        public virtual extern void ClearNotifyList();
        
        /// <summary>
        /// A void method can hand results back only through its ref slots, so dblDistance and
        /// dblBearing are read from the caller's variables after the call. blnMetric is optional
        /// with a recorded default of true, so a caller that omits it passes true. Points are given
        /// latitude first, then longitude.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        public virtual extern void DistanceAndBearing(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dblLat1, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dblLong1, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dblLat2, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dblLong2, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dblDistance, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dblBearing, 
                    [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(true)] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool blnMetric);
        
        /// <summary>
        /// The clsMapInfo reference travels as a COM interface pointer in both directions, so the
        /// server can fill the object passed or replace the caller's reference. intIndex is a
        /// 16-bit short, so an index above 32767 cannot be expressed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        public virtual extern void GetMapInfo(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsMapInfo cMapInfo, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short intIndex);
        
        /// <summary>
        /// The only argument is a clsStationInfo reference, with no callsign or index, so any
        /// selection the caller makes has to be carried in that object; GetStationInfoByIndex adds
        /// a short index instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        public virtual extern bool GetStationInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsStationInfo cInfo);
        
        /// <summary>
        /// The two character strings are required. strFname and hdc carry Optional without
        /// DefaultParameterValue, unlike blnMetric in DistanceAndBearing, so no default is recorded
        /// for them here. hdc is a 32-bit int, so any handle passed must fit in 32 bits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        public virtual extern bool GetAprsIcon(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strTableChar, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strSymbolChar, 
                    [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strFname, 
                    [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int hdc);
        
        /// <summary>
        /// Parameterless void call; the caller learns only whether it threw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        public virtual extern void RedrawSymbols();
        
        /// <summary>
        /// Unlike AddToNotifyList and blnInNotifyList this returns void, so the result cannot tell
        /// whether the callsign was present; call blnInNotifyList first if that matters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        public virtual extern void RemoveFromNotifyList([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strCallsign);
        
        /// <summary>
        /// SpecialName and the get_ prefix mark this as the read accessor of the COM property
        /// strStationList, which takes an index. Because no property is declared here, code calls
        /// this method directly, passing a short variable as the index, and gets the string back as
        /// a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_strStationList([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short intIndex);
        
        /// <summary>
        /// strObjects is a System.Array passed by ref, so the server may hand back a different
        /// array from the one passed in; read the elements from the variable after the call, not
        /// from a reference saved before it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        public virtual extern void GetObjects([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref System.Array strObjects);
        
        /// <summary>
        /// The clsObject goes by ref as an interface pointer, so the caller's reference may be
        /// replaced. The result is a 16-bit short, limited to -32768 through 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        public virtual extern short CreateObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsObject cObj);
        
        /// <summary>
        /// Both arguments are ref, so each needs a variable, e.g. string id = "A"; bool notify =
        /// false; DeleteObject(ref id, ref notify). Either may be rewritten by the server, and the
        /// result is a short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        public virtual extern short DeleteObject(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strIdent, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool blnNotify);
        
        /// <summary>
        /// Has the same ref-array shape as GetObjects but also returns a short, and the server may
        /// replace the array passed through cObj.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        public virtual extern short GetMyObjects([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref System.Array cObj);
        
        /// <summary>
        /// strText is the only parameter marked In without ref, so it is copied to the server and
        /// never written back. strTo, strDigi, intPort and strType are ref, so literals cannot be
        /// passed and each variable may change. SendAMessageEx adds strFrom and returns a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        public virtual extern void SendAMessage(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strTo, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strDigi, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short intPort, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// The clsUIVStats reference goes both ways as an interface pointer, so the server can fill
        /// it or replace it; the bool result is separate from that object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        public virtual extern bool GetUIVStats([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsUIVStats cStats);
        
        /// <summary>
        /// Follows the same pattern as GetUIVStats: one ref interface argument, here a
        /// clsFrameInfo, plus a bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        public virtual extern bool GetFrameInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsFrameInfo clsF);
        
        /// <summary>
        /// Both the callsign BSTR and the clsWxData interface go by ref, so the server may rewrite
        /// either; the bool result is the only value not passed through a parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        public virtual extern bool GetWxData(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strCallsign, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsWxData clsW);
        
        /// <summary>
        /// The four doubles come longitude left, latitude top, longitude right, latitude bottom,
        /// which differs from the latitude-first order of DistanceAndBearing. Because all four are
        /// double, a swapped order still compiles. Both bools are ref, so each needs its own
        /// variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        public virtual extern void ZoomMap(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dblLonLeft, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dblLatTop, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dblLonRight, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dblLatBottom, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool blnCancelTrack, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool blnAddToStack);
        
        /// <summary>
        /// Parameterless void call like RedrawSymbols; only an exception reports trouble.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        public virtual extern void ReloadMap();
        
        /// <summary>
        /// Takes the alias as a ref BSTR and blnUseAliasCallsign as a ref bool, and returns a bool.
        /// RemoveAlias takes only the alias string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        public virtual extern bool AddAlias(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strAlias, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool blnUseAliasCallsign);
        
        /// <summary>
        /// Void, so unlike AddAlias there is no bool to check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        public virtual extern void RemoveAlias([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strAlias);
        
        /// <summary>
        /// Only the callsign is passed, as a ref BSTR, and nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809381)]
        public virtual extern void SpeakCallsign([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strCallsign);
        
        /// <summary>
        /// The order is strTo, strFrom, strDigi, intPort, strType, strText. strFrom sits second, so
        /// a call rewritten from SendAMessage must shift its arguments; the neighbouring slots are
        /// all ref string, so a wrong order still compiles. strText again goes in by value only,
        /// and the result returns as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SendAMessageEx(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strTo, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strFrom, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strDigi, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short intPort, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// The object return is marshaled as UnmanagedType.Struct, a COM VARIANT, so the caller
        /// gets whatever the server stores and must cast it. strCallsigns is a ref array the server
        /// may replace, and blnStationsOnly needs a bool variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetCallsignsByDisplayType(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short intDisplayType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref System.Array strCallsigns, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool blnStationsOnly);
        
        /// <summary>
        /// Has the same VARIANT return and ref array as GetCallsignsByDisplayType; only the meaning
        /// of the first short differs, here intSource.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetCallsignsBySource(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short intSource, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref System.Array strCallsigns, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool blnStationsOnly);
        
        /// <summary>
        /// Like the two methods above but with no blnStationsOnly flag, so only the short type and
        /// the ref array are passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetCallsignsByType(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short intType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref System.Array strCallsigns);
        
        /// <summary>
        /// Void, so data comes back only through the ref clsMyInfo interface reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809386)]
        public virtual extern void GetMyInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsMyInfo cMyInfo);
        
        /// <summary>
        /// Returns a bool and fills a ref intIndexes array, where the GetCallsignsBy methods return
        /// a VARIANT alongside a callsign array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809387)]
        public virtual extern bool GetStationsBySource(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short intSource, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref System.Array intIndexes);
        
        /// <summary>
        /// Same shape as GetStationsBySource, keyed by a short display type instead of a source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809388)]
        public virtual extern bool GetStationsByDisplayType(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short intDisplayType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref System.Array intIndexes);
        
        /// <summary>
        /// Same shape again, keyed by a short type; the server may replace the intIndexes array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809389)]
        public virtual extern bool GetStationsByType(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short intType, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref System.Array intIndexes);
        
        /// <summary>
        /// Argument order matches GetMapInfo, the object first and then the short index, so the
        /// index is limited to 32767; the cInfo reference may be replaced by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809391)]
        public virtual extern bool GetStationInfoByIndex(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsStationInfo cInfo, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short intIndex);
    }
}

#pragma warning restore 1591
