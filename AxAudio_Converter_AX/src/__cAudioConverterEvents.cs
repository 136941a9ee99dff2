/*
 * Gives each component event that carries arguments a data class and a handler delegate; Done and
 * Aborted carry none and use EventHandler instead. The control's RaiseOn methods pass one of these
 * objects to every handler of the event.
 */
namespace AxAudio_Converter_AX
{
  using System;

  /// <summary>
  /// Event data of the control's events; each field holds the component's value unchanged.
  /// </summary>
  public class __cAudioConverter_ProgressEvent
  {
    /// <summary>
    /// A public field, so a handler can change it and later handlers of the same event see the new
    /// value.
    /// </summary>
    public int lPercent;

    public __cAudioConverter_ProgressEvent(int lPercent)
    {
      this.lPercent = lPercent;
    }
  }

  public delegate void __cAudioConverter_ProgressEventHandler(object sender, __cAudioConverter_ProgressEvent e);

  public class __cAudioConverter_ErrorEvent
  {
    public int lErrNum;

    public string sErrDescription;

    public __cAudioConverter_ErrorEvent(int lErrNum, string sErrDescription)
    {
      this.lErrNum = lErrNum;
      this.sErrDescription = sErrDescription;
    }
  }

  public delegate void __cAudioConverter_ErrorEventHandler(object sender, __cAudioConverter_ErrorEvent e);

  public class __cAudioConverter_TagCodecsEvent
  {
    public string sTagName;

    public __cAudioConverter_TagCodecsEvent(string sTagName)
    {
      this.sTagName = sTagName;
    }
  }

  public delegate void __cAudioConverter_TagCodecsEventHandler(object sender, __cAudioConverter_TagCodecsEvent e);

  public class __cAudioConverter_TagFormatsEvent
  {
    public string sTagFormat;

    public __cAudioConverter_TagFormatsEvent(string sTagFormat)
    {
      this.sTagFormat = sTagFormat;
    }
  }

  public delegate void __cAudioConverter_TagFormatsEventHandler(object sender, __cAudioConverter_TagFormatsEvent e);
}
