using System;
using System.Collections.Generic;
using System.IO;
using Shark;
using Xunit;

// The tests share the server's singletons (DataProvider, ServiceManager, scenes), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SharkTests
{
    public class TableTests
    {
        // The header, two rows, and a row whose first list cell is not a number.
        private const string MailTable =
            "#ID\tAttachmentItemIDList\tAttachmentItemNumList\tContent\tTitle\r\n" +
            "1\t10|11\t1|2\tWelcome\tHello\r\n" +
            "2\t\t\tNo items\tNotice\r\n" +
            "3\tx\t1\tBroken\tBad\r\n";

        /// <summary>
        /// Writes the table into a fresh temp directory, loads it, removes the directory, and
        /// returns the load errors. Missing files read as null.
        /// </summary>
        private static List<string> Load(bool delay)
        {
            string dir = Path.Combine(Path.GetTempPath(), "TableTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Table"));
            File.WriteAllText(Path.Combine(dir, "Table", "Mail.txt"), MailTable);
            List<string> errors = new List<string>();
            // The flag is static and stays set after this call. The tests run one at a time, so
            // each Load sets it for its own use.
            DataProvider.IsDelayLoad = delay;
            DataProvider.Instance.Init(path => File.Exists(Path.Combine(dir, path)) ? File.ReadAllText(Path.Combine(dir, path)) : null, errors.Add);
            // Forces the load while the file still exists, because the directory is deleted on the
            // next line.
            DataInstance<Tab_Mail>.Instance.GetData();
            Directory.Delete(dir, true);
            return errors;
        }

        [Fact]
        public void RowsAreFoundByIdEagerAndDelayed()
        {
            foreach (bool delay in new[] { false, true })
            {
                // Each pass re-initialises DataProvider, so the rows found come from this pass's
                // mode.
                Load(delay);
                Tab_Mail mail = DataInstance<Tab_Mail>.Instance.GetDataById(1);
                Assert.Equal("Hello", mail.Title);
                Assert.Equal(new List<int> { 10, 11 }, mail.AttachmentItemIDList);
                Assert.Empty(DataInstance<Tab_Mail>.Instance.GetDataById(2).AttachmentItemNumList);
                Assert.Null(DataInstance<Tab_Mail>.Instance.GetDataById(4));
            }
        }

        [Fact]
        public void MalformedRowIsLoggedAndLeftOutWhenEagerAndThrowsOnReadWhenDelayed()
        {
            List<string> errors = Load(false);
            Assert.Single(errors);
            Assert.Contains("line 4", errors[0]);
            Assert.Null(DataInstance<Tab_Mail>.Instance.GetDataById(3));
            // Rows 1 and 2 remain after row 3 is left out.
            Assert.Equal(2, DataInstance<Tab_Mail>.Instance.ListData.Count);

            // When delayed, a row is parsed only when a field is read, so loading reports nothing.
            Assert.Empty(Load(true));
            Tab_Mail broken = DataInstance<Tab_Mail>.Instance.GetDataById(3);
            Assert.Throws<FormatException>(() => broken.Title);
            // A second read throws again, so the parse failure is not kept from the first read.
            Assert.Throws<FormatException>(() => broken.Title);
        }
    }
}
