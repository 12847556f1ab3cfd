// Stand-in for AxWMPLib.AxWindowsMediaPlayer, the Windows Media Player ActiveX control: it decodes
// nothing; it keeps the URL, the play state and the position and paints them as text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxWMPLib
{
    /// <summary>
    /// Every change of play state or position, including a new URL, goes through
    /// PlayerControls.Set, which clamps the position at zero and writes state, URL and position
    /// into Text before repainting, so callers can read playback back from Text.
    /// </summary>
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url = "";

        public AxWindowsMediaPlayer()
        {
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.BackColor = Color.Black;
            this.ForeColor = Color.White;
            this.Ctlcontrols = new PlayerControls(this);
        }

        public AxHost.State OcxState { get; set; }

        public PlayerControls Ctlcontrols { get; private set; }

        /// <summary>Setting a URL starts it from the beginning, as the control's autoStart does.</summary>
        public string URL
        {
            get { return this.url; }
            set
            {
                this.url = value ?? "";
                this.Ctlcontrols.Set(this.url.Length > 0 ? "Playing" : "Stopped", 0);
            }
        }

        private void Repaint(string state, double position)
        {
            this.Text = string.Format("{0}: {1} at {2} s", state, this.url, position);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        public void BeginInit() { }

        public void EndInit() { }

        public class PlayerControls
        {
            private readonly AxWindowsMediaPlayer player;
            private string state;
            private double position;

            internal PlayerControls(AxWindowsMediaPlayer player)
            {
                this.player = player;
                this.Set("Stopped", 0);
            }

            public double currentPosition
            {
                get { return this.position; }
                set { this.Set(this.state, value); }
            }

            public void play() { this.Set("Playing", this.position); }

            public void pause() { this.Set("Paused", this.position); }

            public void stop() { this.Set("Stopped", 0); }

            internal void Set(string newState, double newPosition)
            {
                this.state = newState;
                this.position = Math.Max(0, newPosition);
                this.player.Repaint(this.state, this.position);
            }
        }
    }
}
