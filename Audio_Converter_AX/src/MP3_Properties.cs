/*
 * Carries the MP3 encoder settings as one value for SetMP3, laid out field by field in declaration
 * order, so reordering or retyping a field changes the marshalled layout.
 */
namespace Audio_Converter_AX
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The fields are SetMP3Vals' parameters, in their order; Booleans cross as VARIANT_BOOL.
    /// </summary>
    [Guid("627B4DA6-15AD-4551-9A0B-A21A3D8A5253")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct MP3_Properties
    {
        public int ABRBitrate;
        public int Bitrate;
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool CopyrightBit;
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool ErrorProtection;
        public MPEGMode mode;
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool OriginalBit;
        public int samplerate;
        public int Quality;
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool StrictISO;
        public VBRMode VBR;
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool VBRForceMinBitrate;
        public int VBRMinBitrate;
        public int VBRMaxBitrate;
        public int VBRQuality;
        [MarshalAs(UnmanagedType.VariantBool)]
        public bool WriteVBRTag;
    }
}
