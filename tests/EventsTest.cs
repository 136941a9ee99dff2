/*
 * Checks the event path with no converter: it calls the multicaster through __cAudioConverter as a
 * component would and records what reaches the control's handlers.
 */
namespace AxAudio_Converter_AX.Tests
{
    using System.Collections.Generic;
    using Xunit;

    public class EventsTest
    {
        [Fact]
        public void EachComponentEventReachesTheControlsEventWithTheControlAsSender()
        {
            var control = new AxcAudioConverter();
            var seen = new List<string>();
            // Each record begins with whether the sender was the control, so a multicaster passing
            // itself or null as sender shows False and fails.
            control.Progress += (s, e) => seen.Add((s == control) + " Progress " + e.lPercent);
            control.Done += (s, e) => seen.Add((s == control) + " Done");
            control.Aborted += (s, e) => seen.Add((s == control) + " Aborted");
            control.Error += (s, e) => seen.Add((s == control) + " Error " + e.lErrNum + " " + e.sErrDescription);
            control.TagCodecs += (s, e) => seen.Add((s == control) + " TagCodecs " + e.sTagName);
            control.TagFormats += (s, e) => seen.Add((s == control) + " TagFormats " + e.sTagFormat);

            Audio_Converter_AX.__cAudioConverter sink = new AxcAudioConverterEventMulticaster(control);
            sink.Progress(42);
            sink.Done();
            sink.Aborted();
            sink.Error(7, "no file");
            sink.TagCodecs("PCM");
            sink.TagFormats("8000 Hz");

            // The comparison also checks order: one record per call, in the order of the calls.
            Assert.Equal(new[] { "True Progress 42", "True Done", "True Aborted", "True Error 7 no file", "True TagCodecs PCM", "True TagFormats 8000 Hz" }, seen);
        }
    }
}
