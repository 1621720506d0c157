/*
 * Checks through reflection that Resources gives each of 66 books a non-empty, distinct full and
 * short name, and pins several names and the chapter, psalm, verse and language strings to fixed
 * Russian values.
 */
using System.Collections.Generic;
using System.Reflection;
using VelreTec.Properties;
using Xunit;

namespace VelreTec.Tests
{
    public class ResourcesTests
    {
        private static string Read(string name)
        {
            // Reads a static non-public property by name with a null target; an unknown name
            // leaves GetProperty null, so the call throws and fails the test.
            return (string)typeof(Resources).GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        [Fact]
        public void BookListAndChapterTitlesComeFromEmbeddedResources()
        {
            var names = new HashSet<string>();
            var shortNames = new HashSet<string>();
            // D2 pads to two digits, so book 7 reads bookname07.
            for (int book = 1; book <= 66; book++)
            {
                Assert.False(string.IsNullOrEmpty(Read($"bookname{book:D2}")), $"bookname{book:D2}");
                Assert.False(string.IsNullOrEmpty(Read($"shortbookname{book:D2}")), $"shortbookname{book:D2}");
                names.Add(Read($"bookname{book:D2}"));
                shortNames.Add(Read($"shortbookname{book:D2}"));
            }
            // Sets drop duplicates, so 66 entries means no two books share a name.
            Assert.Equal(66, names.Count);
            Assert.Equal(66, shortNames.Count);

            // Synodal order, as the chapter counts in MainWindow.Books follow it
            Assert.Equal("Бытие", Resources.bookname01);
            Assert.Equal("Псалтирь", Resources.bookname19);
            Assert.Equal("От Матфея", Resources.bookname40);
            Assert.Equal("Иак", Resources.shortbookname45);
            Assert.Equal("Римлянам", Resources.bookname52);
            Assert.Equal("Откр", Resources.shortbookname66);

            Assert.Equal("Глава", Resources.chapter);
            Assert.Equal("Псалом", Resources.psalm);
            Assert.Equal("Стих", Resources.verse);
            Assert.Equal("ru", Resources.Language);
        }
    }
}
