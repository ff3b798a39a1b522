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
            Directory.CreateDirectory(playListsPath);
            foreach (String file in Directory.GetFiles(playListsPath))
            {
                PlayListLayout layout = new PlayListLayout();
                layout.filePath = file;
                playLists.Controls.Add(layout);
            }
            new BFS(this).search();
        }

        public void setRecomendation(string[] files)
        {
            recommendations.Items.AddRange(files);
        }
    }
}
