namespace AI_Project
{
    class Pair
    {
        public string key;
        public int value;

        public static int Compare(Pair a, Pair b) // the folder played most comes first
        {
            return b.value.CompareTo(a.value);
        }
    }
}
