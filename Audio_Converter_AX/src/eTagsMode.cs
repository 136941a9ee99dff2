/*
 * Lists the mode values for GetTags. ACM_ALL is 0, and every other member is a distinct single
 * bit, from 65536 (1 << 16) up to 16777216 (1 << 24), so no two overlap.
 */
namespace Audio_Converter_AX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [Guid("96A49E6A-F0F0-4740-BBCD-3AB171D66F24")]
    public enum eTagsMode
    {
        
        ACM_ALL = 0,
        
        ACM_WFORMATTAG = 65536,
        
        ACM_NCHANNELS = 131072,
        
        ACM_NSAMPLESPERSEC = 262144,
        
        ACM_WBITSPERSAMPLE = 524288,
        
        ACM_CONVERT = 1048576,
        
        ACM_SUGGEST = 2097152,
        
        ACM_HARDWARE = 4194304,
        
        ACM_INPUT = 8388608,
        
        ACM_OUTPUT = 16777216,
    }
}
