namespace AxAudio_Converter_AX
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// No class interface is generated, so COM sees only the implemented __cAudioConverter event
  /// interface.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public class AxcAudioConverterEventMulticaster : Audio_Converter_AX.__cAudioConverter
  {
    private AxAudio_Converter_AX.AxcAudioConverter parent;

    /// <summary>
    /// Each callback forwards to this control's Raise methods, so the control passed in must not be
    /// null.
    /// </summary>
    public AxcAudioConverterEventMulticaster(AxAudio_Converter_AX.AxcAudioConverter parent)
    {
      this.parent = parent;
    }

    /// <summary>
    /// This event notifies the client about actual encoding process, % done.
    /// </summary>        
    public virtual void Progress(int lPercent)
    {
      AxAudio_Converter_AX.__cAudioConverter_ProgressEvent e = new AxAudio_Converter_AX.__cAudioConverter_ProgressEvent(lPercent);
      // The control, not this multicaster, is passed as sender, so handlers see the control that
      // raised the event.
      this.parent.RaiseOnProgress(parent, e);
    }

    /// <summary>
    /// This event notifies the client about process done.
    /// </summary>
    public virtual void Done()
    {
      // Completion carries no data, so a plain EventArgs is raised.
      System.EventArgs e = new System.EventArgs();
      this.parent.RaiseOnDone(parent, e);
    }

    /// <summary>
    /// This event notifies the client that the encoding process is aborted.
    /// </summary>
    public virtual void Aborted()
    {
      System.EventArgs e = new System.EventArgs();
      this.parent.RaiseOnAborted(parent, e);
    }

    /// <summary>
    /// This event notifies the client about error.
    /// </summary>
    public virtual void Error(int lErrNum, string sErrDescription)
    {
      // The error number and description are passed through unchanged.
      AxAudio_Converter_AX.__cAudioConverter_ErrorEvent e = new AxAudio_Converter_AX.__cAudioConverter_ErrorEvent(lErrNum, sErrDescription);
      this.parent.RaiseOnError(parent, e);
    }

    /// <summary>
    /// This event notifies the client about an available codec.
    /// </summary>
    public virtual void TagCodecs(string sTagName)
    {
      AxAudio_Converter_AX.__cAudioConverter_TagCodecsEvent e = new AxAudio_Converter_AX.__cAudioConverter_TagCodecsEvent(sTagName);
      this.parent.RaiseOnTagCodecs(parent, e);
    }

    /// <summary>
    /// This event notifies the client about an available file format.
    /// </summary>
    public virtual void TagFormats(string sTagFormat)
    {
      AxAudio_Converter_AX.__cAudioConverter_TagFormatsEvent e = new AxAudio_Converter_AX.__cAudioConverter_TagFormatsEvent(sTagFormat);
      this.parent.RaiseOnTagFormats(parent, e);
    }
  }
}
