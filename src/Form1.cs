/*
 * Lists each playlist file in the user's documents folder as a tile and plays a tile's songs when
 * its button is clicked, appending each played song's folder to BFS.pathFile. The form then passes
 * itself to BFS, whose search can fill the recommendations list through setRecomendation.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AI_Project
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            String playListsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            playListsPath += "\\Smart Player Data\\Playlists\\";
            // Creates the whole folder chain if it is absent, so the listing below cannot fail on
            // a first run.
            Directory.CreateDirectory(playListsPath);
            foreach (String file in Directory.GetFiles(playListsPath))
            {
                PlayListLayout layout = new PlayListLayout();
                layout.filePath = file;
                layout.PlayButton.Click += play_Click;
                playLists.Controls.Add(layout);
            }
            new BFS(this).search();
        }

        public void setRecomendation(string[] files)
        {
            recommendations.Items.AddRange(files);
        }

        private void play_Click(object sender, EventArgs e) // plays the lines that the tile counts
        {
            // The button's Tag holds the playlist file's path.
            foreach (String song in File.ReadAllLines((String)((Button)sender).Tag))
            {
                if (song.Length > 0 && File.Exists(song))
                {
                    Player.Play(song);
                    // One line is written per song played, so repeats of a folder count.
                    File.AppendAllText(BFS.pathFile, Path.GetDirectoryName(song) + Environment.NewLine);
                }
            }
        }
    }
}
