namespace Audio_Converter_AX
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The MP3 encoder's variable bitrate mode; VBR_MODE_OFF encodes at a constant bitrate.
    /// </summary>
    [Guid("C40C98EB-B560-49A9-9369-DE203892EE43")]
    public enum VBRMode
    {
        
        VBR_MODE_OFF = 0,
        
        VBR_MODE_MT = 1,
        
        VBR_MODE_RH = 2,
        
        VBR_MODE_ABR = 3,
        
        VBR_MODE_MTRH = 4,
    }
}
