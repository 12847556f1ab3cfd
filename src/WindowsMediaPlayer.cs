using System.Windows.Forms;

namespace Sylabex.Teaching
{
    /// <summary>
    /// The player the remote control acts on. Its methods are called from the listener's thread, so
    /// each runs on the control's UI thread.
    /// </summary>
    public class WindowsMediaPlayer : AxWMPLib.AxWindowsMediaPlayer
    {
        public void Open(string url)
        {
            this.Run(() => this.URL = url);
        }

        public void Play()
        {
            this.Run(() => this.Ctlcontrols.play());
        }

        public void Pause()
        {
            this.Run(() => this.Ctlcontrols.pause());
        }

        public void Stop()
        {
            this.Run(() => this.Ctlcontrols.stop());
        }

        /// <summary>快进指定秒数
        /// </summary>
        public void Forward(int seconds)
        {
            this.Run(() => this.Ctlcontrols.currentPosition += seconds);
        }

        /// <summary>快退指定秒数
        /// </summary>
        public void Reverse(int seconds)
        {
            this.Run(() => this.Ctlcontrols.currentPosition -= seconds);
        }

        private void Run(MethodInvoker action)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
