/*
 * The explicit values 0 to 3 are what crosses interop, so members may be renamed but not
 * renumbered.
 */
namespace Audio_Converter_AX
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The MP3 encoder's channel mode.
    /// </summary>
    [Guid("E07E765B-8308-4631-AFDA-AD099A1017B4")]
    public enum MPEGMode
    {
        
        MPEG_MODE_STEREO = 0,
        
        MPEG_MODE_JOINT_STEREO = 1,
        
        MPEG_MODE_DUAL_CHANNEL = 2,
        
        MPEG_MODE_MONO = 3,
    }
}
