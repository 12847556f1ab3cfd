/*
 * Checks that speaking a phrase leads to a WAV file over 1000 bytes at the path put in SPEECH_WAV.
 */
using System;
using System.IO;
using Xunit;

namespace Sylabex.Teaching.Tests
{
    public class SpeechTests
    {
        [Fact]
        public void SpeakProducesSound()
        {
            string wav = Path.Combine(Path.GetTempPath(), "sylabex-speech-test.wav");
            // Removes any file from an earlier run so the wait cannot pass early.
            File.Delete(wav);
            Environment.SetEnvironmentVariable("SPEECH_WAV", wav);

            SpeechVoice.Speak("Good morning, class");

            Ui.PumpUntil(() => File.Exists(wav) && new FileInfo(wav).Length > 1000);
        }
    }
}
