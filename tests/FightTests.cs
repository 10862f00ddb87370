/*
 * Runs whole fights through the main window: passes, ties, the end of a round, the new-round
 * prompts for scores and Seize the Initiative, and how seizers are ordered. Each Next click
 * returns who acts now or a pass or round message.
 */
using Xunit;
using static RollForInitiative.Tests.Ui;

namespace RollForInitiative.Tests
{
    public class FightTests
    {
        [Fact]
        public void NextRunsPassesTiesAndIntoANewRound()
        {
            Run(form =>
            {
                Add(form, "Ann", 12);
                Add(form, "Ben", 12);
                Add(form, "Cat", 25);

                Assert.Equal("Cat", Next(form));
                Assert.Equal("Initiative pass: 1", Text(form, "passLabel"));
                Assert.Equal("Initiative: 25", Text(form, "initiativeLabel"));
                Assert.False(Enabled(form, "tieInfoButton"));

                // Ann and Ben tie at 12, so they act together joined by "&&" in either order, and
                // only then is tie help offered.
                Assert.Contains(Next(form), new[] { "Ann && Ben", "Ben && Ann" });
                Assert.True(Enabled(form, "tieInfoButton"));
                var seen = Answer(() => Click(form, "tieInfoButton"), Press("OK"));
                Assert.StartsWith("How to break ties|GM can break ties via the ERIC method", seen[0]);

                // Each new pass takes 10 from every score: Cat 25 to 15, Ann and Ben 12 to 2.
                Assert.Equal("New Initiative Pass!", Next(form));
                Assert.Equal("Initiative pass: 2", Text(form, "passLabel"));
                Assert.False(Enabled(form, "tieInfoButton"));
                Assert.Equal("Cat", Next(form));
                Assert.Equal("Initiative: 15", Text(form, "initiativeLabel"));
                Assert.Contains("&&", Next(form));
                Assert.Equal("New Initiative Pass!", Next(form));
                Assert.Equal("Cat", Next(form));
                // In the third pass Cat is at 5 and acts, while Ann and Ben at -8 are skipped, so
                // the round ends right after Cat.
                Assert.Equal("Combat Round Complete!", Next(form));

                string acting = null;
                // The new round asks one score per combatant, then asks about seizing; three 9s
                // make a three-way tie with two separators.
                seen = Answer(() => acting = Next(form), Type("9"), Type("9"), Type("9"), Press("No"));
                Assert.Equal(new[] { "New Score", "New Score", "New Score", "Seize the Initiative|Will any combatants be using Seize the Initiative this round?" }, seen);
                Assert.Equal(2, acting.Split(new[] { " && " }, System.StringSplitOptions.None).Length - 1);
                Assert.Equal("Initiative pass: 1", Text(form, "passLabel"));
                // Tie order is not fixed, so the rows are sorted before comparing.
                Assert.Equal(new[] { "[9]Ann", "[9]Ben", "[9]Cat" }, System.Linq.Enumerable.OrderBy(List(form), r => r));
            });
        }

        [Fact]
        public void NewRoundAsksScoresRerollsAndLetsSeizersGoFirst()
        {
            Run(form =>
            {
                Add(form, "Cal", 12);
                Add(form, "Pat", 2);
                AddRolled(form, "Orc", 3, 1);
                // Cal, Orc and Pat act in pass 1, the pass message follows, and only Cal is still
                // above zero in pass 2.
                for (int i = 0; i < 5; i++)
                    Next(form);
                Assert.Equal("Combat Round Complete!", Next(form));

                string acting = null;
                // Empty and non-numeric input each show a validation error and re-ask; 11 sets
                // Cal, Cancel leaves Pat as is, and Orc gets no prompt because it is rerolled.
                var seen = Answer(() => acting = Next(form),
                    Type(""), Press("OK"), Type("abc"), Press("OK"), Type("11"),
                    Press("Cancel"),
                    Press("Yes"), Seize("Orc"));

                Assert.Equal(new[] {
                    "New Score", "Validation Error|Value cannot be empty.",
                    "New Score", "Validation Error|Please enter a valid number.", "New Score",
                    "New Score",
                    "Seize the Initiative|Will any combatants be using Seize the Initiative this round?",
                    "Seize the Initiative" }, seen);
                Assert.Equal("Orc", acting);
                Assert.Equal(11, Score(form, "Cal"));
                // Pat keeps the score the round left it with, -18, since the prompt was cancelled.
                Assert.Equal(-18, Score(form, "Pat"));
                // Orc's reroll is its base of 3 plus one die, so 4 to 9.
                Assert.InRange(Score(form, "Orc"), 4, 9);
                Assert.Equal("Cal", Next(form));
            });
        }

        [Fact]
        public void SeizerNeverSharesATurnWithANonSeizer()
        {
            Run(form =>
            {
                Add(form, "Ann", 10);
                Add(form, "Sam", 10, seize: true);
                // Both score 10, but the seizer acts alone and first, and no tie is reported.
                Assert.Equal("Sam", Next(form));
                Assert.False(Enabled(form, "tieInfoButton"));
                Assert.Equal("Ann", Next(form));
            });
        }
    }
}
