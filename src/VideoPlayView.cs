using System.Windows.Forms;

namespace Sylabex.Teaching
{
    /// <summary>远程控制的播放视图
    /// </summary>
    public partial class VideoPlayView : BaseView
    {
        /// <summary>
        /// The player of the open view, which every remote control request acts on; null while no
        /// view is open.
        /// </summary>
        public static WindowsMediaPlayer Player { get; private set; }

        public VideoPlayView()
        {
            InitializeComponent();
        }

        private void VideoPlayView_Load(object sender, System.EventArgs e)
        {
            Player = this.player;
        }

        private void VideoPlayView_FormClosed(object sender, FormClosedEventArgs e)
        {
            Player = null;
        }
    }
}
