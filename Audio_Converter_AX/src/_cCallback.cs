/*
 * Declares the one callback method, Samples, which takes the sample array by reference in both
 * directions, so changes made by the receiver, or a replaced array, go back to the caller.
 */
namespace Audio_Converter_AX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The callback's interface; cCallbackClass implements it.
    /// </summary>
    [ComImport()]
    [Guid("3A2CB681-C1A9-4C4B-9CC7-15A88C0D98E5")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cCallback
    {
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Samples([In(), Out()] ref short[] intSamples, [In()] int datalength, [In()] short channels);
    }
}
