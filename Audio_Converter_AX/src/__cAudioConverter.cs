/*
 * Lists the six events the component raises on its sink; AxcAudioConverterEventMulticaster
 * implements it and turns each call into the matching event of the control. As a dispatch-only
 * interface, calls are matched by DispId, so each number has to stay with its method.
 */
namespace Audio_Converter_AX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The component's event interface: a dispatch interface, so each event reaches its sink by
    /// DispId.
    /// </summary>
    [ComImport()]
    [Guid("ABAF8687-D46C-45D9-8EAA-4AA96B358D02")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __cAudioConverter
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Progress([In()] int lPercent);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Done();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Aborted();
        
        /// <summary>
        /// lErrNum equals what the failing call returns, so a handler and the caller see the same
        /// code.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Error([In()] int lErrNum, [In(), MarshalAs(UnmanagedType.BStr)] string sErrDescription);
        
        /// <summary>
        /// Raised once per codec name that GetTags finds, as TagFormats is once per format that
        /// GetFormatsByTag lists.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TagCodecs([In(), MarshalAs(UnmanagedType.BStr)] string sTagName);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TagFormats([In(), MarshalAs(UnmanagedType.BStr)] string sTagFormat);
    }
}
