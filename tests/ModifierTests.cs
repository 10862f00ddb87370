/*
 * Applies initiative modifiers and Overwatch actions to a selected combatant and checks the score,
 * label and button states that follow. Each action clears the selection, so the tests select the
 * row again before every click, and buttons enable only for actions that fit the selected
 * combatant.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static RollForInitiative.Tests.Ui;

namespace RollForInitiative.Tests
{
    public class ModifierTests
    {
        [Fact]
        public void InitiativeModifiersChangeTheSelectedScoreWithinTheirLimits()
        {
            Run(form =>
            {
                Add(form, "Pc", 12);
                AddRolled(form, "Npc", 10, 1);

                Select(form, "Pc");
                // Pc was added without dice, so adding score or dice is disabled; the rolled Npc
                // has them enabled.
                Assert.False(Enabled(form, "addScoreButton"));
                Assert.False(Enabled(form, "addDiceButton"));
                Click(form, "healButton");
                // Heal raises 12 to 13 and clears the selection, which disables the other action
                // buttons.
                Assert.Equal(13, Score(form, "Pc"));
                Assert.False(Enabled(form, "healButton"));
                Assert.False(Enabled(form, "removeButton"));
                Assert.False(Enabled(form, "increaseOWButton"));

                Select(form, "Pc");
                Click(form, "woundButton");
                Select(form, "Pc");
                Click(form, "fullDefenseButton");
                // Wound and full defense together take 13 down to 2, and afterwards intercept and
                // full defense are disabled.
                Assert.Equal(2, Score(form, "Pc"));
                Select(form, "Pc");
                Assert.False(Enabled(form, "interceptButton"));
                Assert.False(Enabled(form, "fullDefenseButton"));

                Spin(form, "addDiceOrScoreSpin", 3);
                // Adding 3 to the total gives 5 and re-enables intercept, but full defense stays
                // used up.
                Click(form, "modTotalButton");
                Select(form, "Pc");
                Assert.True(Enabled(form, "interceptButton"));
                Assert.False(Enabled(form, "fullDefenseButton"));
                Click(form, "interceptButton");
                Select(form, "Pc");
                Click(form, "parryButton");
                // Intercept and parry together take 5 down to -5.
                Assert.Equal(-5, Score(form, "Pc"));

                Select(form, "Npc");
                int rolled = Score(form, "Npc");
                Assert.True(Enabled(form, "fullDefenseButton"));
                Assert.True(Enabled(form, "addDiceButton"));
                Spin(form, "addDiceOrScoreSpin", 2);
                Click(form, "addScoreButton");
                // The spinner value is added straight onto the rolled score.
                Assert.Equal(rolled + 2, Score(form, "Npc"));
            });
        }

        [Fact]
        public void OverwatchWarnsAt40ResetsAt60AndRisesBy2d6()
        {
            Run(form =>
            {
                Add(form, "Deck", 12);

                Select(form, "Deck");
                Spin(form, "owSpin", 40);
                // Raising Overwatch to 40 hits the warning band, so one alert appears and the
                // label keeps 40.
                var seen = Answer(() => Click(form, "increaseOWButton"), Press("OK"));
                Assert.StartsWith("Matrix Alert.|OW is between 40 and 60.", seen.Single());
                Assert.Equal("40", Text(form, "owLabel"));

                Select(form, "Deck");
                Click(form, "checkOWButton");
                Assert.Equal("40", Text(form, "owLabel"));
                Spin(form, "owSpin", 20);
                seen = Answer(() => Click(form, "increaseOWButton"), Press("OK"));
                // A further 20 reaches 60: the soft reset sets Overwatch to 0 and takes 3 from the
                // score, 12 to 9.
                Assert.StartsWith("Matrix Alert.|OW has reached or exceeded 60, soft reset is required.", seen.Single());
                Assert.Equal("0", Text(form, "owLabel"));
                Assert.Equal(9, Score(form, "Deck"));

                Select(form, "Deck");
                seen = Answer(() => Click(form, "owTimeButton"), Press("OK"));
                Assert.StartsWith("Rule Alert.|Timer only starts after first illegal action taken.", seen.Single());
                // The timer action shows a rule alert and raises Overwatch by two dice, 2 to 12.
                Assert.InRange(int.Parse(Text(form, "owLabel")), 2, 12);

                var rolls = new List<int>();
                // Each pass reboots to 0, adds 1, then runs the timer; subtracting that 1 leaves
                // the roll alone.
                for (int i = 0; i < 150; i++)
                {
                    Select(form, "Deck");
                    Click(form, "rebootButton");
                    Assert.Equal("0", Text(form, "owLabel"));
                    Spin(form, "owSpin", 1);
                    Click(form, "increaseOWButton");
                    Select(form, "Deck");
                    Click(form, "owTimeButton");
                    rolls.Add(int.Parse(Text(form, "owLabel")) - 1);
                }
                Assert.All(rolls, r => Assert.InRange(r, 2, 12));
                // A single die could never reach 11, so this shows two dice are summed.
                Assert.True(rolls.Max() >= 11);
            });
        }
    }
}
