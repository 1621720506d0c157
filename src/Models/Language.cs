/*
 * Plain mutable record for a language: an ID, four text fields and three flags, none validated.
 */
namespace VelreTec
{
    public class Language
    {
        /// <summary>
        /// Leaves ID at zero, strings null and flags false.
        /// </summary>
        public Language()
        {
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string SelectedOne { get; set; }
        public string SelectedTwo { get; set; }
        public bool Visible { get; set; }
        public bool Skip { get; set; }
        public bool RightToLeft { get; set; }
    }
}
