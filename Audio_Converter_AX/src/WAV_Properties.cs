namespace Audio_Converter_AX
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The fields are SetWAVVals' parameters, in their order.
    /// </summary>
    [Guid("F2AB5219-A0C9-4692-A666-549F082166BF")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct WAV_Properties
    {
        public int lSampleRate;
        public short nChannels;
        public short nBitsPerSample;
    }
}
