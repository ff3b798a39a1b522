/*
 * Checks the player end to end against the real documents folder. Each test writes playlist files,
 * song files and Path.txt, then builds a fresh Form1 and inspects its tile panel and
 * recommendations list. Songs are minimal MP3 files, some tagged with a PNG cover through TagLib,
 * and playing is observed through the console text the player writes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AI_Project.Tests
{
    // One class, so that the tests, which share BFS's static state and the data folder, run one at a time.
    public class JobsTests
    {
        static readonly string data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Smart Player Data");

        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with an empty Playlists
        /// folder and no Path.txt.
        /// </summary>
        public JobsTests()
        {
            if (Directory.Exists(data)) Directory.Delete(data, true);
            Directory.CreateDirectory(Path.Combine(data, "Playlists"));
        }

        static Form1 NewForm() // as at a new start of the program
        {
            // Static fields outlive a form, so they are reset before each new one.
            BFS.pathRecord.Clear();
            BFS.pathFile = "Path.txt";
            return new Form1();
        }

        static string[] Recommended(Form1 form)
        {
            return ((ListBox)form.Controls["recommendations"]).Items.Cast<string>().ToArray();
        }

        static string Song(string folder, string name, bool cover) // one silent MPEG frame, tagged with a cover if asked
        {
            Directory.CreateDirectory(Path.Combine(data, folder));
            string path = Path.Combine(data, folder, name + ".mp3");
            byte[] frame = new byte[417];
            frame[0] = 0xFF; frame[1] = 0xFB; frame[2] = 0x90;
            File.WriteAllBytes(path, frame);
            if (cover)
            {
                MemoryStream png = new MemoryStream();
                new Bitmap(2, 2).Save(png, ImageFormat.Png);
                using (TagLib.File file = TagLib.File.Create(path))
                {
                    file.Tag.Pictures = new TagLib.IPicture[] { new TagLib.Picture(new TagLib.ByteVector(png.ToArray())) };
                    file.Save();
                }
            }
            return path;
        }

        [Fact]
        public void RecommendsTheFilesOfTheFoldersPlayedMostFirst()
        {
            Assert.Empty(Recommended(NewForm()));
            string a = Song("A", "a", false), b = Song("B", "b", false);
            // Folder A appears twice, B once, and a missing folder once. A's song is expected
            // first and B's second even though B is written first, and the missing folder adds
            // nothing.
            string[] folders = { Path.GetDirectoryName(b), Path.GetDirectoryName(a), Path.Combine(data, "gone"), Path.GetDirectoryName(a) };
            File.WriteAllLines(Path.Combine(data, "Path.txt"), folders);
            Assert.Equal(new[] { a, b }, Recommended(NewForm()));
        }

        [Fact]
        public void ShowsEachPlaylistAsATile()
        {
            // An empty line and a missing file sit among two real songs.
            string[] songs = { Song("A", "cover", true), Song("A", "plain", false), "", Path.Combine(data, "gone.mp3") };
            File.WriteAllLines(Path.Combine(data, "Playlists", "Mix.txt"), songs);
            File.WriteAllText(Path.Combine(data, "Playlists", "Other.txt"), "");
            Control.ControlCollection tiles = ((FlowLayoutPanel)NewForm().Controls["playLists"]).Controls;
            Assert.Equal(2, tiles.Count);
            PlayListLayout tile = tiles.Cast<PlayListLayout>().Single(t => t.Controls["title"].Text == "Mix");
            // Only the two existing songs are counted.
            Assert.Equal("2 Songs", tile.Controls["totalSongs"].Text);
            Assert.Equal(songs[0], File.ReadAllLines((string)tile.PlayButton.Tag)[0]);
            Control pics = tile.Controls["pics"];
            PictureBox[] thumbnails = pics.Controls.Cast<PictureBox>().ToArray();
            Assert.Equal(2, thumbnails.Length);
            // Every thumbnail is a square five pixels shorter than the height of its strip.
            Assert.All(thumbnails, pic => Assert.Equal(new Size(pics.Height - 5, pics.Height - 5), pic.Size));
            Assert.NotNull(thumbnails[0].Image);
            // Only the first song carries a cover, so only the first thumbnail has an image.
            Assert.Null(thumbnails[1].Image);

            // A tile given a missing file keeps its default texts, and LoadPlayList later takes
            // the title from the file name.
            PlayListLayout missing = new PlayListLayout();
            missing.filePath = Path.Combine(data, "Playlists", "none.txt");
            Assert.Equal("Play list Name", missing.Controls["title"].Text);
            Assert.Equal("0", missing.Controls["totalSongs"].Text);
            missing.LoadPlayList(Path.Combine(data, "Playlists", "Other.txt"));
            Assert.Equal("Other", missing.Controls["title"].Text);

            string broken = Path.Combine(data, "Broken.txt"); // names itself: no song, so loading it throws
            File.WriteAllLines(broken, new[] { broken });
            Assert.ThrowsAny<Exception>(() => new PlayListLayout().LoadPlayList(broken));
            File.WriteAllText(broken, ""); // fails while the reader is left open
        }

        [Fact]
        public void PlayItPlaysThePlaylistAndRecordsItsFolders()
        {
            string a1 = Song("A", "a1", false), b = Song("B", "b", false), a2 = Song("A", "a2", false);
            // A, B, A with a blank line and a missing file among them, so both play order and
            // skipping can be checked.
            File.WriteAllLines(Path.Combine(data, "Playlists", "Mix.txt"), new[] { a1, "", Path.Combine(data, "gone.mp3"), b, a2 });
            Form1 form = NewForm();
            form.Show();
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // Player writes to the console, so output is captured here and restored in finally
            // even if the click throws.
            Console.SetOut(output);
            try
            {
                ((PlayListLayout)form.Controls["playLists"].Controls[0]).PlayButton.PerformClick();
            }
            finally
            {
                Console.SetOut(console);
                form.Close();
            }
            Assert.Equal(new[] { "Playing " + a1, "Playing " + b, "Playing " + a2 }, output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            // There is one folder line per played song, in play order. The blank and missing
            // entries add none.
            Assert.Equal(new[] { a1, b, a2 }.Select(Path.GetDirectoryName), File.ReadAllLines(Path.Combine(data, "Path.txt")));
            string[] recommended = Recommended(NewForm());
            // Both A songs share the higher count and may come in either order, so they are sorted
            // before comparing. B's song follows them.
            Assert.Equal(new[] { a1, a2 }, recommended.Take(2).OrderBy(s => s));
            Assert.Equal(b, recommended[2]);
        }
    }
}
