/*
 * Tests a small derived item: Sort orders items by type, then by name. DateTime, built from
 * listing date and time text, reads English dates in any culture, gives a Unix date without a year
 * the year that is not more than a day ahead, and throws FormatException for unreadable text.
 */
using System;
using System.Globalization;
using System.Linq;
using Xunit;

namespace ComponentSpace.Ftp.Tests
{
    public class DirectoryListItemTests
    {
        // DirectoryListItem is abstract, so a caller derives it.
        class Item : DirectoryListItem
        {
            /// <summary>
            /// Date and time default to empty and size to zero, so the sort test needs only a name
            /// and a type.
            /// </summary>
            public Item(string name, DirectoryListItemType itemType, string date = "", string time = "")
                : base(name, itemType, date, time, 0, null)
            {
            }
        }

        [Fact]
        public void SortPutsDirectoriesThenSoftLinksThenFiles()
        {
            DirectoryListItem[] items =
            {
                new Item("b.txt", DirectoryListItemType.File),
                new Item("src", DirectoryListItemType.Directory),
                new Item("link", DirectoryListItemType.SoftLink),
                new Item("a.txt", DirectoryListItemType.File),
                new Item("bin", DirectoryListItemType.Directory),
            };

            DirectoryListItem.Sort(items);

            // Within each type, names come out ascending, so bin precedes src and a.txt precedes
            // b.txt, though b.txt was given first.
            Assert.Equal(new[] {"bin", "src", "link", "a.txt", "b.txt"}, items.Select(item => item.Name));
        }

        [Theory]
        [InlineData("Mar 14", "2003", "2003-03-14 00:00")]
        [InlineData("Mar 14 2003", "", "2003-03-14 00:00")]
        [InlineData("03-14-03", "10:30PM", "2003-03-14 22:30")]
        public void DateTimeReadsListingsWithAYearInEnglishWhateverTheCulture(string date, string time, string expected)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Thai culture uses the Buddhist calendar, so a date read in the current culture
            // rather than in English would get another year and fail.
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");
            try
            {
                Assert.Equal(DateTime.Parse(expected, CultureInfo.InvariantCulture), new Item("a", DirectoryListItemType.File, date, time).DateTime);
            }
            finally
            {
                // Restoring the culture in finally keeps a failed assertion from leaving Thai
                // culture set for later tests.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Theory]
        [InlineData(-30, 0)] // A month back: this year, or last year in January.
        [InlineData(2, -1)]  // Two days ahead: that day a year earlier.
        public void DateTimeGivesAYearLessUnixDateTheYearThatIsNotAhead(int days, int years)
        {
            // Dates relative to today keep these expectations true on any run day, and the
            // yearless text matches a recent Unix listing.
            DateTime day = DateTime.Today.AddDays(days);
            string date = day.ToString("MMM d", CultureInfo.InvariantCulture);

            Assert.Equal(day.AddYears(years).AddHours(10.5), new Item("a", DirectoryListItemType.File, date, "10:30").DateTime);
        }

        [Fact]
        public void DateTimeThrowsFormatExceptionForUnreadableText()
        {
            // "yesterday" with an empty time matches no listing format.
            Assert.Throws<FormatException>(() => new Item("a", DirectoryListItemType.File, "yesterday", "").DateTime);
        }
    }
}
