namespace AxAudio_Converter_AX
{
  using System;
  using System.Windows.Forms;

  /// <summary>
  /// Hosts the converter component. The class id is a placeholder: it is to be the installed
  /// component's. A caller reaches the component through GetOcx() as cAudioConverter___v0.
  /// </summary>
  [AxHost.Clsid("{9F03CCF0-8635-4BBE-8447-315DEF0FA255}")]
  public class AxcAudioConverter : System.Windows.Forms.AxHost
  {
    private AxAudio_Converter_AX.AxcAudioConverterEventMulticaster eventMulticaster;

    private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

    public AxcAudioConverter() : base("9f03ccf0-8635-4bbe-8447-315def0fa255")
    {
    }

    public event AxAudio_Converter_AX.__cAudioConverter_ProgressEventHandler Progress;

    public event System.EventHandler Done;

    public event System.EventHandler Aborted;

    public event AxAudio_Converter_AX.__cAudioConverter_ErrorEventHandler Error;

    public event AxAudio_Converter_AX.__cAudioConverter_TagCodecsEventHandler TagCodecs;

    public event AxAudio_Converter_AX.__cAudioConverter_TagFormatsEventHandler TagFormats;

    /// <summary>
    /// Called by AxHost once the component is created: hands it a multicaster for this control
    /// through its connection point for __cAudioConverter.
    /// </summary>
    protected override void CreateSink()
    {
      this.eventMulticaster = new AxAudio_Converter_AX.AxcAudioConverterEventMulticaster(this);
      this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(Audio_Converter_AX.__cAudioConverter));
    }

    protected override void DetachSink()
    {
      if (this.cookie != null)
      {
        this.cookie.Disconnect();
        this.cookie = null;
      }
    }

    internal void RaiseOnProgress(object sender, AxAudio_Converter_AX.__cAudioConverter_ProgressEvent e)
    {
      if (this.Progress != null) this.Progress(sender, e);
    }

    internal void RaiseOnDone(object sender, System.EventArgs e)
    {
      if (this.Done != null) this.Done(sender, e);
    }

    internal void RaiseOnAborted(object sender, System.EventArgs e)
    {
      if (this.Aborted != null) this.Aborted(sender, e);
    }

    internal void RaiseOnError(object sender, AxAudio_Converter_AX.__cAudioConverter_ErrorEvent e)
    {
      if (this.Error != null) this.Error(sender, e);
    }

    internal void RaiseOnTagCodecs(object sender, AxAudio_Converter_AX.__cAudioConverter_TagCodecsEvent e)
    {
      if (this.TagCodecs != null) this.TagCodecs(sender, e);
    }

    internal void RaiseOnTagFormats(object sender, AxAudio_Converter_AX.__cAudioConverter_TagFormatsEvent e)
    {
      if (this.TagFormats != null) this.TagFormats(sender, e);
    }
  }
}
