/*
 * Reads folder paths from a text file in the user's Personal folder, counting repeated lines, then
 * collects the top-level files of each folder that still exists and passes them to the form as
 * recommendations. The constructor has to run first, since it builds the file path and fills the
 * shared static list that the search reads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AI_Project
{
    class BFS//AI
    {
        public static List<Pair> pathRecord = new List<Pair>();
        /// <summary>
        /// The constructor replaces this value before it is used.
        /// </summary>
        private String basepath = Environment.SpecialFolder.Personal + "\\Smart_Player_app_data\\";
        public static String pathFile = "Path.txt";
        Form1 form;
        public BFS(Form1 _form)
        { 
            basepath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            basepath += "\\Smart Player Data\\";
            pathFile = this.basepath + BFS.pathFile;
            this.form = _form;
            setRecord(BFS.pathRecord, BFS.pathFile);
        }

        private void setRecord(List<Pair> list, String fileName) // set the records from file and add them in the list
        {
            if (System.IO.File.Exists(fileName))
            {
                String nl;
                System.IO.StreamReader readf = new System.IO.StreamReader(fileName);
                while ((nl = readf.ReadLine()) != null)
                {
                    addRecord(list, nl);
                }
                readf.Close();
                // Sorting runs only after every line is counted, and Pair.Compare decides the
                // order in which folders are scanned.
                list.Sort(Pair.Compare);
            }
        }

        private void addRecord(List<Pair> list, String key)
        {
            // A repeated line adds one to its existing count, so a folder listed three times ends
            // with a value of 3.
            int pos = find(list, key);
            if (pos >= 0)
            {
                list[pos].value += 1;
                return;
            }
            Pair p = new Pair();
            p.key = key;
            p.value = 1;
            list.Add(p);
        }

        private int find(List<Pair> list, String key)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].key == key) return i;
            }
            return -1;
        }

        /// <summary>
        /// The scan runs on the calling thread and returns after the form has its results.
        /// </summary>
        public void search()
        {
            searchInBachground();
            return;
        }
        public void searchInBachground()
        //populate each directories files first
        {
            List<string> results = new List<string>();
            foreach (Pair path in pathRecord) {
                // Folders that no longer exist are skipped, and their files are left out of the
                // results.
                if (System.IO.Directory.Exists(path.key))
                {
                    results.AddRange(System.IO.Directory.GetFiles(path.key, "*.*", System.IO.SearchOption.TopDirectoryOnly));
                }
                else
                {
                    continue;
                }
            }

            // If the path file or every folder is missing, the form gets an empty array.
            this.form.setRecomendation(results.ToArray());
        }

        public void done()
        {
        }
    }
}
