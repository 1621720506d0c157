/*
 * Shows a read-only SQLite text of books, chapters and verses one chapter at a time, with parallel
 * translations side by side. The constructor locates the database file, asking through
 * LoadBaseWindow until the file exists. It then restores the font size, fills the book list from
 * the hard-coded Books table and calls GetLanguages once, which builds one grid column per
 * language from the languagetitles table. Picking a book rebuilds the chapter list, and picking a
 * chapter sets CurrentBook and CurrentChapter and calls LoadVerses, which reads every language's
 * verses into VersesTable. GetLanguages and LoadVerses share the static connection, opening and
 * closing it under the same lock, and on any exception both close the window through
 * CatchBaseException.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Data;
using System.Text.RegularExpressions;
using System.IO;

namespace VelreTec
{
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Joined with the process's current directory in the constructor to form DatabaseFullPath.
        /// </summary>
        public static string DatabaseFileName = "bible.db3";

        /// <summary>
        /// One row from the verses query. LoadVerses uses Language minus one as the array's
        /// language index and Number minus one as its row index.
        /// </summary>
        public class Verse
        {
            public int Language { get; set; }
            public int Number { get; set; }
            public string Text { get; set; }
        }

        /// <summary>
        /// Builds a new list on every access, so each Books[n] lookup creates fresh Book objects.
        /// Position n holds the book with ID n+1, which BookListBox and the Books[CurrentBook - 1]
        /// lookups rely on. Each entry gives the ID, chapter count, short and full names from
        /// resources, and a hex color string shared by runs of consecutive books.
        /// </summary>
        public List<Book> Books
        {
            get
            {
                var Books = new List<Book>();
                Books.Add(new Book(1, 50, Properties.Resources.shortbookname01, Properties.Resources.bookname01, "#AA0000"));
                Books.Add(new Book(2, 40, Properties.Resources.shortbookname02, Properties.Resources.bookname02, "#AA0000"));
                Books.Add(new Book(3, 27, Properties.Resources.shortbookname03, Properties.Resources.bookname03, "#AA0000"));
                Books.Add(new Book(4, 36, Properties.Resources.shortbookname04, Properties.Resources.bookname04, "#AA0000"));
                Books.Add(new Book(5, 34, Properties.Resources.shortbookname05, Properties.Resources.bookname05, "#AA0000"));
                Books.Add(new Book(6, 24, Properties.Resources.shortbookname06, Properties.Resources.bookname06, "#2B2B00"));
                Books.Add(new Book(7, 21, Properties.Resources.shortbookname07, Properties.Resources.bookname07, "#2B2B00"));
                Books.Add(new Book(8, 4, Properties.Resources.shortbookname08, Properties.Resources.bookname08, "#2B2B00"));
                Books.Add(new Book(9, 31, Properties.Resources.shortbookname09, Properties.Resources.bookname09, "#2B2B00"));
                Books.Add(new Book(10, 24, Properties.Resources.shortbookname10, Properties.Resources.bookname10, "#2B2B00"));
                Books.Add(new Book(11, 22, Properties.Resources.shortbookname11, Properties.Resources.bookname11, "#2B2B00"));
                Books.Add(new Book(12, 25, Properties.Resources.shortbookname12, Properties.Resources.bookname12, "#2B2B00"));
                Books.Add(new Book(13, 29, Properties.Resources.shortbookname13, Properties.Resources.bookname13, "#2B2B00"));
                Books.Add(new Book(14, 36, Properties.Resources.shortbookname14, Properties.Resources.bookname14, "#2B2B00"));
                Books.Add(new Book(15, 10, Properties.Resources.shortbookname15, Properties.Resources.bookname15, "#00AA00"));
                Books.Add(new Book(16, 13, Properties.Resources.shortbookname16, Properties.Resources.bookname16, "#00AA00"));
                Books.Add(new Book(17, 10, Properties.Resources.shortbookname17, Properties.Resources.bookname17, "#00AA00"));
                Books.Add(new Book(18, 42, Properties.Resources.shortbookname18, Properties.Resources.bookname18, "#00AA00"));
                // Book 19 has 150 chapters, so selecting it fills ChapterListBox with 1 through
                // 150; GetChapterType also treats book 19 differently.
                Books.Add(new Book(19, 150, Properties.Resources.shortbookname19, Properties.Resources.bookname19, "#00AA00"));
                Books.Add(new Book(20, 31, Properties.Resources.shortbookname20, Properties.Resources.bookname20, "#00AA00"));
                Books.Add(new Book(21, 12, Properties.Resources.shortbookname21, Properties.Resources.bookname21, "#00AA00"));
                Books.Add(new Book(22, 8, Properties.Resources.shortbookname22, Properties.Resources.bookname22, "#00AA00"));
                Books.Add(new Book(23, 66, Properties.Resources.shortbookname23, Properties.Resources.bookname23, "#0000AA"));
                Books.Add(new Book(24, 52, Properties.Resources.shortbookname24, Properties.Resources.bookname24, "#0000AA"));
                Books.Add(new Book(25, 5, Properties.Resources.shortbookname25, Properties.Resources.bookname25, "#0000AA"));
                Books.Add(new Book(26, 48, Properties.Resources.shortbookname26, Properties.Resources.bookname26, "#0000AA"));
                Books.Add(new Book(27, 12, Properties.Resources.shortbookname27, Properties.Resources.bookname27, "#0000AA"));
                Books.Add(new Book(28, 14, Properties.Resources.shortbookname28, Properties.Resources.bookname28, "#0000AA"));
                Books.Add(new Book(29, 3, Properties.Resources.shortbookname29, Properties.Resources.bookname29, "#0000AA"));
                Books.Add(new Book(30, 9, Properties.Resources.shortbookname30, Properties.Resources.bookname30, "#0000AA"));
                Books.Add(new Book(31, 1, Properties.Resources.shortbookname31, Properties.Resources.bookname31, "#0000AA"));
                Books.Add(new Book(32, 4, Properties.Resources.shortbookname32, Properties.Resources.bookname32, "#0000AA"));
                Books.Add(new Book(33, 7, Properties.Resources.shortbookname33, Properties.Resources.bookname33, "#0000AA"));
                Books.Add(new Book(34, 3, Properties.Resources.shortbookname34, Properties.Resources.bookname34, "#0000AA"));
                Books.Add(new Book(35, 3, Properties.Resources.shortbookname35, Properties.Resources.bookname35, "#0000AA"));
                Books.Add(new Book(36, 3, Properties.Resources.shortbookname36, Properties.Resources.bookname36, "#0000AA"));
                Books.Add(new Book(37, 2, Properties.Resources.shortbookname37, Properties.Resources.bookname37, "#0000AA"));
                Books.Add(new Book(38, 14, Properties.Resources.shortbookname38, Properties.Resources.bookname38, "#0000AA"));
                Books.Add(new Book(39, 4, Properties.Resources.shortbookname39, Properties.Resources.bookname39, "#0000AA"));
                Books.Add(new Book(40, 28, Properties.Resources.shortbookname40, Properties.Resources.bookname40, "#AA6F00"));
                Books.Add(new Book(41, 16, Properties.Resources.shortbookname41, Properties.Resources.bookname41, "#AA6F00"));
                Books.Add(new Book(42, 24, Properties.Resources.shortbookname42, Properties.Resources.bookname42, "#AA6F00"));
                Books.Add(new Book(43, 21, Properties.Resources.shortbookname43, Properties.Resources.bookname43, "#AA6F00"));
                Books.Add(new Book(44, 28, Properties.Resources.shortbookname44, Properties.Resources.bookname44, "#AA6F00"));
                Books.Add(new Book(45, 5, Properties.Resources.shortbookname45, Properties.Resources.bookname45, "#720CAF"));
                Books.Add(new Book(46, 5, Properties.Resources.shortbookname46, Properties.Resources.bookname46, "#720CAF"));
                Books.Add(new Book(47, 3, Properties.Resources.shortbookname47, Properties.Resources.bookname47, "#720CAF"));
                Books.Add(new Book(48, 5, Properties.Resources.shortbookname48, Properties.Resources.bookname48, "#720CAF"));
                Books.Add(new Book(49, 1, Properties.Resources.shortbookname49, Properties.Resources.bookname49, "#720CAF"));
                Books.Add(new Book(50, 1, Properties.Resources.shortbookname50, Properties.Resources.bookname50, "#720CAF"));
                Books.Add(new Book(51, 1, Properties.Resources.shortbookname51, Properties.Resources.bookname51, "#720CAF"));
                Books.Add(new Book(52, 16, Properties.Resources.shortbookname52, Properties.Resources.bookname52, "#720CAF"));
                Books.Add(new Book(53, 16, Properties.Resources.shortbookname53, Properties.Resources.bookname53, "#720CAF"));
                Books.Add(new Book(54, 13, Properties.Resources.shortbookname54, Properties.Resources.bookname54, "#720CAF"));
                Books.Add(new Book(55, 6, Properties.Resources.shortbookname55, Properties.Resources.bookname55, "#720CAF"));
                Books.Add(new Book(56, 6, Properties.Resources.shortbookname56, Properties.Resources.bookname56, "#720CAF"));
                Books.Add(new Book(57, 4, Properties.Resources.shortbookname57, Properties.Resources.bookname57, "#720CAF"));
                Books.Add(new Book(58, 4, Properties.Resources.shortbookname58, Properties.Resources.bookname58, "#720CAF"));
                Books.Add(new Book(59, 5, Properties.Resources.shortbookname59, Properties.Resources.bookname59, "#720CAF"));
                Books.Add(new Book(60, 3, Properties.Resources.shortbookname60, Properties.Resources.bookname60, "#720CAF"));
                Books.Add(new Book(61, 6, Properties.Resources.shortbookname61, Properties.Resources.bookname61, "#720CAF"));
                Books.Add(new Book(62, 4, Properties.Resources.shortbookname62, Properties.Resources.bookname62, "#720CAF"));
                Books.Add(new Book(63, 3, Properties.Resources.shortbookname63, Properties.Resources.bookname63, "#720CAF"));
                Books.Add(new Book(64, 1, Properties.Resources.shortbookname64, Properties.Resources.bookname64, "#720CAF"));
                Books.Add(new Book(65, 13, Properties.Resources.shortbookname65, Properties.Resources.bookname65, "#720CAF"));
                Books.Add(new Book(66, 22, Properties.Resources.shortbookname66, Properties.Resources.bookname66, "#AA0000"));
                return Books;
            }
        }

        /// <summary>
        /// Backing list for ChapterListBox. It is a plain List, so each change needs
        /// ChapterListBox.Items.Refresh() before it shows.
        /// </summary>
        public List<int> Chapters;
        /// <summary>
        /// Filled once by GetLanguages in query order. Position i corresponds to grid column i+1,
        /// and ContextMenuItem_Click looks up names by that offset.
        /// </summary>
        public List<Language> Languages;

        /// <summary>
        /// Largest verse number seen in the last LoadVerses query; it sets the number of rows in
        /// the verse table.
        /// </summary>
        private int VerseCount = 0;
        /// <summary>
        /// Largest language ID returned by GetLanguages, not the number of rows. LoadVerses sizes
        /// its array from it and fills columns col1 through col{LanguageCount}.
        /// </summary>
        private int LanguageCount = 0;

        /// <summary>
        /// Both are 1-based; LoadVerses does nothing while either is zero or less.
        /// </summary>
        private int CurrentBook = 1;
        private int CurrentChapter = 1;

        private string MainTitle = "Библия";
        /// <summary>
        /// Held by GetLanguages and LoadVerses around each open, query and close of the shared
        /// connection.
        /// </summary>
        private object locker = new object();

        public static string DatabaseFullPath;
        public static string DatabaseFilePath;
        /// <summary>
        /// Created in the constructor with Read Only=True; it is opened and closed for each query
        /// rather than kept open.
        /// </summary>
        public static SQLiteConnection connection;

        /// <summary>
        /// Bound to VersesGridView. Column col0 holds the verse number and col{ID} holds each
        /// language's text, matching the grid column bindings.
        /// </summary>
        private DataTable VersesTable = new DataTable();

        public MainWindow()
        {

            InitializeComponent(); // Все остальные что должны быть проинициализированы перед этим

            // The path depends on the process's current working directory, not on where the
            // executable lives.
            DatabaseFilePath = System.Environment.CurrentDirectory;
            DatabaseFullPath = Path.Combine(DatabaseFilePath, DatabaseFileName);
            // The connection is only opened later, for each query, so creating it before the file
            // exists does not touch the file here.
            connection = new SQLiteConnection(@"Data Source=" + DatabaseFullPath + @"; Read Only=True; ");

            bool CloseApp = false;
            // Keeps showing LoadBaseWindow until the file appears; any dialog result other than
            // true ends the loop and the window closes.
            while (!File.Exists(DatabaseFullPath))
            {
                var LoadBaseWnd = new LoadBaseWindow();
                bool? result = LoadBaseWnd.ShowDialog();
                if (!(result == true))
                {
                    CloseApp = true;
                    break;
                }
            }

            // Returns before any controls are filled, so InitializeComponentIsComplete stays
            // false.
            if (CloseApp == true)
            {
                Close();
                return;
            }

            Title = MainTitle;
            // Restores the saved size into both the slider and the grid. The slider's ValueChanged
            // handler does nothing, so the grid font is set directly.
            double size = Properties.Settings.Default.FontSize;
            FontSizeSlider.Value = size;
            VersesGridView.FontSize = size;

            BookListBox.ItemsSource = Books;
            BookListBox.Items.Refresh();

            // Starts empty; BookListBox_SelectionChanged fills it when a book is selected.
            Chapters = new List<int>();
            ChapterListBox.ItemsSource = Chapters;
            // Must run before any verses load, because it adds the VersesTable columns and grid
            // columns that LoadVerses writes into.
            GetLanguages();

            VersesGridView.DataContext = VersesTable;

            // Set last, so FontSizeSlider_DragCompleted ignores drags until setup has finished.
            InitializeComponentIsComplete = true;
        }

        private void FontSizeSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
        }

        /// <summary>
        /// False until the constructor finishes; it stays false if the window closes early because
        /// no database file was provided.
        /// </summary>
        public bool InitializeComponentIsComplete = false;

        /// <summary>
        /// Applies and saves the font size only when a drag ends, so the setting is written once
        /// per drag rather than on every value change.
        /// </summary>
        private void FontSizeSlider_DragCompleted(object sender, System.Windows.Controls.Primitives.DragCompletedEventArgs e)
        {
            if (InitializeComponentIsComplete)
            {
                VersesGridView.FontSize = FontSizeSlider.Value;
                Properties.Settings.Default.FontSize = FontSizeSlider.Value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Runs once from the constructor. It adds the verse-number column, then handles each
        /// languagetitles row (filtered by the UI language resource and ordered by sort). For each
        /// row it adds a Language, a VersesTable column and a wrapping grid column.
        /// </summary>
        private void GetLanguages()
        {
            try
            {
                lock (locker)
                {
                    // Opened here and closed at the end of the lock; on an exception,
                    // CatchBaseException closes it.
                    connection.Open();

                    LanguageCount = 0;
                    Languages = new List<Language>();
                    using (SQLiteCommand cmd = connection.CreateCommand())
                    {
                        cmd.CommandText = "SELECT * FROM [languagetitles] WHERE [language]=? ORDER BY [sort];";
                        // The single ? placeholder is bound positionally to this parameter.
                        cmd.Parameters.Add(new SQLiteParameter(System.Data.DbType.String) { Value = Properties.Resources.Language });
                        VersesTable.Columns.Add("col0");

                        // Column 0 shows the verse number and sizes to its cells; every language
                        // column after it takes an equal star share of the remaining width.
                        DataGridTextColumn GridColumn = new DataGridTextColumn() { Header = "№", Binding = new Binding("[col0]"), Width = new DataGridLength(1, DataGridLengthUnitType.SizeToCells) };
                        VersesGridView.Columns.Add(GridColumn);

                        bool isVisible;
                        string[] langs;
                        // VisibleLang is a comma-separated list of language IDs, and an empty
                        // value means every language is shown. For "1,3", languages 1 and 3 are
                        // visible and language 2 is hidden.
                        if (Properties.Settings.Default.VisibleLang != "")
                        {
                            langs = Properties.Settings.Default.VisibleLang.Split(',');
                        }
                        else
                        {
                            langs = null;
                        }

                        // Each row becomes one Language, one VersesTable column and one grid
                        // column, in the order given by [sort].
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            Language lang = new Language();
                            // The source column is the language ID; LanguageCount keeps the
                            // largest ID seen.
                            lang.ID = Convert.ToInt32(dr["source"]);
                            if (lang.ID > LanguageCount)
                            {
                                LanguageCount = lang.ID;
                            }
                            lang.Name = dr["languagetitle"].ToString();
                            if (langs != null && langs.Count() > 0)
                            {
                                isVisible = false;
                                foreach (string lg in langs)
                                {
                                    try
                                    {
                                        if (Convert.ToInt32(lg) == lang.ID)
                                        {
                                            isVisible = true;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        isVisible = false;
                                    }
                                }

                                if (isVisible)
                                {
                                    lang.Visible = true;
                                }
                                else
                                {
                                    lang.Visible = false;
                                }
                            }
                            else
                            {
                                lang.Visible = true;
                            }
                            // Both flags are reset here; LoadVerses recomputes them for each
                            // chapter it loads.
                            lang.Skip = false;
                            lang.RightToLeft = false;
                            Languages.Add(lang);
                            // The column name col{ID} must match the grid binding below and the
                            // names that LoadVerses fills.
                            VersesTable.Columns.Add("col" + lang.ID);
                            Style TextBlockStyle = new Style();
                            TextBlockStyle.Setters.Add(new Setter(TextBlock.TextWrappingProperty, TextWrapping.Wrap));
                            // Hidden languages still get a column, so grid column positions stay
                            // aligned with positions in Languages.
                            GridColumn = new DataGridTextColumn() { Header = lang.Name, Binding = new Binding($"[col{lang.ID}]"), Width = new DataGridLength(50, DataGridLengthUnitType.Star), Visibility = (lang.Visible ? Visibility.Visible : Visibility.Hidden) };
                            GridColumn.ElementStyle = TextBlockStyle;
                            VersesGridView.Columns.Add(GridColumn);
                        }
                    }
                    connection.Close();
                    // LanguageListBox shows the same Language objects that UpdateVisibles and
                    // LoadVerses read.
                    LanguageListBox.ItemsSource = Languages;
                    LanguageListBox.Items.Refresh();
                }
            }
            catch (Exception)
            {
                CatchBaseException();
            }
        }

        /// <summary>
        /// Leaves the shared connection closed, shows an error message box and closes the window.
        /// Both database methods call it for any exception.
        /// </summary>
        void CatchBaseException()
        {
            connection.Close();
            MessageBox.Show("База повреждена", "База повреждена", MessageBoxButton.OK, MessageBoxImage.Error);
            Close();
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            UpdateVisibles();
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            UpdateVisibles();
        }

        /// <summary>
        /// Walks Languages in order, where position i maps to grid column i+1 because column 0 is
        /// the verse number. It shows or hides each column from lang.Visible and saves the 1-based
        /// positions of the visible ones. For example, three languages with the second one off save
        /// "1,3".
        /// </summary>
        private void UpdateVisibles()
        {
            int Seq = 1;
            string VisibleLang = "";
            foreach (Language lang in Languages)
            {
                if (lang.Visible)
                {
                    VersesGridView.Columns[Seq].Visibility = Visibility.Visible;
                    if (VisibleLang.Length > 0)
                    {
                        VisibleLang += ",";
                    }
                    VisibleLang += Seq;
                }
                else
                {
                    VersesGridView.Columns[Seq].Visibility = Visibility.Hidden;
                }
                Seq++;
            }
            Properties.Settings.Default.VisibleLang = VisibleLang;
            Properties.Settings.Default.Save();

        }

        /// <summary>
        /// Rebuilds VersesTable for CurrentBook and CurrentChapter. It reads every language's
        /// verses in one query and places them in a verse-by-language array. It then writes one
        /// DataRow per verse number and sets the text alignment of each visible column.
        /// </summary>
        private void LoadVerses()
        {
            if (CurrentBook > 0 && CurrentChapter > 0)
            {
                // Clear removes the rows but keeps the col0..colN columns added by GetLanguages.
                if (VersesTable.Rows.Count > 0)
                {
                    VersesTable.Clear();
                }

                try
                {
                    lock (locker)
                    {
                        List<Verse> Verses = new List<Verse>();
                        connection.Open();
                        using (var cmd = connection.CreateCommand())
                        {
                            // One query returns every language's rows for the chapter; the code
                            // below pivots them into columns.
                            cmd.CommandText = "SELECT [language],[verse],[text] FROM [verses] WHERE book=? AND chapter=? ORDER BY [verse];";

                            cmd.Parameters.Add(new SQLiteParameter(System.Data.DbType.Int32) { Value = CurrentBook });

                            cmd.Parameters.Add(new SQLiteParameter(System.Data.DbType.Int32) { Value = CurrentChapter });

                            SQLiteDataReader dr = cmd.ExecuteReader();
                            // VerseCount becomes the largest verse number, so a gap in numbering
                            // gives rows with empty cells rather than missing rows.
                            VerseCount = 0;
                            while (dr.Read())
                            {
                                Verse verse = new Verse();
                                verse.Language = Convert.ToInt32(dr["language"]);
                                verse.Number = Convert.ToInt32(dr["verse"]);
                                if (verse.Number > VerseCount)
                                {
                                    VerseCount = verse.Number;
                                }
                                verse.Text = StripHTML(dr["text"].ToString());
                                Verses.Add(verse);
                            }
                        }
                        // The connection is closed before the table is built; the rest of the
                        // method works only from the Verses list.
                        connection.Close();
                        // Indexed by verse number minus one and language ID minus one, so verse 3
                        // of language 2 lands in table[2, 1]. A chapter with no rows gives a
                        // 0-by-N array and no DataRows.
                        string[,] table = new string[VerseCount, LanguageCount];
                        foreach (Verse verse in Verses)
                        {
                            table[verse.Number - 1, verse.Language - 1] = verse.Text;
                        }

                        for (int r = 0; r < VerseCount; r++)
                        {
                            DataRow row = VersesTable.NewRow();
                            // col0 holds the 1-based verse number as text; a cell with no verse
                            // stays null because of ?.Trim().
                            row.SetField<string>("col0", (r + 1).ToString());
                            for (int l = 0; l < LanguageCount; l++)
                            {
                                row.SetField<string>(("col" + (l + 1)), table[r, l]?.Trim());
                            }
                            VersesTable.Rows.Add(row);
                        }

                        // DisplayIndex is the position in Languages. It serves as the array's
                        // language index, and plus one as the grid column index.
                        int DisplayIndex = 0;
                        foreach (Language lang in Languages)
                        {
                            if (lang.Visible == true)
                            {
                                string cell;
                                try
                                {
                                    // Reads the first character of the language's first verse. If
                                    // that verse is missing or empty, the indexing throws and the
                                    // language is marked Skip instead of getting a cell style.
                                    cell = table[0, DisplayIndex][0].ToString();
                                    // Language ID 4 is right-aligned only for books 1 through 39;
                                    // every other case is left-aligned.
                                    if (lang.ID == 4 && CurrentBook < 40)
                                    {
                                        lang.RightToLeft = true;
                                    }
                                    else
                                    {
                                        lang.RightToLeft = false;
                                    }
                                    Style CellStyle = new Style(typeof(DataGridCell));
                                    CellStyle.Setters.Add(new Setter(TextBlock.TextAlignmentProperty, (lang.RightToLeft ? TextAlignment.Right : TextAlignment.Left)));
                                    // The column index is DisplayIndex + 1 because column 0 holds
                                    // the verse numbers.
                                    VersesGridView.Columns[DisplayIndex + 1].CellStyle = CellStyle;
                                }
                                catch (Exception)
                                {
                                    lang.Skip = true;
                                }

                            }
                            DisplayIndex++;
                        }
                    }
                }
                catch (Exception)
                {
                    CatchBaseException();
                }
            }
        }

        /// <summary>
        /// Book 19 uses the psalm resource word and every other book uses the chapter word, each
        /// followed by a space before the number.
        /// </summary>
        string GetChapterType(int book)
        {
            if (book == 19)
            {
                return Properties.Resources.psalm + " ";
            }
            else
            {
                return Properties.Resources.chapter + " ";
            }
        }

        /// <summary>
        /// For book 19, chapter 23, this gives the psalm word, a space and 23.
        /// </summary>
        string GetChapterNumberTitle(int book, int chapter)
        {
            return GetChapterType(book) + chapter;
        }

        /// <summary>
        /// Copies a citation for the selected cells: a header of book name and chapter title, then
        /// one line per selected text cell. Column 0 cells get ● and the verse word before the
        /// number. Language cells get • before the text and the language name in parentheses, taken
        /// from Languages[Column - 1].
        /// </summary>
        private void ContextMenuItem_Click(object sender, RoutedEventArgs e)
        {
            string answer;
            answer = Books[CurrentBook - 1].Name + ", " + GetChapterNumberTitle(CurrentBook, CurrentChapter);
            foreach (DataGridCellInfo cellinfo in VersesGridView.SelectedCells)
            {
                // Column 0 is the verse number; column n shows Languages[n-1].
                int Column = cellinfo.Column.DisplayIndex;
                FrameworkElement cellContent = cellinfo.Column.GetCellContent(cellinfo.Item);
                // Content that is null or not a TextBlock is skipped without adding a line.
                if (cellContent is TextBlock)
                {
                    answer += System.Environment.NewLine;
                    if (Column > 0)
                    {
                        answer += "•";
                    }
                    else
                    {
                        answer += "●";
                        answer += Properties.Resources.verse + " ";
                    }
                    answer += (cellContent as TextBlock).Text;
                    if (Column > 0)
                    {
                        answer += " (" + Languages[Column - 1].Name + ")";
                    }
                }
            }
            // Replaces the clipboard contents with the assembled text; with no text cells
            // selected, only the header is copied.
            Clipboard.SetText(answer);
        }

        private void VersesGridView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Removes everything from each &lt; to the next &gt;, non-greedy, so
        /// "a&lt;b&gt;c&lt;/b&gt;d" becomes "acd" and the text between tags is kept.
        /// </summary>
        public static string StripHTML(string input)
        {
            return Regex.Replace(input, "<.*?>", string.Empty);
        }

        /// <summary>
        /// Rebuilds the chapter list for the chosen book, resets to chapter 1 and loads it.
        /// </summary>
        private void BookListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection is undone by reselecting the current book, which raises this
            // handler again with a valid index.
            if (BookListBox.SelectedIndex < 0)
            {
                BookListBox.SelectedIndex = CurrentBook - 1;
                return;
            }
            // Book IDs are 1-based while list indices start at 0.
            CurrentBook = BookListBox.SelectedIndex + 1;
            if (Chapters.Count > 0)
            {
                Chapters.Clear();
            }
            // Books is rebuilt on this access; SelectedIndex matches the book ID minus one.
            int ChaptersCount = Books[BookListBox.SelectedIndex].ChaptersCount;
            for (int chapter = 1; chapter <= ChaptersCount; chapter++)
            {
                Chapters.Add(chapter);
            }
            // Needed because Chapters is a plain List bound as ItemsSource.
            ChapterListBox.Items.Refresh();
            CurrentChapter = 1;
            Title = MainTitle + " - " + Books[BookListBox.SelectedIndex].Name + " - " + CurrentChapter;
            // If this changes the index, it raises ChapterListBox_SelectionChanged, which also
            // calls LoadVerses.
            ChapterListBox.SelectedIndex = 0;
            LoadVerses();
            // Selects the first verse row and scrolls it into view.
            VersesGridView.SelectedIndex = 0;
            VersesGridView.ScrollIntoView(VersesGridView.SelectedItem);
        }

        /// <summary>
        /// Derives book and chapter from the two list indices. When the chapter list has no
        /// selection, for example right after it is cleared, CurrentChapter becomes 0 and
        /// LoadVerses does nothing.
        /// </summary>
        private void ChapterListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CurrentBook = BookListBox.SelectedIndex + 1;
            CurrentChapter = ChapterListBox.SelectedIndex + 1;
            Title = MainTitle + " - " + Books[BookListBox.SelectedIndex].Name + " - " + CurrentChapter;
            LoadVerses();
            VersesGridView.SelectedIndex = 0;
            VersesGridView.ScrollIntoView(VersesGridView.SelectedItem);
        }

    }
}
