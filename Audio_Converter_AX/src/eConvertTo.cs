/*
 * Lists the target formats given to ConvertTo. Members run from 1 to 6, so the default value 0
 * matches none of them.
 */
namespace Audio_Converter_AX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [Guid("97EDA23E-0166-4816-9C79-84F1CD508529")]
    public enum eConvertTo
    {
        
        CONVERT_TO_WAV = 1,
        
        CONVERT_TO_ACM = 2,
        
        CONVERT_TO_MP3 = 3,
        
        CONVERT_TO_WMA = 4,
        
        CONVERT_TO_OGG = 5,
        
        CONVERT_TO_APE = 6,
    }
}
