namespace Audio_Converter_AX
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The fields are SetOGGVals' parameters, in their order.
    /// </summary>
    [Guid("821D5B22-A40F-403D-9A47-FFEF454DDA97")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct OGG_Properties
    {
        public int lMode;
        public int lBitrateNominal;
        public int lQuality;
    }
}
