// Stand-in for SpeechLib, the SAPI speech interop: SpVoice hands the speaking to Debian's espeak-ng.
// Where the environment sets SPEECH_WAV, the sound is written to that file instead.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

namespace SpeechLib
{
    [Flags]
    public enum SpeechVoiceSpeakFlags
    {
        SVSFlagsAsync = 1
    }

    public class SpObjectToken
    {
        public SpObjectToken(string id)
        {
            this.Id = id;
        }

        public string Id { get; private set; }
    }

    public class SpObjectTokens : List<SpObjectToken>
    {
        public SpObjectToken Item(int index)
        {
            return this[index];
        }
    }

    public class SpVoice
    {
        private Task queue = Task.FromResult(0);

        public SpObjectToken Voice { get; set; }

        public int Volume { get; set; }

        /// <summary>The voices that espeak-ng lists; a token's Id is the voice's language.</summary>
        public SpObjectTokens GetVoices(string requiredAttributes, string optionalAttributes)
        {
            SpObjectTokens tokens = new SpObjectTokens();
            Process proc = Start("--voices");
            proc.StandardOutput.ReadLine();
            string line;
            while ((line = proc.StandardOutput.ReadLine()) != null)
            {
                string[] fields = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length > 1) tokens.Add(new SpObjectToken(fields[1]));
            }
            proc.WaitForExit();
            return tokens;
        }

        /// <summary>Texts are spoken one after another; only an asynchronous call returns before its text is done.</summary>
        public int Speak(string text, SpeechVoiceSpeakFlags flags)
        {
            Task spoken = this.queue = this.queue.ContinueWith(t => this.Say(text));
            if ((flags & SpeechVoiceSpeakFlags.SVSFlagsAsync) == 0) spoken.Wait();
            return 1;
        }

        private void Say(string text)
        {
            string args = string.Format("--stdin -a {0} -v {1}", this.Volume, this.Voice == null ? "en" : this.Voice.Id);
            string wav = Environment.GetEnvironmentVariable("SPEECH_WAV");
            if (!string.IsNullOrEmpty(wav)) args += " -w \"" + wav + "\"";
            Process proc = Start(args);
            proc.StandardInput.Write(text);
            proc.StandardInput.Close();
            proc.WaitForExit();
        }

        private static Process Start(string args)
        {
            ProcessStartInfo info = new ProcessStartInfo("espeak-ng", args);
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            return Process.Start(info);
        }
    }
}
