using System.Drawing;
using System.IO;

namespace AI_Project
{
    class Song
    {
        public Image image;

        public void setPath(string path) // the cover embedded in the song file, or null
        {
            image = null;
            using (TagLib.File file = TagLib.File.Create(path))
            {
                if (file.Tag.Pictures.Length > 0)
                    image = Image.FromStream(new MemoryStream(file.Tag.Pictures[0].Data.Data));
            }
        }
    }
}
