/*
 * Drives the form through the Ui helpers to check that a fight survives saving and loading. A
 * fight is saved in one run and loaded into a fresh run, then the list, pass label, button states
 * and next turn are checked. A load that fails must leave the current fight as it was.
 */
using System;
using System.IO;
using Xunit;
using static RollForInitiative.Tests.Ui;

namespace RollForInitiative.Tests
{
    public class FileTests
    {
        static string TempFile()
        {
            // A new GUID per call gives each test its own file.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
        }

        [Fact]
        public void SaveThenLoadBringsBackTheFight()
        {
            string path = TempFile();
            Run(form =>
            {
                Add(form, "Ann", 20);
                Add(form, "Ben", 10);
                // Pressing Next once before saving means the saved fight has already started.
                // After loading, the next turn is Ben, which shows the turn position was kept.
                Next(form);
                Answer(() => Menu(form, "File", "Save..."), File(path, "Save"));
            });
            Assert.Contains("<Name>Ann</Name>", System.IO.File.ReadAllText(path));

            Run(form =>
            {
                Answer(() => Menu(form, "File", "Load..."), File(path, "Open"));
                // Entries read as "[initiative]Name".
                Assert.Equal(new[] { "[20]Ann", "[10]Ben" }, List(form));
                Assert.Equal("Initiative pass: 1", Text(form, "passLabel"));
                Assert.True(Enabled(form, "nextButton"));
                Assert.Equal("Ben", Next(form));
            });
        }

        [Fact]
        public void LoadingAFileThatIsNotAFightSaysSoAndKeepsTheFight()
        {
            string path = TempFile();
            System.IO.File.WriteAllText(path, "not a fight");
            Run(form =>
            {
                Add(form, "Ann", 20);
                // The OK press closes the error box; seen[1] holds what that second dialog showed.
                var seen = Answer(() => Menu(form, "File", "Load..."), File(path, "Open"), Press("OK"));
                Assert.StartsWith("I/O Error|Unable to load file.", seen[1]);
                // The failed load keeps Ann in the list and on turn.
                Assert.Equal(new[] { "[20]Ann" }, List(form));
                Assert.Equal("Ann", Next(form));
            });
        }

        [Fact]
        public void LoadingAFightNotYetStartedReadiesNextAndNewCombatant()
        {
            string path = TempFile();
            Run(form =>
            {
                Add(form, "Ann", 20);
                Answer(() => Menu(form, "File", "Save..."), File(path, "Save"));
            });
            // This fight was saved before Next was ever pressed.
            Run(form =>
            {
                Answer(() => Menu(form, "File", "Load..."), File(path, "Open"));
                Assert.Equal(new[] { "[20]Ann" }, List(form));
                Assert.False(Get<System.Windows.Forms.GroupBox>(form, "newCombatantBox").Visible);
                Assert.True(Enabled(form, "nextButton"));
                Assert.True(Enabled(form, "newPlayerButton"));
                Assert.Equal("Ann", Next(form));
            });
        }
    }
}
