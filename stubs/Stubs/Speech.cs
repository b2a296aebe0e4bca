// Stand-in for System.Speech's synthesizer, which Mono lacks: each text it is given to say is written
// to standard output, one line each.
using System;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer
    {
        public void SpeakAsync(string textToSpeak)
        {
            Console.WriteLine(textToSpeak);
        }

        public void SpeakAsyncCancelAll()
        {
        }
    }
}
