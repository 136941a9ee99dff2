/*
 * Drives the converter through its public calls and checks both the return codes and the sequence
 * of events that reach the control's handlers. xUnit builds a new instance for each test, so every
 * test starts with a fresh source file, an empty event list and the converter set to copy source
 * to destination as WAV; Dispose deletes both temp files afterwards.
 */
namespace AxAudio_Converter_AX.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using Audio_Converter_AX;
    using NAudio.Wave;
    using Xunit;

    /// <summary>
    /// The component's calls, joined as the example joins them: the control's events through the
    /// multicaster that the component is handed.
    /// </summary>
    public class ConverterTest : IDisposable
    {
        private readonly AxcAudioConverter control = new AxcAudioConverter();
        private readonly cAudioConverter___v0 converter;
        private readonly List<string> events = new List<string>();
        private readonly string source = Path.GetTempFileName();
        private readonly string destination = Path.GetTempFileName();
        /// <summary>
        /// 8000 samples a second times 2 bytes is 16000 bytes a second, so 48000 bytes is three
        /// seconds. Casting i * 7 to byte wraps, so neighbouring bytes differ and a copy taken at
        /// the wrong offset fails the comparison.
        /// </summary>
        private readonly byte[] pcm = Enumerable.Range(0, 48000).Select(i => (byte)(i * 7)).ToArray();

        public ConverterTest()
        {
            // Each handler records one short string per event, and the converter below gets the
            // control's multicaster as sink, so tests compare the whole event sequence, order
            // included.
            control.Progress += (s, e) => events.Add("Progress " + e.lPercent);
            control.Done += (s, e) => events.Add("Done");
            control.Aborted += (s, e) => events.Add("Aborted");
            control.Error += (s, e) => events.Add("Error " + e.lErrNum);
            control.TagCodecs += (s, e) => events.Add(e.sTagName);
            control.TagFormats += (s, e) => events.Add(e.sTagFormat);
            converter = new cAudioConverter(new AxcAudioConverterEventMulticaster(control));
            // Three seconds of 8 kHz mono 16-bit PCM.
            using (var writer = new WaveFileWriter(source, new WaveFormat(8000, 16, 1)))
                writer.Write(pcm, 0, pcm.Length);
            converter.SourceFile = source;
            converter.Destination = destination;
            converter.ConvertTo = eConvertTo.CONVERT_TO_WAV;
        }

        public void Dispose()
        {
            File.Delete(source);
            File.Delete(destination);
        }

        private byte[] DestinationData()
        {
            using (var reader = new WaveFileReader(destination))
            {
                Assert.Equal(8000, reader.WaveFormat.SampleRate);
                var data = new byte[reader.Length];
                reader.Read(data, 0, data.Length);
                return data;
            }
        }

        [Fact]
        public void ConvertCopiesThePcmDataWholeOrASliceWithOrWithoutHeader()
        {
            Assert.Equal(0, converter.ConvertX());
            // A block is one second, 16000 bytes, of 48000, so Progress gives 16000 * 100 / 48000
            // = 33, then 66, then 100.
            Assert.Equal(new[] { "Progress 33", "Progress 66", "Progress 100", "Done" }, events);
            Assert.Equal(pcm, DestinationData());

            converter.ConvertStartFromSec = 1;
            converter.ConvertLengthSec = 1;
            converter.Convert();
            // Start 1 and length 1 at 16000 bytes a second select bytes 16000 to 31999.
            Assert.Equal(pcm.Skip(16000).Take(16000), DestinationData());

            converter.WriteWAVHeader = false;
            converter.Convert();
            // Without the header the destination holds the raw bytes only, so it is read as a
            // plain file, not as WAV.
            Assert.Equal(pcm.Skip(16000).Take(16000), File.ReadAllBytes(destination));
        }

        [Fact]
        public void CancelFromProgressGivesAbortedInsteadOfDone()
        {
            control.Progress += (s, e) => converter.Cancel();
            converter.ConvertX();
            // Cancel runs from the first Progress handler, and the converter checks the flag only
            // after raising Progress, so one block is written and Aborted replaces Done.
            Assert.Equal(new[] { "Progress 33", "Aborted" }, events);
        }

        [Fact]
        public void FailuresRaiseErrorWithANumberACause()
        {
            converter.ConvertTo = eConvertTo.CONVERT_TO_MP3;
            Assert.Equal(3, converter.ConvertX());
            // Text written over destination makes a file that exists but is not WAV, giving error
            // 2 rather than 1.
            File.WriteAllText(destination, "not audio");
            Assert.Equal(2, converter.GetAudioInfo(destination));
            // GetAudioInfo leaves SourceFile as set, so CloseFile is what nulls it; File.Exists
            // gives false for null, so ConvertX then fails with 1.
            converter.CloseFile();
            converter.ConvertTo = eConvertTo.CONVERT_TO_WAV;
            Assert.Equal(1, converter.ConvertX());
            Assert.Equal(new[] { "Error 3", "Error 2", "Error 1" }, events);
        }

        [Fact]
        public void AudioInfoComesFromTheHeaderAndOpenFileMakesTheSource()
        {
            converter.CloseFile();
            Assert.Equal(0, converter.OpenFile(source));
            // 128 is 16000 bytes a second times 8 divided by 1000, and 3 is the whole seconds in
            // 48000 bytes.
            Assert.Equal(new object[] { 8000, (short)1, 16, 128, 3 }, new object[] { converter.Info_Samplerate, converter.Info_Channels, converter.Info_BitsPerSample, converter.Info_Bitrate, converter.Info_Duration });
            Assert.Equal(0, converter.ConvertX());
            Assert.Equal("Done", events.Last());
        }

        [Fact]
        public void ID3v1TagsAreReadAndEachCanBeSet()
        {
            Assert.NotEqual(0, converter.GetID3Tags(source));
            var tag = new byte[128];
            Encoding.ASCII.GetBytes("TAGTitle").CopyTo(tag, 0);
            Encoding.ASCII.GetBytes("Artist").CopyTo(tag, 33);
            Encoding.ASCII.GetBytes("Album").CopyTo(tag, 63);
            // Year and comment are adjacent, so one string fills both: 1999 at bytes 93 to 96,
            // Comment from 97.
            Encoding.ASCII.GetBytes("1999Comment").CopyTo(tag, 93);
            // Byte 125 stays zero and 126 is nonzero, which GetID3Tags reads as track 5 with a
            // 28-byte comment.
            tag[126] = 5;
            tag[127] = 17;
            using (var file = new FileStream(source, FileMode.Append))
                file.Write(tag, 0, tag.Length);
            Assert.Equal(0, converter.GetID3Tags(source));
            Assert.Equal(new[] { "Title", "Artist", "Album", "1999", "Comment", "5", "17" }, new[] { converter.Tag_Title, converter.Tag_Artist, converter.Tag_Album, converter.Tag_SongYear, converter.Tag_Comment, converter.Tag_TrackNumber, converter.Tag_Genre });
            converter.Tag_Genre = "Rock";
            Assert.Equal("Rock", converter.Tag_Genre);
        }

        [Fact]
        public void EncoderSettingsAreAcceptedAndWavKeepsTheSourceFormat()
        {
            // None of these settings changes the WAV copy, so the output still equals the 8 kHz
            // 16-bit mono source data.
            var wav = new WAV_Properties { lSampleRate = 44100, nChannels = 2, nBitsPerSample = 8 };
            converter.SetWAV(ref wav);
            converter.SetWAVVals(22050, 2, 8);
            var mp3 = new MP3_Properties { Bitrate = 128, mode = MPEGMode.MPEG_MODE_MONO, VBR = VBRMode.VBR_MODE_OFF };
            converter.SetMP3(ref mp3);
            var ogg = new OGG_Properties { lQuality = 5 };
            converter.SetOGG(ref ogg);
            converter.SetACM("PCM", "8000 Hz, 8 Bit, Mono");
            converter.SetAPE(2);
            converter.ConvertX();
            Assert.Equal(pcm, DestinationData());
        }

        [Fact]
        public void AcmListingGivesPcmAndItsFormats()
        {
            // With ACM_ALL the format tag is not checked, so tag 0 still yields PCM; with
            // ACM_WFORMATTAG a tag other than 1 yields nothing.
            Assert.Equal(1, converter.GetTags(0, 0, 0, 0, eTagsMode.ACM_ALL));
            Assert.Equal(0, converter.GetTags(85, 0, 0, 0, eTagsMode.ACM_WFORMATTAG));
            Assert.Equal(0, converter.GetFormatsByTag("MP3"));
            Assert.Equal(new[] { "PCM" }, events);
            // 5 rates times 2 bit depths times 2 channel counts is 20 formats.
            Assert.Equal(20, converter.GetFormatsByTag("PCM"));
            // 21 distinct strings: PCM from the first call plus the 20 format names.
            Assert.Equal(21, events.Distinct().Count());
            Assert.Contains("44100 Hz, 16 Bit, Stereo", events);
            Assert.NotEqual("", converter.GetTagInfo("PCM"));
            Assert.Equal("", converter.GetTagInfo("MP3"));
        }

        [Fact]
        public void ThereAreNoWmaCodecs()
        {
            Assert.Equal(0, converter.WMACodecs().Count());
            Assert.Equal(0, converter.WMACodecFormats(0).Count());
            Assert.Equal(0, converter.WMACodecsX());
            Assert.Equal(0, converter.WMACodecsFormatsX(0));
            var wma = new WMA_Properties();
            Assert.False(converter.SetWMA(ref wma));
        }

        [Fact]
        public void SecondsAsTimeStringGivesHoursMinutesSeconds()
        {
            // 3725 seconds is 1 hour, 62 minutes mod 60 = 2, and 5 seconds.
            Assert.Equal("01:02:05", converter.SecondsAsTimeString(3725));
        }

        [Fact]
        public void InitRefusesAKey()
        {
            Assert.NotEqual(0, converter.Init("ABCD-1234"));
            Assert.Equal(0, converter.DeInit());
        }
    }
}
