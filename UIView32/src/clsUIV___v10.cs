/*
 * Declares a COM interface whose members, order and DispIds match clsUIV___v1 one for one
 * (1610809354 here is 0x6003000A there), but whose own Guid makes it a separate interface that a
 * COM object must support before a cast succeeds. Calls are forwarded to the COM object by vtable
 * position, so member order and the two gap placeholders must stay as they are. Unlike clsUIV___v1
 * it states return marshaling: VARIANT_BOOL for bools, I2 for shorts, VARIANT for objects. Most
 * parameters are in/out by reference, so the component may overwrite the caller's variables,
 * strings, arrays and object references.
 */
namespace UIView32
{
    
    
    /// <summary>
    /// FHidden is the type-library flag for a hidden interface, so object
    /// browsers do not list it, but members still bind by their DispIds. ComConversionLoss means
    /// the type-library import could not carry every signature exactly, so some parameter types
    /// here are looser than the COM originals.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("B25676EA-9000-4002-96F6-7D4724FBDE75")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public interface clsUIV___v10
    {
        
        /// <summary>
        /// The marshaler turns the returned VARIANT_BOOL into bool, zero as false and any other
        /// value as true; strCallsign crosses as a BSTR both ways, so the caller's variable may
        /// hold a different string afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        bool AddToNotifyList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strCallsign);
        
        /// <summary>
        /// C# allows ref omission on ComImport interfaces, so a literal callsign may be passed
        /// without ref; the compiler then uses a temporary and any value written back is discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        bool blnInNotifyList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strCallsign);
        
        /// <summary>
        /// With no return value, a failure can reach the caller only as a COMException, which the
        /// runtime raises when the COM call returns a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        void ClearNotifyList();
        
        /// <summary>
        /// The return is void, so any computed values come back only through the by-reference
        /// doubles, read from the caller's variables after the call. blnMetric is optional with a
        /// default of true: a C# call that omits it passes true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        void DistanceAndBearing([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double dblLat1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double dblLong1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double dblLat2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double dblLong2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double dblDistance, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double dblBearing, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool blnMetric);
        
        /// <summary>
        /// cMapInfo is an interface pointer in both directions, so the component may fill the
        /// object passed in or hand back another; intIndex is a short, the same type as
        /// intMapsCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        void GetMapInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsMapInfo cMapInfo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short intIndex);
        
        /// <summary>
        /// Each read of this BSTR property is a separate COM call that yields a new managed string,
        /// so code that needs the value repeatedly can keep one copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        string GetNotifyList
        {
            // The getter repeats the property's DispId, 1745027081; both must stay equal so that
            // late-bound calls and the property refer to the same member.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Takes only the clsStationInfo reference, with no index as GetStationInfoByIndex has, so
        /// any input the component uses must travel on cInfo itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        bool GetStationInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsStationInfo cInfo);
        
        /// <summary>
        /// A 16-bit count, so the largest value it can report is 32767; GetMapInfo takes its index
        /// as the same short type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        short intMapsCount
        {
            // InternalCall on the accessor tells the runtime the body comes from outside managed
            // code, here the COM call through the wrapper.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            get;
        }
        
        /// <summary>
        /// strFname and hdc carry OptionalAttribute without a default value, so C# callers may
        /// leave them out; hdc is a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        bool GetAprsIcon([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strTableChar, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strSymbolChar, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strFname, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref int hdc);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        void RedrawSymbols();
        
        /// <summary>
        /// Unlike AddToNotifyList this returns void, so the caller gets no bool and learns of a
        /// failure only through a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        void RemoveFromNotifyList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strCallsign);
        
        /// <summary>
        /// Read-only like the other string properties here; there is no setter, so the value can
        /// only change on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        string strAPRSData
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The getter returns a COM interface pointer wrapped in a runtime callable wrapper; its
        /// COM reference is released when that wrapper is finalized or passed to
        /// Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        clsUIVMap cUIVMap
        {
            // The result is marshaled as UnmanagedType.Interface, so it arrives as a typed
            // clsUIVMap reference rather than a plain object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// A short count whose type matches the index taken by get_strMessageWindowData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        short intMessageWindowCount
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            get;
        }
        
        /// <summary>
        /// SpecialName with the get_ prefix marks the getter of an indexed property; C# cannot
        /// declare named indexed properties, so it is called as a method with intIndex by
        /// reference, a short like intMessageWindowCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [System.Runtime.CompilerServices.SpecialName()]
        string get_strMessageWindowData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short intIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        string strMonitorText
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Count and indexes share the Int16 type, so a count above 32767 cannot be represented.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        short intStationCount
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            get;
        }
        
        /// <summary>
        /// Indexed getter built the same way; its intIndex, intStationCount and the index of
        /// GetStationInfoByIndex are all short, so each is limited to -32768 to 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.SpecialName()]
        string get_strStationList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short intIndex);
        
        /// <summary>
        /// DispIds are scoped to one interface, so this one, 1745027072, sharing its value with
        /// intPortStatus on clsUIVComPort___v0 causes no conflict.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        string strTerminalText
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The System.Array crosses as a SAFEARRAY by reference, so the component may replace it;
        /// read the variable after the call and use GetLowerBound and GetUpperBound, since a
        /// SAFEARRAY need not start at index zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        void GetObjects([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array strObjects);
        
        /// <summary>
        /// The explicit I2 return matches the 16-bit short, so the value passes through without
        /// widening or narrowing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        short CreateObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsObject cObj);
        
