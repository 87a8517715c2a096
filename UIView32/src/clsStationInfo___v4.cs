/*
 * Declares a managed view of a COM interface whose 32 read-write properties are implemented by an
 * external COM object, not by managed code. A caller gets the object through COM interop and casts
 * it to this interface. Each property get or set then becomes a call into that object, with
 * strings passed as BSTRs and other values converted by the interop marshaler. The interface keeps
 * no state of its own: every value lives in the COM object, so two references to the same object
 * see the same values. The member order, the GUID and the dispatch ids must all match the object's
 * type library.
 */
namespace UIView32 {
    
    
    /// <summary>
    /// Represents the COM type UIView32.clsStationInfo
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E7B483C1-2DD8-4B9D-801F-FA31C04735B6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComImport()]
    public interface clsStationInfo___v4 {
        
        /// <summary>
        /// Dispatch ids run in steps of one, in declaration order, from this first property to the
        /// last. strSymbol is 1073938433 and strSymbolDescription, at position 31 counting from
        /// zero, is 1073938432 + 31 = 1073938463. A new property needs an id that no other member
        /// uses. ComImport interfaces are dual by default, so declaration order also sets the
        /// vtable slots. Moving or inserting a member shifts every later slot, and calls then land
        /// on the wrong method of the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
        string strCallsign {
            // The getter and setter of one property share one dispatch id, the usual COM pair of
            // property get and property put under a single id. Giving them different ids would
            // split the property for late-bound callers.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            // The setter's In attribute marshals the value only into the callee. The marshaler
            // builds a BSTR from the managed string for the call, and a null string goes across as
            // a null BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The declaration order sets the vtable slots, so this property must stay second, directly
        /// after strCallsign, to match the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
        string strSymbol {
            // The marshaler turns the BSTR that the getter returns into a new managed string and
            // frees the native copy, so the string the caller gets is separate from the object's
            // storage.
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This property is a 16-bit short, so its values range from -32768 to 32767. C# code that
        /// assigns an int such as 40000 needs an explicit cast, and an unchecked cast wraps 40000
        /// to -25536.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
        short intTable {
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// Like every string property here, this one is marshaled as a BSTR in both directions.
        /// Nothing in this declaration limits its length, so any limit comes from the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
        string strOverlayChar {
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The property is declared read-write, so callers may overwrite a value that the COM
        /// object set. Whether the object accepts or changes a written value cannot be seen from
        /// this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
        string strFrameHeader {
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Each property must keep both its getter and its setter. Removing an accessor would
        /// change the vtable layout and move every later member's slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
        string strBeacon {
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The getter and setter together fill the next two vtable slots after strBeacon. The order
        /// of the accessors within a property is part of the layout as well.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
        string strStatus {
            [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The dispatch id 1073938439 follows strStatus's 1073938438. Changing it breaks late-bound
        /// callers that look this property up by id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
        string strWx {
            [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Because this is a ComImport interface, its members have no managed body. A call from a
        /// thread in a different COM apartment from the object is marshaled to the object's
        /// apartment before it runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
        string strOwner {
            [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The interface does not link strLastHeardRadio and dblLastHeardRadio. They are separate
        /// properties with their own ids, and any link between them is kept by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
        string strLastHeardRadio {
            [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This property is paired by name with dblLastHeardInet, but it has its own id,
        /// 1073938442. Writing one of the two through this interface does not write the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
        string strLastHeardInet {
            [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A float keeps about seven significant decimal digits. For example, 123.456789 written
        /// here reads back as roughly 123.4568, so callers that need more precision lose it at this
        /// boundary.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
        float sngLong {
            [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// This property has the same float precision as sngLong. A round trip through the setter
        /// and getter can return a value that differs in the last digits from a double the caller
        /// started with.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
        float sngLat {
            [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// This property is a short, so an index passed from an int above 32767 must be cast, and
        /// an unchecked cast wraps it to a negative value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
        short intListIndex {
            [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// The setter's In attribute sends the short by value into the object, and nothing comes
        /// back through the parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
        short intPort {
            [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// This property is a separate short with its own id, 1073938447, one after intPort. The
        /// two values are stored and read independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
        short intRadioPort {
            [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// In COM interop a bool is marshaled by default as a VARIANT_BOOL. Writing true sends -1,
        /// and any nonzero value read back becomes true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
        bool blnDirect {
            [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// This is another float property with about seven significant digits. Converting a double
        /// to a float here needs an explicit cast and rounds the value to the nearest float.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938449)]
        float sngSpeed {
            [System.Runtime.InteropServices.DispIdAttribute(1073938449)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938449)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// This property is a short with the range -32768 to 32767. The interface does not check
        /// values, so any rule about allowed values belongs to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938450)]
        short intCourse {
            [System.Runtime.InteropServices.DispIdAttribute(1073938450)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938450)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// intHeight (a short) and sngHeight (a float) are different properties with ids 1073938451
        /// and 1073938455. Writing one does not update the other through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938451)]
        short intHeight {
            [System.Runtime.InteropServices.DispIdAttribute(1073938451)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938451)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// The value is a plain short, not an enum type, so the compiler does not restrict which
        /// numbers a caller may assign.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938452)]
        short intType {
            [System.Runtime.InteropServices.DispIdAttribute(1073938452)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938452)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// A double keeps about 15 to 16 significant digits, far more than the float properties.
        /// The full value passes into the object and back without rounding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938453)]
        double dblLastHeardRadio {
            [System.Runtime.InteropServices.DispIdAttribute(1073938453)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938453)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// This property has the same double marshaling as dblLastHeardRadio, through its own id,
        /// 1073938454.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938454)]
        double dblLastHeardInet {
            [System.Runtime.InteropServices.DispIdAttribute(1073938454)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938454)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// This property is a float and separate from the short intHeight. A value such as 12.5 is
        /// stored exactly here, but a short would need it rounded to a whole number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938455)]
        float sngHeight {
            [System.Runtime.InteropServices.DispIdAttribute(1073938455)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938455)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// The COM object holds whatever float is written here. This declaration does not compute
        /// the value from sngLat and sngLong or from any other property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938456)]
        float sngDistance {
            [System.Runtime.InteropServices.DispIdAttribute(1073938456)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938456)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// This property is a short, so it can hold positions only up to 32767. A larger int has to
        /// be cast, and an unchecked cast wraps it to a negative value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938457)]
        short intCommentStart {
            [System.Runtime.InteropServices.DispIdAttribute(1073938457)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938457)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// The value is a plain short, distinct from intType and with its own id, 1073938458.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938458)]
        short intDisplayType {
            [System.Runtime.InteropServices.DispIdAttribute(1073938458)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938458)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// This property has VARIANT_BOOL marshaling like blnDirect. The value stays in the object
        /// until something writes it again.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938459)]
        bool blnExcluded {
            [System.Runtime.InteropServices.DispIdAttribute(1073938459)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938459)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// FRAME_SOURCE is passed using the marshaling of its own underlying type. The enum's
        /// values must match the ones the COM object's type library defines for this property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938460)]
        FRAME_SOURCE eSource {
            [System.Runtime.InteropServices.DispIdAttribute(1073938460)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938460)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// This property is another VARIANT_BOOL value, at dispatch id 1073938461.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938461)]
        bool blnThirdParty {
            [System.Runtime.InteropServices.DispIdAttribute(1073938461)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938461)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// intBearing is declared apart from intCourse, with its own id, 1073938462. The two shorts
        /// are not tied together by this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938462)]
        short intBearing {
            [System.Runtime.InteropServices.DispIdAttribute(1073938462)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938462)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// This is the last member and the last vtable slot. A new property is safest added after
        /// it, with the next id, 1073938464, so that every existing slot and id stays where it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938463)]
        string strSymbolDescription {
            [System.Runtime.InteropServices.DispIdAttribute(1073938463)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            
            [System.Runtime.InteropServices.DispIdAttribute(1073938463)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
}
