// Stand-in for the VelreTec download server, which cannot be had here.
// It answers POST /index.php with the form fields download=1 and language=N:
// N=0 gives the table languagetitles, N of 1 or more the table verses of translation N,
// each as DataSet XML, read from data/languagetitles.tsv and data/verses.tsv beside it.
using System.Data;
using System.Net;
using System.Web;

var prefix = args.Length > 0 ? args[0] : "http://localhost:8080/";
var data = Path.Combine(AppContext.BaseDirectory, "data");
var titles = Load(Path.Combine(data, "languagetitles.tsv"), "languagetitles", "source", "sort");
var verses = Load(Path.Combine(data, "verses.tsv"), "verses", "language", "book", "chapter", "verse");

var listener = new HttpListener();
listener.Prefixes.Add(prefix);
listener.Start();
Console.WriteLine("Listening on " + prefix);
while (true)
{
    var context = listener.GetContext();
    var response = context.Response;
    var form = HttpUtility.ParseQueryString(new StreamReader(context.Request.InputStream).ReadToEnd());
    DataTable? table = null;
    if (context.Request.HttpMethod != "POST" || context.Request.Url!.AbsolutePath != "/index.php")
        response.StatusCode = 404;
    else if (!int.TryParse(form["download"], out _) || !int.TryParse(form["language"], out int language))
        response.StatusCode = 400;
    else if (language == 0)
        table = titles.Copy();
    else
    {
        table = new DataView(verses, "language = " + language, "", DataViewRowState.CurrentRows)
            .ToTable("verses", false, "book", "chapter", "verse", "text");
        if (table.Rows.Count == 0)
        {
            response.StatusCode = 404;
            table = null;
        }
    }
    Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url} {form} -> {response.StatusCode}");
    if (table != null)
    {
        response.ContentType = "text/xml; charset=utf-8";
        var set = new DataSet();
        set.Tables.Add(table);
        set.WriteXml(response.OutputStream, XmlWriteMode.WriteSchema);
    }
    response.Close();
}

static DataTable Load(string path, string name, params string[] integers)
{
    var lines = File.ReadAllLines(path);
    var table = new DataTable(name);
    foreach (var column in lines[0].Split('\t'))
        table.Columns.Add(column, integers.Contains(column) ? typeof(int) : typeof(string));
    foreach (var line in lines.Skip(1))
        table.Rows.Add(line.Split('\t'));
    return table;
}
