// Stand-in for a sound player: this machine has no sound device and Windows Forms has no player
// of its own, so it only writes which song it plays.
using System;

namespace AI_Project
{
    static class Player
    {
        public static void Play(string path)
        {
            Console.WriteLine("Playing " + path);
        }
    }
}
