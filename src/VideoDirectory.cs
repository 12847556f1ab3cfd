using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Sylabex.Teaching
{
    /// <summary>主窗口：标准教学视频目录
    /// </summary>
    public partial class VideoDirectory : BaseView
    {
        public VideoDirectory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the videos in the background, with the progress overlay on until they are listed.
        /// </summary>
        private void VideoDirectory_Load(object sender, EventArgs e)
        {
            this.SetProgressOn();
            BackgroundWorker loader = new BackgroundWorker();
            loader.DoWork += (s, args) => args.Result = WebService.RetrieveBindList("StandVideo");
            loader.RunWorkerCompleted += this.Loader_RunWorkerCompleted;
            loader.RunWorkerCompleted += this.SetProgressOff;
            loader.RunWorkerAsync();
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
