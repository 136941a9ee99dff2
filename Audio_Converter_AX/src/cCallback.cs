namespace Audio_Converter_AX
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface: "new cCallback()" creates a cCallbackClass.
    /// </summary>
    [ComImport()]
    [Guid("3A2CB681-C1A9-4C4B-9CC7-15A88C0D98E5")]
    [CoClass(typeof(cCallbackClass))]
    public interface cCallback : _cCallback
    {
    }
}
