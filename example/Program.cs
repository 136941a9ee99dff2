// Converts a WAV file through the control, with the converter stand-in in the component's place.
namespace Example
{
    using System;
    using Audio_Converter_AX;
    using AxAudio_Converter_AX;

    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("Usage: Example.exe SOURCE.wav DESTINATION.wav");
                return 2;
            }
            var control = new AxcAudioConverter();
            control.Progress += (sender, e) => Console.WriteLine("Progress: " + e.lPercent + "%");
            control.Done += (sender, e) => Console.WriteLine("Done");
            control.Error += (sender, e) => Console.WriteLine("Error " + e.lErrNum + ": " + e.sErrDescription);

            // The host's part, which Mono's AxHost can't do: create the component and hand it the
            // control's multicaster.
            cAudioConverter___v0 converter = new cAudioConverter(new AxcAudioConverterEventMulticaster(control));
            if (converter.GetAudioInfo(args[0]) != 0)
                return 1;
            Console.WriteLine("{0} Hz, {1} channel(s), {2} bits, {3} kbit/s, {4}", converter.Info_Samplerate, converter.Info_Channels,
                converter.Info_BitsPerSample, converter.Info_Bitrate, converter.SecondsAsTimeString(converter.Info_Duration));
            converter.SourceFile = args[0];
            converter.Destination = args[1];
            converter.ConvertTo = eConvertTo.CONVERT_TO_WAV;
            return converter.ConvertX();
        }
    }
}
