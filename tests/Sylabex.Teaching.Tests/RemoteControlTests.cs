/*
 * Exercises the remote control end to end: with the directory open, HTTP requests on port 18090
 * drive the playback view's player, whose stub paints state and position into Text. The firewall
 * rule named Sylabex.Teaching must exist only while the directory is open. A second test adds and
 * deletes a rule whose name holds quotes and spaces.
 */
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Sylabex.Teaching.Tests
{
    public class RemoteControlTests
    {
        [Fact]
        public void RequestsActOnThePlaybackViewWhileTheDirectoryIsOpen()
        {
            Ui.Run(() =>
            {
                FireWallProvider fireWall = new FireWallProvider();
                VideoDirectory directory = new VideoDirectory();
                directory.Show();
                // The list's load is let finish: Mono's service client is not safe for a first
                // call from two threads at once, and the next test calls it too.
                Ui.PumpUntil(() => Ui.Find<ListView>(directory, "videoList").Items.Count > 0);
                Assert.True(fireWall.IsRuleExist("Sylabex.Teaching"));
                // Player is set only while a VideoPlayView is open, so this relies on the
                // directory having opened one.
                WindowsMediaPlayer player = VideoPlayView.Player;

                Get("/play?src=/tmp/a.mp4");
                Assert.Equal("Playing: /tmp/a.mp4 at 0 s", player.Text);
                // Forward adds 30 to the 0 that opening the URL set; the reverse by 10 then gives
                // 20.
                Get("/forward/30/");
                Assert.Equal(30, player.Ctlcontrols.currentPosition);
                Get("/reverse/10");
                Assert.Equal(20, player.Ctlcontrols.currentPosition);
                Get("/pause");
                Assert.Equal("Paused: /tmp/a.mp4 at 20 s", player.Text);
                // Stop resets the position to 0 but keeps the URL.
                Get("/stop");
                Assert.Equal("Stopped: /tmp/a.mp4 at 0 s", player.Text);
                // A volume request is expected to leave state, URL and position as they were.
                Get("/volume/5");
                Assert.Equal("Stopped: /tmp/a.mp4 at 0 s", player.Text);

                directory.Close();
                Assert.False(fireWall.IsRuleExist("Sylabex.Teaching"));
            });
        }

        [Fact]
        public void RuleIsAddedAndDeletedThroughNetsh()
        {
            FireWallProvider fireWall = new FireWallProvider();
            string name = "Room \"1\" PC";
            // Deleting first clears any rule already there, so the check after AddRule proves the
            // add.
            fireWall.DeleteRule(name);

            fireWall.AddRule(name, 18091);
            Assert.True(fireWall.IsRuleExist(name));

            fireWall.DeleteRule(name);
            Assert.False(fireWall.IsRuleExist(name));
        }

        /// <summary>Sends a request from another thread while the windows' messages are pumped.</summary>
        private static void Get(string path)
        {
            // The request runs off the UI thread because the player's methods marshal onto this
            // thread with Invoke; waiting here without pumping would block both.
            Task<string> request = Task.Run(() => new WebClient().DownloadString("http://127.0.0.1:18090" + path));
            Ui.PumpUntil(() => request.IsCompleted);
            // Wait rethrows a failed request's exception, wrapped in an AggregateException, so the
            // test fails on it.
            request.Wait();
        }
    }
}
