/*
 * Speaks text asynchronously through one shared SAPI voice, which is set to the first voice from
 * GetVoices at full volume on the first Speak call.
 */
namespace Sylabex.Teaching
{
    public class SpeechVoice
    {
        static SpeechLib.SpVoice voice = new SpeechLib.SpVoice();
        static bool isInit = false;
        public static void Speak(string str)
        {
            if (!isInit) init();
            // SVSFlagsAsync makes Speak return at once instead of waiting for playback.
            SpeechLib.SpeechVoiceSpeakFlags flags = SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync;
            voice.Speak(str, flags);
        }

        /// <summary>
        /// 默认配置
        /// </summary>
        private static void init()
        {
            voice.Voice = voice.GetVoices(string.Empty, string.Empty).Item(0);
            voice.Volume = 100;
            isInit = true;
        }

    }
}