        /// <summary>
        /// blnNotify is by reference and, with no MarshalAs, uses the COM default VARIANT_BOOL, so
        /// the component may change it before the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        short DeleteObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strIdent, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool blnNotify);
        
        /// <summary>
        /// The Array's element type is not fixed by the signature, so check the returned array's
        /// element type before casting its items.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I2)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        short GetMyObjects([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array cObj);
        
        /// <summary>
        /// strText is the only parameter passed by value with In, so it is never copied back;
        /// strTo, strDigi, intPort and strType may all be rewritten by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        void SendAMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strTo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strDigi, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short intPort, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// A setter-only property declared as a SpecialName method with no matching get_ member, so
        /// the value set cannot be read back through this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027096)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_blnWantBeaconData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool value);
        
        /// <summary>
        /// The bool result and a thrown COMException are separate outcomes: false comes back as a
        /// VARIANT_BOOL from a call that succeeded, while a failing HRESULT raises an exception
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        bool GetUIVStats([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsUIVStats cStats);
        
        /// <summary>
        /// clsF is passed as an interface pointer in and out, so the component may fill the
        /// caller's object or replace the reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        bool GetFrameInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsFrameInfo clsF);
        
        /// <summary>
        /// Both strCallsign and clsW go in and out, so either the string or the object reference
        /// held by the caller may differ after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        bool GetWxData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strCallsign, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsWxData clsW);
        
        /// <summary>
        /// All six parameters are by reference in and out and nothing is returned, so the component
        /// may write new values into any of the caller's four doubles and two bools.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        void ZoomMap([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double dblLonLeft, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double dblLatTop, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double dblLonRight, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double dblLatBottom, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool blnCancelTrack, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool blnAddToStack);
        
        /// <summary>
        /// Takes and returns nothing, so success is silent and failure surfaces only as a
        /// COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        void ReloadMap();
        
        /// <summary>
        /// Declared before strAppPath though its DispId, 1745027103, is higher; that order is
        /// harmless, since vtable calls bind by position and late-bound calls by DispId, but moving
        /// either would change which slot it takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027103)]
        string strAppExeName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027103)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// strAppPath precedes strAppExeName in DispId order but follows it in declaration order,
        /// as noted above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
        string strAppPath
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// blnUseAliasCallsign is an in/out bool; if it is passed without ref through ref omission,
        /// any value the component writes back into it is lost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        bool AddAlias([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strAlias, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool blnUseAliasCallsign);
        
        /// <summary>
        /// void with one in/out BSTR; unlike AddAlias there is no bool result to check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        void RemoveAlias([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strAlias);
        /// <summary>
        /// The _VtblGap1_1 name makes the runtime reserve one vtable slot, the one between
        /// RemoveAlias (1610809379) and SpeakCallsign (1610809381), so members below keep their COM
        /// positions; deleting it would shift every later call one slot earlier onto the wrong
        /// method.
        /// </summary>
        void _VtblGap1_1();
        
        /// <summary>
        /// The callsign string is in/out, so the caller's variable may be replaced when the call
        /// returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809381)]
        void SpeakCallsign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strCallsign);
        
        /// <summary>
        /// strCallsign appears before strWxCallsign though its DispId is one higher, the same
        /// position-versus-DispId case as strAppExeName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027105)]
        string strCallsign
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027105)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027104)]
        string strWxCallsign
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027104)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Adds strFrom to the SendAMessage parameters and returns a BSTR, which the marshaler
        /// copies into a new managed string and then frees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        string SendAMessageEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strTo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strFrom, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strDigi, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short intPort, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT, so the result may be any boxed
        /// value, an array, or null for an empty VARIANT; check its run-time type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        object GetCallsignsByDisplayType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short intDisplayType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array strCallsigns, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool blnStationsOnly);
        
        /// <summary>
        /// Like GetCallsignsByDisplayType but selected by a short intSource; the same VARIANT
        /// result rules apply.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        object GetCallsignsBySource([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short intSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array strCallsigns, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool blnStationsOnly);
        
        /// <summary>
        /// Same VARIANT return as the two methods above, but with no blnStationsOnly parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        object GetCallsignsByType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short intType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array strCallsigns);
        
        /// <summary>
        /// The clsMyInfo reference goes in and out, so after the call the caller may hold the
        /// object it passed or one the component supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809386)]
        void GetMyInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsMyInfo cMyInfo);
        
        /// <summary>
        /// These three GetStationsBy methods share one shape: a short selector and an Array
        /// returned by reference, with a bool result separate from any COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809387)]
        bool GetStationsBySource([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short intSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array intIndexes);
        
        /// <summary>
        /// Same shape as GetStationsBySource, with intDisplayType as the short selector.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809388)]
        bool GetStationsByDisplayType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short intDisplayType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array intIndexes);
        
        /// <summary>
        /// Last of the three GetStationsBy methods, placed directly before the second gap
        /// placeholder; inserting a member between them would change the slot the gap reserves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809389)]
        bool GetStationsByType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short intType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array intIndexes);
        /// <summary>
        /// Reserves the one slot between GetStationsByType (1610809389) and GetStationInfoByIndex
        /// (1610809391) in the same way, so the last member stays at its COM position.
        /// </summary>
        void _VtblGap2_1();
        
        /// <summary>
        /// Both parameters are in and out, so the component may change intIndex as well as the
        /// clsStationInfo reference the caller holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809391)]
        bool GetStationInfoByIndex([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref clsStationInfo cInfo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short intIndex);
    }
}
