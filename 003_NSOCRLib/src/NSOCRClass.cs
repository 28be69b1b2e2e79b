// The coclass interface and event interfaces of the NSOCR type library, which the two interop files name but do not declare.
namespace NSOCRLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Events interface of the engine; the program handles no events (the GUID is our own: the type library's is not in the tree).
    /// </summary>
    [Guid("2C9E1A6B-5D8F-4B43-9C2E-7A61F0D3B5E4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _INSOCRClassEvents
    {
    }

    [ComEventInterface(typeof(_INSOCRClassEvents), typeof(_INSOCRClassEvents))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _INSOCRClassEvents_Event
    {
    }

    /// <summary>
    /// The creatable engine: `new NSOCRClass()` makes an NSOCRClassClass (the registered COM server).
    /// </summary>
    [Guid("6FDE2340-E079-44BF-B3E3-7E99F243E27A")]
    [CoClass(typeof(NSOCRClassClass))]
    [ComImport()]
    public interface NSOCRClass : INSOCRClass, _INSOCRClassEvents_Event
    {
    }
}
