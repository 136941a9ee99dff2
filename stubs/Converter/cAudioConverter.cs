// A plain stand-in for the native converter component, which is a Windows ActiveX control that
// can't be had here. It reads and writes WAV through NAudio and has no other encoder.
namespace Audio_Converter_AX
{
    using System;
    using System.IO;
    using System.Text;
    using NAudio.Wave;

    /// <summary>
    /// Raises its events on the sink it is given, as the component does on its connection point.
    /// Error numbers: 1 no such file, 2 not a readable WAV file, 3 no encoder for the format.
    /// </summary>
    public class cAudioConverter : cAudioConverter___v0
    {
        private readonly __cAudioConverter sink;
        private bool cancel;

        public cAudioConverter(__cAudioConverter sink)
        {
            this.sink = sink;
            WriteWAVHeader = true;
        }

        public string SourceFile { private get; set; }
        public string Destination { private get; set; }
        public int ConvertStartFromSec { private get; set; }
        public int ConvertLengthSec { private get; set; }
        public bool WriteWAVHeader { private get; set; }
        public eConvertTo ConvertTo { private get; set; }
        public string Tag_Title { get; set; }
        public string Tag_Album { get; set; }
        public string Tag_Artist { get; set; }
        public string Tag_SongYear { get; set; }
        public string Tag_Genre { get; set; }
        public string Tag_Comment { get; set; }
        public string Tag_TrackNumber { get; set; }
        public int Info_Bitrate { get; private set; }
        public int Info_BitsPerSample { get; private set; }
        public short Info_Channels { get; private set; }
        public int Info_Duration { get; private set; }
        public int Info_Samplerate { get; private set; }

        private int Fail(int number, string description)
        {
            sink.Error(number, description);
            return number;
        }

        /// <summary>
        /// Opens file as WAV, or raises Error and returns its number.
        /// </summary>
        private int Open(string file, out WaveFileReader reader)
        {
            reader = null;
            if (!File.Exists(file))
                return Fail(1, "No such file: " + file);
            try
            {
                reader = new WaveFileReader(file);
                return 0;
            }
            catch (Exception e)
            {
                return Fail(2, "Not a readable WAV file: " + file + ": " + e.Message);
            }
        }

        public int GetAudioInfo(string strFile)
        {
            WaveFileReader reader;
            int result = Open(strFile, out reader);
            if (result != 0)
                return result;
            using (reader)
            {
                WaveFormat format = reader.WaveFormat;
                Info_Samplerate = format.SampleRate;
                Info_Channels = (short)format.Channels;
                Info_BitsPerSample = format.BitsPerSample;
                Info_Bitrate = format.AverageBytesPerSecond * 8 / 1000;
                Info_Duration = (int)reader.TotalTime.TotalSeconds;
            }
            return 0;
        }

        public int OpenFile(string strFile)
        {
            int result = GetAudioInfo(strFile);
            if (result == 0)
                SourceFile = strFile;
            return result;
        }

        public object CloseFile()
        {
            SourceFile = null;
            return null;
        }

        /// <summary>
        /// Reads an ID3v1 tag, the file's last 128 bytes; returns 4 when there is none.
        /// </summary>
        public int GetID3Tags(string strFile)
        {
            if (!File.Exists(strFile))
                return Fail(1, "No such file: " + strFile);
            byte[] tag = new byte[128];
            using (FileStream file = File.OpenRead(strFile))
            {
                if (file.Length < 128)
                    return 4;
                file.Seek(-128, SeekOrigin.End);
                file.Read(tag, 0, 128);
            }
            if (Encoding.ASCII.GetString(tag, 0, 3) != "TAG")
                return 4;
            Encoding latin1 = Encoding.GetEncoding(28591);
            Func<int, int, string> text = (start, length) => latin1.GetString(tag, start, length).TrimEnd('\0', ' ');
            Tag_Title = text(3, 30);
            Tag_Artist = text(33, 30);
            Tag_Album = text(63, 30);
            Tag_SongYear = text(93, 4);
            bool track = tag[125] == 0 && tag[126] != 0;
            Tag_Comment = text(97, track ? 28 : 30);
            Tag_TrackNumber = track ? tag[126].ToString() : "";
            Tag_Genre = tag[127].ToString();
            return 0;
        }

        public void Convert()
        {
            ConvertX();
        }

