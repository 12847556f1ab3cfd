/*
 * Drives the video directory window on the UI thread. The progress overlay must show while the
 * list loads, and the seed videos must appear in order once it has. A double-click on the second
 * item must then open the playback form with that video's URL.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxWMPLib;
using SylaBex.CustomControl;
using Xunit;

namespace Sylabex.Teaching.Tests
{
    public class DirectoryTests
    {
        [Fact]
        public void ListsTheSeedVideosUnderTheOverlayAndOpensOneForPlayback()
        {
            Ui.Run(() =>
            {
                VideoDirectory directory = new VideoDirectory();
                directory.Show();
                ProgressTip overlay = directory.Controls.OfType<ProgressTip>().Single();
                Assert.True(overlay.Visible);
                ListView list = Ui.Find<ListView>(directory, "videoList");
                Ui.PumpUntil(() => list.Items.Count > 0);
                Assert.False(overlay.Visible);
                Assert.Equal(new[] { "小星星", "认识颜色", "洗手歌" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

                list.Items[1].Selected = true;
                string url = null;
                // The callback is set up before the double-click because the playback form opens
                // inside that call; it returns false until the form is shown, then records the
                // player's URL and closes the form.
                Ui.InModalLoop(() =>
                {
                    StandVideoPlay play = Ui.Open<StandVideoPlay>();
                    if (play == null || !play.Visible) return false;
                    url = Ui.Find<AxWindowsMediaPlayer>(play, "videoPlayer").URL;
                    play.Close();
                    return true;
                });
                // OnDoubleClick is protected on Control, so it is reached by reflection to raise
                // the list's DoubleClick as a user would.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list, new object[] { EventArgs.Empty });
                // Item 1 is 认识颜色, the second seed video, so this URL is the one for that row.
                Assert.Equal("videos/colours.mp4", url);
            });
        }
    }
}
