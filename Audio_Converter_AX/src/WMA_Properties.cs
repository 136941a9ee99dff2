namespace Audio_Converter_AX
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The fields are SetWMAVals' parameters: a codec index and a format index of that codec.
    /// </summary>
    [Guid("DBE9921A-E0B4-4EB2-AD26-E904981D442D")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct WMA_Properties
    {
        public int lCodec;
        public int lFormat;
    }
}
