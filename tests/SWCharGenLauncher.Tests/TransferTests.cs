/*
 * Drives the launcher's transfer window through scripted dialog answers. A full transfer must zip
 * the old folder and the current data, then leave the data folder matching the old folder.
 * Cancelling or declining at a step must leave the current data in place.
 */
using System;
using System.IO;
using System.Linq;
using Ionic.Zip;
using Xunit;

namespace SWCharGenLauncher.Tests
{
    public class TransferTests : LauncherTest
    {
        private readonly string old;

        /// <summary>
        /// The old folder has three files, one of them nested, and Data holds a different file, so
        /// archive contents and copy results can be told apart.
        /// </summary>
        public TransferTests()
        {
            old = Dir("Old");
            Write("Old", "Characters", "Han.xml");
            Write("Old", "Characters", "Rebels", "Leia.xml");
            Write("Old", "Groups", "Crew.xml");
            Write("Data", "Characters", "Current.xml");
        }

        /// <summary>
        /// Directory entries are skipped and names sorted, so the comparison ignores the order
        /// entries were stored in.
        /// </summary>
        private static string[] Entries(string zip)
        {
            using (ZipFile file = ZipFile.Read(zip))
            {
                return file.Entries.Where(e => !e.IsDirectory).Select(e => e.FileName).OrderBy(n => n).ToArray();
            }
        }

        [Fact]
        public void TransferArchivesBothAndCopiesTheOldDataIn()
        {
            string oldZip = Path.Combine(Temp, "old.zip"), currentZip = Path.Combine(Temp, "current.zip");
            // The answers are listed in the order the transfer asks for them: folder, confirm, old
            // archive path, current archive path, removal, completion.
            Dialogs dialogs = new Dialogs().Press<frmTransfer>("btnAdd").Browse(old).Answer("Yes")
                .Save(oldZip).Save(currentZip).Answer("Yes").Answer("OK");

            Click(Launcher(), "btnTransfer", dialogs);

            // The count of 2 includes Rebels/Leia.xml, so nested files are counted.
            Assert.Contains(" - Characters, File Count: 2", dialogs.Messages[0]);
            Assert.Equal("Transfer Complete: Transfer completed successfully", dialogs.Messages.Last());
            Assert.Equal(Files(old), Files(Data));
            // Zip entry names use forward slashes, unlike the Path.Combine paths that Files
            // returns.
            Assert.Equal(new[] { "Characters/Han.xml", "Characters/Rebels/Leia.xml", "Groups/Crew.xml" }, Entries(oldZip));
            Assert.Equal(new[] { "Characters/Current.xml" }, Entries(currentZip));
        }

        [Fact]
        public void TransferChangesNothingWhenTheBrowserIsCancelled()
        {
            string[] before = Files(Temp);

            Click(Launcher(), "btnTransfer", new Dialogs().Press<frmTransfer>("btnAdd").Browse(null));

            Assert.Equal(before, Files(Temp));
        }

        [Fact]
        public void TransferStopsWithTheCurrentDataWhenItsBackupIsCancelled()
        {
            // Save(null) cancels the second save dialog, the one for the current data's backup.
            Dialogs dialogs = new Dialogs().Press<frmTransfer>("btnAdd").Browse(old).Answer("Yes")
                .Save(Path.Combine(Temp, "old.zip")).Save(null);

            Click(Launcher(), "btnTransfer", dialogs);

            Assert.Equal(new[] { Path.Combine("Characters", "Current.xml") }, Files(Data));
        }

        [Fact]
        public void TransferKeepsTheCurrentDataAndCopiesNothingAfterNoToTheRemoval()
        {
            // Both archives are saved before the removal is refused.
            Dialogs dialogs = new Dialogs().Press<frmTransfer>("btnAdd").Browse(old).Answer("Yes")
                .Save(Path.Combine(Temp, "old.zip")).Save(Path.Combine(Temp, "current.zip")).Answer("No");

            Click(Launcher(), "btnTransfer", dialogs);

            Assert.Equal(new[] { Path.Combine("Characters", "Current.xml") }, Files(Data));
        }
    }
}
