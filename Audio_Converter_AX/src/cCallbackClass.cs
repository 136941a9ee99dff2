/*
 * Declares a COM-imported class whose Samples method the runtime forwards to the COM object,
 * passing a short sample array by reference together with its length and channel count.
 */
namespace Audio_Converter_AX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("35A84FC2-CBAC-4025-80D9-102844BD7C15")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class cCallbackClass : _cCallback, cCallback
    {
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Samples([In(), Out()] ref short[] intSamples, [In()] int datalength, [In()] short channels);
    }
}
