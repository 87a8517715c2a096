/*
 * Declares a creatable COM class whose three properties appear as get_ and set_ method pairs, each
 * pair sharing one DispId. Every call is forwarded to the registered COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UIView32 {
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("75E49387-D4F8-41F4-AA1A-A33046C2430D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class clsWxDataClass : _clsWxData, clsWxData {
        [DispId(0x6803000A)]
        [SpecialName]
        public virtual extern float get_sngBaro();

        /// <summary>
        /// Each setter takes the new value by reference, so a caller must pass a variable rather
        /// than a literal.
        /// </summary>
        [DispId(0x6803000A)]
        [SpecialName]
        public virtual extern void set_sngBaro([In][Out] ref float p0);

        /// <summary>
        /// COM interop marshals a DateTime here as an OLE DATE value.
        /// </summary>
        [DispId(0x6803000B)]
        [SpecialName]
        public virtual extern DateTime get_datTime();

        [DispId(0x6803000B)]
        [SpecialName]
        public virtual extern void set_datTime([In][Out] ref DateTime p0);

        [DispId(0x6803000C)]
        [SpecialName]
        public virtual extern short get_intFormat();

        [DispId(0x6803000C)]
        [SpecialName]
        public virtual extern void set_intFormat([In][Out] ref short p0);
    }
}
