/*
 * Speaks text through one shared SpeechSynthesizer, so init must run before speek. Each speek
 * cancels any queued or playing speech and then queues the new text without waiting.
 */
using System;
using System.Speech.Synthesis;

namespace RenbeNor
{
    public class Speech
    {
        private static SpeechSynthesizer synthesizer;   //语音合成对象

        /*
         * 语音对象初始化
         */
        public static void init()
        {
            synthesizer = new SpeechSynthesizer();
        }

        /*
         * 异步朗读文字，打断正在朗读的内容
         */
        public static void speek(String text)
        {
            synthesizer.SpeakAsyncCancelAll();
            synthesizer.SpeakAsync(text);
        }
    }
}
