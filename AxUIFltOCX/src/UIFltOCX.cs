namespace UIFltOCX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The filter control's dispatch interface, with the two methods that AxUIFilt calls. Its
    /// type library is not part of this source, so the interface is declared by its members only.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _UIFilt
    {
        bool UIVFilter(ref string strHeader, ref string strData, ref string strFromCallsign, ref string strToCallsign, ref short intSource, ref short intFrameType, ref bool blnThirdParty, ref bool blnDirect);

        void InitFilter();
    }

    /// <summary>The control's event interface: it raises no event that the wrapper relays.</summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __UIFilt
    {
    }
}
