using System;
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;

namespace Sylabex.Teaching
{
    /// <summary>主窗口：标准教学视频目录
    /// </summary>
    public partial class VideoDirectory : BaseView
    {
        private HttpServerProvider httpServer = new HttpServerProvider();
        private FireWallProvider fireWall = new FireWallProvider();

        public VideoDirectory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts the remote control (the playback view, the firewall rule and the server), then
        /// loads the videos in the background, with the progress overlay on until they are listed.
        /// </summary>
        private void VideoDirectory_Load(object sender, EventArgs e)
        {
            this.SetProgressOn();

            new VideoPlayView().Show();
            int servPort = int.Parse(ConfigurationManager.AppSettings["ServPort"]);
            this.fireWall.ProductName = Application.ProductName;
            if (!this.fireWall.IsRuleExist(this.fireWall.ProductName))
            {
                this.fireWall.AddRule(this.fireWall.ProductName, servPort);
            }
            this.httpServer.Serv(servPort);

            // Started after the settings are read on this thread: Mono's first configuration read
            // is not safe from two threads at once.
            BackgroundWorker loader = new BackgroundWorker();
            loader.DoWork += (s, args) => args.Result = WebService.RetrieveBindList("StandVideo");
            loader.RunWorkerCompleted += this.Loader_RunWorkerCompleted;
            loader.RunWorkerCompleted += this.SetProgressOff;
            loader.RunWorkerAsync();
        }

        private void VideoDirectory_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.httpServer.Dispose();
            this.fireWall.DeleteRule(this.fireWall.ProductName);
        }

        private void Loader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "信息");
                return;
            }
            foreach (BindItem item in (BindList)e.Result)
            {
                this.videoList.Items.Add(new ListViewItem(item["name"].ToString()) { Tag = item });
            }
        }

        private void VideoList_DoubleClick(object sender, EventArgs e)
        {
            if (this.videoList.SelectedItems.Count > 0)
            {
                new StandVideoPlay((BindItem)this.videoList.SelectedItems[0].Tag).ShowDialog(this);
            }
        }
    }
}
