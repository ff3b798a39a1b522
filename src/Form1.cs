using System;
using System.Windows.Forms;

namespace AI_Project
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            new BFS(this).search();
        }

        public void setRecomendation(string[] files)
        {
            recommendations.Items.AddRange(files);
        }
    }
}
