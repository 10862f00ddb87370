/*
 * Drives the main window through the shared Ui helpers to check startup, the About and Exit menu
 * items, and adding and removing combatants. Answer runs an action and returns each dialog it met
 * as caption and text joined by "|", answering them in the order given. List rows read as
 * "[score]Name".
 */
using System.Linq;
using Xunit;
using static RollForInitiative.Tests.Ui;

namespace RollForInitiative.Tests
{
    public class CombatantTests
    {
        [Fact]
        public void MainWindowOpensReadyForTheFirstCombatant()
        {
            Run(form =>
            {
                Assert.Equal("Roll for Initiative", form.Text);
                Assert.True(form.Visible);
                Assert.True(Get<System.Windows.Forms.GroupBox>(form, "newCombatantBox").Visible);
                Assert.False(Enabled(form, "nextButton"));
                Assert.False(Enabled(form, "healButton"));
            });
        }

        [Fact]
        public void AboutShowsTheVersionAndExitClosesTheWindow()
        {
            Run(form =>
            {
                var seen = Answer(() => Menu(form, "Help", "About"), Press("OK"));
                // The About box text is checked exactly, so any change to its wording or version
                // line must be mirrored here.
                Assert.Equal(new[] { "About Roll for Initiative|Roll for Initiative\n0.1b\n\nCreated by Sam Porter\nCopyright 2014" }, seen);
                Menu(form, "File", "Exit");
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void AddRefusesEmptyNameAndSortsPlayersRolledAndSeizers()
        {
            Run(form =>
            {
                var seen = Answer(() => Add(form, "", 12), Press("OK"));
                // The empty-name dialog has an empty caption, hence the leading "|", and nothing
                // is added to the list.
                Assert.Equal(new[] { "|Please enter a name." }, seen);
                Assert.Empty(List(form));

                Add(form, "Alice", 12);
                AddRolled(form, "Orc", 10, 2);
                Add(form, "Fast", 1, seize: true);

                // A base of 10 rolled with 2 dice lands between 12 and 22, i.e. each die adds 1 to
                // 6.
                Assert.InRange(Score(form, "Orc"), 12, 22);
                Assert.Equal(12, Score(form, "Alice"));
                // Seizing puts Fast at the head of the list and first to act even though its score
                // of 1 is the lowest.
                Assert.Equal("[1]Fast", List(form)[0]);
                Assert.True(Enabled(form, "nextButton"));
                Assert.Equal("Fast", Next(form));
            });
        }

        [Fact]
        public void LateEntrantLosesTenForEachPassDone()
        {
            Run(form =>
            {
                Add(form, "Alice", 25);
                Next(form);
                Assert.Equal("New Initiative Pass!", Next(form));
                Add(form, "Late", 18);
                // One finished pass has gone by, so an entered 18 is stored as 8, the same 10 each
                // pass takes from everyone.
                Assert.Equal(8, Score(form, "Late"));
            });
        }

        [Fact]
        public void RemoveTakesSelectedCombatantOutOfTheFight()
        {
            Run(form =>
            {
                Add(form, "Alice", 20);
                Add(form, "Bob", 10);
                Add(form, "Cid", 5);
                Assert.Equal("Alice", Next(form));

                Select(form, "Bob");
                Click(form, "removeButton");

                Assert.Equal(new[] { "[20]Alice", "[5]Cid" }, List(form));
                // Removing clears the selection, so the remove button stays disabled until a row
                // is picked again.
                Assert.False(Enabled(form, "removeButton"));
                // Alice has acted and Bob is gone, so Cid is the next to act.
                Assert.Equal("Cid", Next(form));

                Select(form, "Alice");
                Click(form, "removeButton");
                Select(form, "Cid");
                Click(form, "removeButton");
                Assert.Empty(List(form));
                // With no combatants left, Next cannot be used.
                Assert.False(Enabled(form, "nextButton"));
            });
        }
    }
}
