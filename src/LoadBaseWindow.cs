/*
 * Builds a local SQLite database from XML fetched by HTTP POST, while the window shows progress.
 * Start_Click starts FinalLoadData on a worker thread. That thread runs LoadDataAsync on a second
 * thread and joins it, then hides the progress bar and relabels the cancel button. LoadDataAsync
 * first requests the translation list (ID 0), creates the tables and inserts the titles. It then
 * requests each language ID from 1 to the highest source and inserts its verses, and finally
 * builds indexes and vacuums. If any step throws, the connection is closed and the database file
 * deleted; closing the window before completion asks for confirmation.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using System.IO;

namespace VelreTec
{
    public partial class LoadBaseWindow : Window
    {
        /// <summary>
        /// Does the download and inserts; it is started only by FinalLoadData, never directly by
        /// the UI.
        /// </summary>
        public Thread LoadDataThread;
        /// <summary>
        /// Started by Start_Click; it starts LoadDataThread and joins it, so the closing UI steps
        /// run after loading ends, whether it succeeded or failed.
        /// </summary>
        public Thread FinalLoadDataThread;
        /// <summary>
        /// Set only after indexes and VACUUM finish; Window_Closing reads it to return true without
        /// asking.
        /// </summary>
        public bool IsLoadComplete;
        /// <summary>
        /// Static, so all instances share one connection and each constructor assigns a new one
        /// over it.
        /// </summary>
        public static SQLiteConnection connection;

        public LoadBaseWindow()
        {
            InitializeComponent();
            // Each Thread object can be started once, which is why Start_Click hides its button
            // after the first click.
            LoadDataThread = new Thread(LoadDataAsync);
            FinalLoadDataThread = new Thread(FinalLoadData);
            this.Title = "Загрузка базы";
            // Points at the path held by MainWindow; SQLite creates the file on Open when it does
            // not exist.
            connection = new SQLiteConnection("Data Source=" + MainWindow.DatabaseFullPath + ";");
        }

        /// <summary>
        /// Загружаем базу данных
        /// </summary>
        private void LoadDataAsync()
        {
            int languageID = 0;
            // Ends as the highest source value among the title rows and sets how many per-language
            // requests follow, e.g. sources 1, 2, 3 give requests for IDs 1 to 3.
            int LanguagesCount = 0;


            connection.Open();
            try
            {

                // ID 0 asks for the translation catalogue; null means the request or XML parsing
                // threw.
                DataSet LoadDataSet = XMLDataSet(0);
                if (LoadDataSet != null)
                {
                    SetIndicator("Создаём таблицы...");
                    // Plain CREATE TABLE, so running against a file that already holds these
                    // tables throws, and the catch then deletes the file.
                    String[] CreateSQL = {
                        "CREATE TABLE [languagetitles] (source INTEGER (2), language NTEXT, languagetitle NTEXT, sort INTEGER (2), description TEXT);",
                        "CREATE TABLE [verses] (language INTEGER, book INTEGER, chapter INTEGER, verse INTEGER, text NTEXT);",
                        "CREATE TABLE [android_metadata] (locale TEXT DEFAULT 'en_US');",
                        "CREATE TABLE [strong_greek] (id INT PRIMARY KEY, word VARCHAR, description TEXT);",
                        "CREATE TABLE [strong_hebrew] (id INT PRIMARY KEY, word VARCHAR, description TEXT);"
                    };

                    // Each statement runs as its own command with no surrounding transaction.
                    foreach (String c in CreateSQL)
                    {
                        using (SQLiteCommand cmd = connection.CreateCommand())
                        {
                            cmd.CommandText = c;
                            cmd.ExecuteNonQuery();
                        }
                    }


                    SetIndicator("Заполняем заголовки...");
                    if (LoadDataSet.Tables.Contains("languagetitles"))
                    {
                        foreach (DataRow d in LoadDataSet.Tables["languagetitles"].Rows)
                        {
                            using (SQLiteCommand cmd = connection.CreateCommand())
                            {
                                // The source value doubles as the language ID sent in the verse
                                // requests below.
                                Int32 source = Convert.ToInt32(d["source"]);

                                if (LanguagesCount < source)
                                {
                                    LanguagesCount = source;
                                }

                                // Positional ? markers bind in the order parameters are added, so
                                // the five Add calls must follow the column order.
                                cmd.CommandText = "INSERT INTO [languagetitles] ([source], [language], [languagetitle], [sort], [description]) VALUES (?, ?, ?, ?, ?)";
                                cmd.Parameters.Add(new SQLiteParameter(DbType.Int32) { Value = source });
                                cmd.Parameters.Add(new SQLiteParameter(DbType.String) { Value = d["language"].ToString() });
                                cmd.Parameters.Add(new SQLiteParameter(DbType.String) { Value = d["languagetitle"].ToString() });
                                cmd.Parameters.Add(new SQLiteParameter(DbType.Int32) { Value = Convert.ToInt32(d["sort"]) });
                                cmd.Parameters.Add(new SQLiteParameter(DbType.String) { Value = d["description"].ToString() });
                                cmd.ExecuteNonQuery();
                            }

                        }
                    }
                    else
                    {
                        throw new ApplicationException("Не удалось получить заголовки");
                    }
                }
                else
                {
                    throw new ApplicationException("Не удалось получить список переводов");
                }
                // Empties the title data before the variable is reused for each language's verses.
                LoadDataSet.Clear();

                SetIndicator("Заполняем таблицы...");
                int VerseNumber = 0;
                int BookNumber = 0;
                int ChapterNumber = 0;

                // Determinate mode, so the bar shows the percentage set below.
                SetProgressMode(false);
                SetProgressValue(0);
                // Each language gets 66 book slots: with 3 languages one slot is 100 / 198 ≈
                // 0.505%. If no titles arrived, LanguagesCount is 0, the division gives infinity
                // and the loop never runs.
                double percentPerBook = 100.0 / (LanguagesCount * 66);
                double percent;
                // Every ID in the range is requested, even one with no title row, and a null
                // result throws and ends the whole load.
                for (languageID = 1; languageID <= LanguagesCount; languageID++)
                {
                    LoadDataSet = XMLDataSet(languageID);
                    if (LoadDataSet != null)
                    {
                        if (LoadDataSet.Tables.Contains("verses"))
                        {
                            // One autocommitted insert per verse, as no transaction is open.
                            foreach (DataRow d in LoadDataSet.Tables["verses"].Rows)
                            {
                                using (SQLiteCommand cmd = connection.CreateCommand())
                                {
                                    VerseNumber = Convert.ToInt32(d["verse"]);
                                    BookNumber = Convert.ToInt32(d["book"]);
                                    ChapterNumber = Convert.ToInt32(d["chapter"]);
                                    cmd.CommandText = "INSERT INTO [verses] ([language], [book], [chapter], [verse], [text]) VALUES (? ,?, ?, ?, ?);";
                                    cmd.Parameters.Add(new SQLiteParameter(DbType.Int32) { Value = languageID });
                                    cmd.Parameters.Add(new SQLiteParameter(DbType.Int32) { Value = BookNumber });
                                    cmd.Parameters.Add(new SQLiteParameter(DbType.Int32) { Value = ChapterNumber });
                                    cmd.Parameters.Add(new SQLiteParameter(DbType.Int32) { Value = VerseNumber });
                                    cmd.Parameters.Add(new SQLiteParameter(DbType.String) { Value = d["text"].ToString() });
                                    cmd.ExecuteNonQuery();

                                    // Progress moves per book, not per verse: language 2, book 10,
                                    // with 3 languages gives (66 + 10) × 0.505 ≈ 38.4%.
                                    percent = ((languageID - 1) * 66 + BookNumber) * percentPerBook;
                                    string msg = "Пишем: Текст " + languageID.ToString() + "; Книга " + BookNumber.ToString() + "; Глава " + ChapterNumber.ToString() + "; Стих " + VerseNumber.ToString() + "; ";
                                    // Queues one UI update per verse through the dispatcher.
                                    SetIndicator(msg + " " + Math.Round(percent, 0).ToString() + "%");
                                    SetProgressValue(percent);
                                }
                            }
                        }
                        else
                        {
                            throw new ApplicationException("Не удалось получить данные");
                        }
                    }
                    else
                    {
                        throw new ApplicationException("Не удалось получить перевод с индексом " + languageID.ToString());
                    }
                    LoadDataSet.Clear();
                }

                SetIndicator("Создаём индексы...");
                // Indexes are built after all inserts so the bulk load does not maintain them row
                // by row; VACUUM then rewrites the file compactly.
                String[] CreateIndexSQL = {
                    "CREATE INDEX [languages_source] ON [languagetitles] (source); ",
                    "CREATE INDEX [languages_language] ON [languagetitles] (language); ",
                    "CREATE INDEX [verses_language] ON [verses] (language); ",
                    "CREATE INDEX [verses_book] ON [verses] (book); ",
                    "CREATE INDEX [verses_chapter] ON [verses] (chapter); ",
                    "CREATE INDEX [verses_verse] ON [verses] (verse); ",
                    "VACUUM"
 
                };

                foreach (String c in CreateIndexSQL)
                {
                    using (SQLiteCommand cmd = connection.CreateCommand())
                    {
                        cmd.CommandText = c;
                        cmd.ExecuteNonQuery();
                    }
                }

                // Чистим
                connection.Close();

                // Загружено
                IsLoadComplete = true;
                // Reached only when every step above has succeeded.
                SetIndicator("Готово");
            }
            catch (Exception ex)
            {
                // Any exception inside the try ends here: the message is shown, the connection
                // closed and the partial file removed, so IsLoadComplete stays false.
                SetIndicator("Ошибка. " + ex.Message);
                CloseConnection();
                DeleteBase();
            }
            
        }

        /// <summary>
        /// Returns the server's XML as a DataSet, or null on any exception, including network
        /// failures, an error HTTP status raised by GetResponse, or malformed XML.
        /// </summary>
        public DataSet XMLDataSet(int languageID)
        {
            try
            {
                // Параметры POST
                string DatasourceURL = Properties.Settings.Default.DatasourceURL;
                // Form-encoded body; ID 0 fetches the title list, other IDs that language's
                // verses.
                string DatasourcePostData = "download=1&language=" + languageID.ToString();
                
                // Ответ 
                HttpWebResponse httpResponse;

                // подключение к серверу
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(DatasourceURL);
                httpRequest.ContentType = "application/x-www-form-urlencoded";
                httpRequest.Method = "POST";

                byte[] requestBodyBuffer = (new UTF8Encoding()).GetBytes(DatasourcePostData);
                // ContentLength is set before the request stream is opened and equals the number
                // of bytes written.
                httpRequest.ContentLength = requestBodyBuffer.Length;
                Stream stream = httpRequest.GetRequestStream();
                stream.Write(requestBodyBuffer, 0, requestBodyBuffer.Length);
                stream.Close();

                // Читаем ответ
                httpResponse = (HttpWebResponse)httpRequest.GetResponse();

                // Порция данных
                StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream());

                // Записываем в таблицу
                DataSet ReturnDataSet = new DataSet();
                // ReadXml infers tables from element names; callers look for "languagetitles" or
                // "verses".
                ReturnDataSet.ReadXml(streamReader);
                return ReturnDataSet;
            }
            catch (Exception)
            {
                return null;
            }

        }


        /// <summary>
        /// Режим прогрессбара установка
        /// </summary>
        /// <param name="mode"></param>
        private void SetProgressMode(bool mode)
        {
            // Прогрессбар установка
            Progress.Dispatcher.BeginInvoke(new Action(delegate
            {
                // True shows an animated bar with no value; LoadDataAsync passes false before
                // reporting percentages.
                Progress.IsIndeterminate = mode;
            }), null);
        }

        /// <summary>
        /// Установка значения прогрессбара
        /// </summary>
        /// <param name="value"></param>
        private void SetProgressValue(double value)
        {
            // устанавливаем значение
            Progress.Dispatcher.BeginInvoke(new Action(delegate
            {
                // BeginInvoke queues the change on the UI thread and returns at once, because
                // worker threads cannot touch controls directly.
                Progress.Value = value;
            }), null);
        }

        /// <summary>
        /// Пишем в индикатор
        /// </summary>
        /// <param name="text"></param>
        private void SetIndicator(string text)
        {
            Indicator.Dispatcher.BeginInvoke(new Action(delegate
            {
                // Same queued pattern as the progress setters; the last queued text stays visible
                // after loading ends.
                Indicator.Text = text;
            }), null);
        }


        /// <summary>
        /// A thread is aborted only when its state equals Running, so one in another state such as
        /// WaitSleepJoin is left alone; returns true if at least one was aborted.
        /// </summary>
        private bool AbortTasks()
        {
            bool Result = false;

            if (FinalLoadDataThread.ThreadState == ThreadState.Running)
            {
                FinalLoadDataThread.Abort();
                Result = true;
            }

            if (LoadDataThread.ThreadState == ThreadState.Running)
            {
                LoadDataThread.Abort();
                Result = true;
            }

            return Result;
        }

        /// <summary>
        /// Returns whether a connection object existed; Close on an already closed connection does
        /// nothing further.
        /// </summary>
        private bool CloseConnection()
        {
            bool Result = false;
            if (connection != null)
            {
                connection.Close();
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// Removes the database file at the shared path; returns false when no file was there.
        /// </summary>
        private bool DeleteBase()
        {
            bool Result = false;
            if (File.Exists(MainWindow.DatabaseFullPath))
            {
                File.Delete(MainWindow.DatabaseFullPath);
                Result = true;
            }
            return Result;
        }


        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Closing passes through Window_Closing, which decides whether to ask first.
            this.Close();
        }


        private void FinalLoadData()
        {
            LoadDataThread.Start();
            // Join holds the UI changes below until loading has ended, with or without an error.
            LoadDataThread.Join();

            Progress.Dispatcher.BeginInvoke(new Action(delegate
            {
                // Hidden in every outcome, leaving Indicator with the final message.
                Progress.Visibility = System.Windows.Visibility.Hidden;
            }), null);

            Cancel.Dispatcher.BeginInvoke(new Action(delegate
            {
                Cancel.Content = "Закрыть";
            }), null);
        }

        private void Start_Click(object sender, RoutedEventArgs e)
        {
            // Hiding Start stops a second click from calling Start on an already started thread,
            // which would throw.
            Start.Visibility = System.Windows.Visibility.Hidden;
            FinalLoadDataThread.Start();
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A finished load closes without a question and reports true to the caller.
            if (IsLoadComplete)
            {
                DialogResult = true;
            }
            else
            {
                // Yes stops the workers, closes the connection and reports false; No cancels the
                // close.
                if (MessageBox.Show("Действительно закрыть", "База отсутствует", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    AbortTasks();
                    CloseConnection();
                    DialogResult = false;
                }
                else
                    e.Cancel = true;
            }
        }
    }


}
