/*
 * Form that plays one video from a bound item's "url" in an embedded Windows Media Player control,
 * maximized when it loads.
 */
using System;
using System.Windows.Forms;

namespace Sylabex.Teaching
{
    public partial class StandVideoPlay : BaseForm
    {
        private string urltxt = "";
        private string notetxt = "";

        /// <summary>
        /// With this constructor urltxt stays empty, so the player is given an empty URL on load.
        /// </summary>
        public StandVideoPlay()
        {
            InitializeComponent();
        }
        public StandVideoPlay(BindItem item)
        {
            InitializeComponent();
            urltxt = item["url"].ToString();
            notetxt = item["teacherguide"].ToString();
        }

        private void StandVideoPlay_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            videoPlayer.URL = urltxt;
        }

        private void StandVideoPlay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the URL before disposing ends playback while the form is closing.
            videoPlayer.URL = "";
            videoPlayer.Dispose();
        }
    }
}
