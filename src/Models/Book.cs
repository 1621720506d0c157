/*
 * Plain data holder for one book: its ID, chapter count, names and display color string.
 */
namespace VelreTec
{
    public class Book
    {

        /// <summary>
        /// The argument order puts the short name before the full name.
        /// </summary>
        public Book(int id, int chapterscount, string shortname, string name, string color)
        {
            ID = id;
            ChaptersCount = chapterscount;
            Name = name;
            ShortName = shortname;
            Color = color;
        }

        public int ID { get; set; }
        public int ChaptersCount { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string Color { get; set; }
    }
}
