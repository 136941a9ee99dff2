/*
 * Declares the COM interface through which .NET code drives an external audio conversion object,
 * with no managed bodies: the runtime forwards every member to the COM object. Write-only
 * properties take the source, destination, range, header and target-format settings. Tag_
 * properties carry text fields both ways, and read-only Info_ properties return numbers. The
 * methods cover opening, probing and closing files, per-format settings passed either as structs
 * by reference or as plain values, codec and format lookups, and conversion itself. Strings cross
 * as BSTR, and each member is reached through its DispId.
 */
namespace Audio_Converter_AX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM interface ID, so the Guid
    /// must not change. With no InterfaceType attribute the interface is treated as dual, and the
    /// order in which members are declared fixes their vtable slots. Reordering members, or
    /// inserting one mid-list, therefore shifts every later call onto the wrong slot. FHidden only
    /// keeps the interface out of type-library browsers.
    /// </summary>
    [ComImport()]
    [Guid("50650849-3BFF-4800-B439-A5194C5154E7")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface cAudioConverter___v0
    {
        /// <summary>
        /// Property DispIds count down from 0x68030011 here to 0x68030000 at Info_Samplerate, one
        /// per property, 18 in all; method DispIds then begin at 0x60030012. Each accessor repeats
        /// its property's DispId, so get and set resolve to the same dispatch member. SourceFile
        /// has only a setter, so managed code cannot read it back.
        /// </summary>
        [DispId(0x68030011)]
        string SourceFile
        {
            // InternalCall with MethodCodeType.Runtime means the runtime supplies the body and
            // routes the call to the COM object; the same pair on every member below works the
            // same way.
            [DispId(0x68030011)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x68030010)]
        string Destination
        {
            [DispId(0x68030010)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The seven Tag_ properties are the only ones here with both a getter and a setter, so a
        /// value set through one can be read back through that same member.
        /// </summary>
        [DispId(0x6803000F)]
        string Tag_Title
        {
            [DispId(0x6803000F)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x6803000F)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x6803000E)]
        string Tag_Album
        {
            [DispId(0x6803000E)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x6803000E)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x6803000D)]
        string Tag_Artist
        {
            [DispId(0x6803000D)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x6803000D)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x6803000C)]
        string Tag_SongYear
        {
            [DispId(0x6803000C)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x6803000C)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x6803000B)]
        string Tag_Genre
        {
            [DispId(0x6803000B)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x6803000B)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x6803000A)]
        string Tag_Comment
        {
            [DispId(0x6803000A)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x6803000A)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x68030009)]
        string Tag_TrackNumber
        {
            [DispId(0x68030009)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x68030009)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ConvertStartFromSec and ConvertLengthSec take plain 32-bit ints. Like SourceFile,
        /// Destination, WriteWAVHeader and ConvertTo, they are write-only from managed code.
        /// </summary>
        [DispId(0x68030008)]
        int ConvertStartFromSec
        {
            [DispId(0x68030008)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(0x68030007)]
        int ConvertLengthSec
        {
            [DispId(0x68030007)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// In COM interop a bool crosses as VARIANT_BOOL by default, where true is -1 rather than
        /// 1.
        /// </summary>
        [DispId(0x68030006)]
        bool WriteWAVHeader
        {
            [DispId(0x68030006)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// ConvertTo takes an eConvertTo value and marshals it as its underlying int. Any value
        /// outside 1 to 6, including the default 0, matches no member of that enum.
        /// </summary>
        [DispId(0x68030005)]
        eConvertTo ConvertTo
        {
            [DispId(0x68030005)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The Info_ properties are read-only. Info_Channels alone is a 16-bit short, in line with
        /// the short channel counts taken by SetWAVVals and by the callback's Samples.
        /// </summary>
        [DispId(0x68030004)]
        int Info_Bitrate
        {
            [DispId(0x68030004)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x68030003)]
        int Info_BitsPerSample
        {
            [DispId(0x68030003)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x68030002)]
        short Info_Channels
        {
            [DispId(0x68030002)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x68030001)]
        int Info_Duration
        {
            [DispId(0x68030001)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x68030000)]
        int Info_Samplerate
        {
            [DispId(0x68030000)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Cancel and CloseFile return an object marshalled as UnmanagedType.Struct, that is, a
        /// VARIANT. The managed result is therefore null or a boxed value of whatever type the COM
        /// side places in it.
        /// </summary>
        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Cancel();
        
        /// <summary>
        /// Unlike Convert, which returns nothing, ConvertX hands an int result back to the caller.
        /// </summary>
        [DispId(0x60030013)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ConvertX();
        
        [DispId(0x60030014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CloseFile();
        
        /// <summary>
        /// Marked ref, In and Out, the struct is marshalled both ways, so any fields the COM side
        /// changes show up in the caller's variable after the call. SetWMA, SetWAV and SetOGG pass
        /// their structs the same way. The managed struct layout must match the one the COM side
        /// expects.
        /// </summary>
        [DispId(0x60030019)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMP3([In(), Out()] ref MP3_Properties MP3Properties);
        
        [DispId(0x6003001B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAPE([In()] int lCompressionLevel);
        
        /// <summary>
        /// WMACodecs and WMACodecFormats return a VBA.Collection as a COM interface pointer, so
        /// callers need the VBA type library referenced. WMACodecFormats, WMACodecsFormatsX and
        /// WMACodecFormatXVal all use lCodecIndex to pick the codec.
        /// </summary>
        [DispId(0x6003001E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VBA.Collection WMACodecs();
        
        [DispId(0x6003001F)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VBA.Collection WMACodecFormats([In()] int lCodecIndex);
        
        [DispId(0x60030020)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int WMACodecsX();
        
        /// <summary>
        /// WMACodecXVal returns a single BSTR for one index per call. WMACodecFormatXVal needs both
        /// a codec index and a format index, the same pair of values that SetWMAVals takes as
        /// lCodec and lFormat.
        /// </summary>
        [DispId(0x60030021)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WMACodecXVal([In()] int lIndex);
        
        [DispId(0x60030022)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int WMACodecsFormatsX([In()] int lCodecIndex);
        
        [DispId(0x60030023)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WMACodecFormatXVal([In()] int lCodecIndex, [In()] int lFormatIndex);
        
        /// <summary>
        /// SetWMA and SetWMAVals are the only Set members that return a value, a bool; the other
        /// Set methods return nothing.
        /// </summary>
        [DispId(0x60030024)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetWMA([In(), Out()] ref WMA_Properties WMAProperties);
        
        [DispId(0x60030025)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetWAV([In(), Out()] ref WAV_Properties WAVProperties);
        
        /// <summary>
        /// SetACM takes the tag and the format as two BSTR strings rather than as a struct.
        /// </summary>
        [DispId(0x60030027)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetACM([In(), MarshalAs(UnmanagedType.BStr)] string sTag, [In(), MarshalAs(UnmanagedType.BStr)] string sFormat);
        
        [DispId(0x60030029)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOGG([In(), Out()] ref OGG_Properties OGGProperties);
        
        [DispId(0x6003002B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisplayRegistration();
        
        [DispId(0x6003002C)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void About();
        
        /// <summary>
        /// sKey is marked Optional, so COM callers may leave it out. Init and DeInit both return an
        /// int.
        /// </summary>
        [DispId(0x6003002D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Init([In(), Optional(), MarshalAs(UnmanagedType.BStr)] string sKey);
        
        [DispId(0x6003002E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DeInit();
        
        /// <summary>
        /// GetAudioInfo, GetID3Tags and OpenFile each take a file path as a BSTR and return an int.
        /// </summary>
        [DispId(0x6003002F)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetAudioInfo([In(), MarshalAs(UnmanagedType.BStr)] string strFile);
        
        [DispId(0x60030030)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetID3Tags([In(), MarshalAs(UnmanagedType.BStr)] string strFile);
        
        [DispId(0x60030031)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OpenFile([In(), MarshalAs(UnmanagedType.BStr)] string strFile);
        
        [DispId(0x60030034)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Convert();
        
        /// <summary>
        /// -552 is the standard OLE dispatch ID for an about box, which sets this member apart from
        /// the 0x6003 range that the other methods use.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowAboutBox();
        
        [DispId(0x60030037)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SecondsAsTimeString([In()] int lSeconds);
        
        /// <summary>
        /// GetTags takes four numeric format fields and an eTagsMode, the mode passed as its int
        /// value. GetTagInfo and GetFormatsByTag instead take a tag name as a string.
        /// </summary>
        [DispId(0x60030039)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetTags([In()] int lFormatTag, [In()] int lSamplesPerSec, [In()] int lChannels, [In()] int lBitsPerSample, [In()] eTagsMode eTagMode);
        
        [DispId(0x6003003A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTagInfo([In(), MarshalAs(UnmanagedType.BStr)] string sTagName);
        
        [DispId(0x6003003B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetFormatsByTag([In(), MarshalAs(UnmanagedType.BStr)] string sTagsName);
        
        /// <summary>
        /// SetMP3Vals takes 15 positional values whose order must match the COM signature. mode and
        /// VBR pass MPEGMode and VBRMode as their underlying values, and the six bools cross as
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(0x6003004B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMP3Vals([In()] int ABRBitrate, [In()] int Bitrate, [In()] bool CopyrightBit, [In()] bool ErrorProtection, [In()] MPEGMode mode, [In()] bool OriginalBit, [In()] int samplerate, [In()] int Quality, [In()] bool StrictISO, [In()] VBRMode VBR, [In()] bool VBRForceMinBitrate, [In()] int VBRMinBitrate, [In()] int VBRMaxBitrate, [In()] int VBRQuality, [In()] bool WriteVBRTag);
        
        /// <summary>
        /// SetWAVVals takes channels and bits per sample as 16-bit shorts, but the sample rate as
        /// an int.
        /// </summary>
        [DispId(0x6003004C)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetWAVVals([In()] int lSampleRate, [In()] short nChannels, [In()] short nBitsPerSample);
        
        [DispId(0x6003004D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetWMAVals([In()] int lCodec, [In()] int lFormat);
        
        /// <summary>
        /// SetOGGVals passes mode, nominal bitrate and quality as three separate ints rather than
        /// as an OGG_Properties struct.
        /// </summary>
        [DispId(0x6003004E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOGGVals([In()] int lMode, [In()] int lBitrateNominal, [In()] int lQuality);
    }
}