        /// <summary>
        /// Copies the source's PCM data from ConvertStartFromSec for ConvertLengthSec seconds (0: to
        /// the end), a second a block, raising Progress after each block and then Done, or Aborted
        /// when Cancel was called.
        /// </summary>
        public int ConvertX()
        {
            if (ConvertTo != eConvertTo.CONVERT_TO_WAV)
                return Fail(3, "No encoder for " + ConvertTo);
            WaveFileReader reader;
            int result = Open(SourceFile, out reader);
            if (result != 0)
                return result;
            cancel = false;
            using (reader)
            {
                WaveFormat format = reader.WaveFormat;
                int block = format.AverageBytesPerSecond - format.AverageBytesPerSecond % format.BlockAlign;
                reader.Position = Math.Min(reader.Length, (long)ConvertStartFromSec * block);
                long total = reader.Length - reader.Position;
                if (ConvertLengthSec > 0)
                    total = Math.Min(total, (long)ConvertLengthSec * block);
                using (Stream output = WriteWAVHeader ? new WaveFileWriter(Destination, format) : (Stream)File.Create(Destination))
                {
                    byte[] buffer = new byte[block];
                    long done = 0;
                    while (done < total)
                    {
                        int read = reader.Read(buffer, 0, (int)Math.Min(block, total - done));
                        if (read == 0)
                            break;
                        output.Write(buffer, 0, read);
                        done += read;
                        sink.Progress((int)(done * 100 / total));
                        if (cancel)
                            break;
                    }
                }
            }
            if (cancel)
                sink.Aborted();
            else
                sink.Done();
            return 0;
        }

        public object Cancel()
        {
            cancel = true;
            return null;
        }

        /// <summary>
        /// PCM (format tag 1) is the one codec.
        /// </summary>
        public int GetTags(int lFormatTag, int lSamplesPerSec, int lChannels, int lBitsPerSample, eTagsMode eTagMode)
        {
            if ((eTagMode & eTagsMode.ACM_WFORMATTAG) != 0 && lFormatTag != 1)
                return 0;
            sink.TagCodecs("PCM");
            return 1;
        }

        public int GetFormatsByTag(string sTagsName)
        {
            if (sTagsName != "PCM")
                return 0;
            int count = 0;
            foreach (int rate in new[] { 8000, 11025, 22050, 44100, 48000 })
                for (int bits = 8; bits <= 16; bits += 8)
                    for (int channels = 1; channels <= 2; channels++, count++)
                        sink.TagFormats(rate + " Hz, " + bits + " Bit, " + (channels == 1 ? "Mono" : "Stereo"));
            return count;
        }

        public string GetTagInfo(string sTagName)
        {
            return sTagName == "PCM" ? "PCM: uncompressed pulse code modulation, format tag 1" : "";
        }

        public VBA.Collection WMACodecs()
        {
            return new VBA.CollectionClass();
        }

        public VBA.Collection WMACodecFormats(int lCodecIndex)
        {
            return new VBA.CollectionClass();
        }

        public int WMACodecsX()
        {
            return 0;
        }

        public string WMACodecXVal(int lIndex)
        {
            return "";
        }

        public int WMACodecsFormatsX(int lCodecIndex)
        {
            return 0;
        }

        public string WMACodecFormatXVal(int lCodecIndex, int lFormatIndex)
        {
            return "";
        }

        public bool SetWMA(ref WMA_Properties WMAProperties)
        {
            return false;
        }

        public bool SetWMAVals(int lCodec, int lFormat)
        {
            return false;
        }

        public void SetMP3(ref MP3_Properties MP3Properties)
        {
        }

        public void SetMP3Vals(int ABRBitrate, int Bitrate, bool CopyrightBit, bool ErrorProtection, MPEGMode mode, bool OriginalBit, int samplerate, int Quality, bool StrictISO, VBRMode VBR, bool VBRForceMinBitrate, int VBRMinBitrate, int VBRMaxBitrate, int VBRQuality, bool WriteVBRTag)
        {
        }

        public void SetWAV(ref WAV_Properties WAVProperties)
        {
        }

        public void SetWAVVals(int lSampleRate, short nChannels, short nBitsPerSample)
        {
        }

        public void SetOGG(ref OGG_Properties OGGProperties)
        {
        }

        public void SetOGGVals(int lMode, int lBitrateNominal, int lQuality)
        {
        }

        public void SetACM(string sTag, string sFormat)
        {
        }

        public void SetAPE(int lCompressionLevel)
        {
        }

        public string SecondsAsTimeString(int lSeconds)
        {
            return string.Format("{0:00}:{1:00}:{2:00}", lSeconds / 3600, lSeconds / 60 % 60, lSeconds % 60);
        }

        /// <summary>
        /// Refuses every key: this stand-in is never registered.
        /// </summary>
        public int Init(string sKey)
        {
            return 1;
        }

        public int DeInit()
        {
            return 0;
        }

        public void DisplayRegistration()
        {
            About();
        }

        public void About()
        {
            Console.WriteLine("Audio converter stand-in, unregistered.");
        }

        public void ShowAboutBox()
        {
            About();
        }
    }
}
