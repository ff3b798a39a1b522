/*
 * Shows one playlist as a small card. Setting filePath reads a text file of song paths, adds a
 * square thumbnail to the pics panel for each song file that exists, raises SongsCount once per
 * song, and titles the card with the list's file name. The path is also stored in the play
 * button's Tag, and PlayButton exposes that button to callers.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO;
namespace AI_Project
{
    public partial class PlayListLayout : UserControl
    {
        private string path = "";
        private int count;
        public PlayListLayout()
        {
            InitializeComponent();
        }
        public string filePath
        {
            get
            {
                return path;
            }
            set
            {
                this.path = value;
                // The list loads before Tag is set. Loading appends to any thumbnails and count
                // already there, so setting a second path adds its songs to the first.
                this.LoadPlayList(this.path);
                this.play.Tag = this.path;
            }
        }
        public int SongsCount
        {
            get
            {
                return count;
            }
            set
            {
                this.count = value;
                // For example, a count of 3 shows "3 Songs".
                this.totalSongs.Text = this.count.ToString() + " Songs";
            }
        }
        public Button PlayButton
        {
            get
            {
                return this.play;
            }
        }
        public void LoadPlayList(string filepath)
        {
            string sLine = "";
            // The same Song is reused for every line, and each thumbnail takes song.image right
            // after setPath for that line.
            Song song = new Song();
                
            if (File.Exists(filepath))
            {
                StreamReader sr = new StreamReader(filepath);
                try
                {
                    // The loop ends when ReadLine returns null at end of file. Blank lines and
                    // paths to missing files are skipped.
                    while (sLine != null)
                    {
                        sLine = sr.ReadLine();
                        if (sLine != null && sLine.Length>0 &&File.Exists(sLine))
                        {
                            song.setPath(sLine);
                            PictureBox pic = new PictureBox();
                            pic.SizeMode = PictureBoxSizeMode.StretchImage;
                            // Thumbnails are squares 5 pixels smaller than the panel height: 49 -
                            // 5 gives 44 by 44.
                            pic.Size = new Size(pics.Size.Height - 5, pics.Size.Height - 5);
                            pic.Image = song.image;
                            pics.Controls.Add(pic);
                            SongsCount += 1;
                        }
                    }
                }
                finally
                {
                    // The reader is closed even if reading a song or adding a thumbnail throws.
                    sr.Close();
                }
                // For example, "lists/Rock.txt" gives the title "Rock".
                title.Text = Path.GetFileNameWithoutExtension(filepath);
            }
        }

       
    }
}
