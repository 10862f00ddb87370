/*
 * Holds the combat state, which is the combatants in playerList and the current initiative pass,
 * and runs the turn order. The form calls nextPlayer on each Next click. nextPlayer starts a new
 * round when no one has a positive score, picks the next combatant who has not acted plus any tied
 * with them, and moves to the next pass when nobody is left. Game never touches controls directly.
 * Instead it raises EnableButton, ChangeLabel and SetList with a source key, and sortPlayers
 * re-sorts and publishes the list. New rounds use dialogs to ask for PC scores and for Seize the
 * Initiative.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RollForInitiative
{
    [Serializable]
    public partial class Game
    {
        /// <summary>
        /// Static, so every Game, including one created by loading, draws from the same generator.
        /// </summary>
        [NonSerialized] 
        private static Random rnd = new Random();

        public List<Player> playerList { get; set; }
        public int Pass { get; set; }

        /// <summary>
        /// Handlers are excluded from serialization, so a loaded Game starts with no subscribers.
        /// </summary>
        [field: NonSerialized] public event EventHandler<EnableButtonEventArgs> EnableButton;
        [field: NonSerialized] public event EventHandler<ChangeLabelEventArgs> ChangeLabel;
        [field: NonSerialized] public event EventHandler<SetListEventArgs> SetList;

        public Game()
        {
            Pass = 0;
            playerList = new List<Player>();
        }

        /// <summary>
        /// The upper bound of Random.Next is exclusive, so randomNumber(1, 7) is a d6 roll from 1
        /// to 6.
        /// </summary>
        public int randomNumber(int min, int max)
        {
            return rnd.Next(min, max);
        }

        /// <summary>
        /// Rolls |num| d6 and adds them to the base, or subtracts them when num is negative. For
        /// example, base 8 and num -2 with rolls of 3 and 5 gives 0. A num of 0 returns the base
        /// unchanged.
        /// </summary>
        public int findInit(int baseIn, int num)
        {
            int rollValue = 0;
            int totalInit = 0;

            for (int x = Math.Abs(num); x > 0; x--)
            {
                rollValue = rollValue + randomNumber(1, 7);
            }

            if (num > 0)
            {
                totalInit = baseIn + rollValue;
            }
            else if (num < 0)
            {
                totalInit = baseIn - rollValue;
            }
            else
            {
                totalInit = baseIn;
            }

            return totalInit;
        }

        public void addPlayer(Player p1)
        {
            playerList.Add(p1);
        }

        /// <summary>
        /// x is a list box index, which matches playerList order because of sortPlayers.
        /// </summary>
        public Player getPlayer(int x)
        {
            return playerList[x];
        }

        public void removePlayer(int x)
        {
            // -1 is the list box value for no selection.
            if (x == -1)
                MessageBox.Show("Please select a player you wish to remove.");
            else
            {
                playerList.RemoveAt(x);
                sortPlayers();
            }
        }

        public void removeNull()
        {
            // The Sort here orders combatants by Player.CompareTo, and sortPlayers relies on this
            // step to reorder the list.
            playerList.Sort();
            for (int x = 0; x < playerList.Count; x++)
            {
                if (playerList[x] == null)
                {
                    removePlayer(x);
                }
            }
        }

        /// <summary>
        /// Re-sorts playerList, re-enables Next and refreshes the pass label once the fight has
        /// started, and then sends the display strings in sorted order to the form.
        /// </summary>
        public void sortPlayers()
        {
            EventHandler<SetListEventArgs> setTemp = this.SetList;

            removeNull();
            
            if (Pass > 0)
            {
                EventHandler<EnableButtonEventArgs> enableTemp = this.EnableButton;
                if (enableTemp != null)
                {
                    enableTemp(this, new EnableButtonEventArgs(true, "next"));
                }
                setInitPassLabel();
            }

            string[] playerStringList = new string[playerList.Count];

            for (int x = 0; x < playerStringList.Length; x++)
            {
                playerStringList[x] = playerList[x].ToString();
            }

            if (setTemp != null)
            {
                setTemp(this, new SetListEventArgs(playerStringList));
            }
            else
            {
                MessageBox.Show("You found a bug!");
            }
        }

        /// <summary>
        /// Takes 10 from every score and clears the action flags. For example, a score of 23 acts
        /// at 23, then 13, then 3, and drops out at -7. The pass label is refreshed only while
        /// someone still has a positive score.
        /// </summary>
        public void nextPass()
        {
            foreach (Player p in playerList)
            {
                p.TotalInit = p.TotalInit - 10;
                p.ActionTaken = false;
            }
            Pass = Pass + 1;

            if (!roundDone())
            {
                setInitPassLabel();
            }
        }

        public void setInitPassLabel()
        {
            EventHandler<ChangeLabelEventArgs> labelTemp = this.ChangeLabel;
            if (labelTemp != null)
            {
                labelTemp(this, new ChangeLabelEventArgs("Initiative pass: " + Pass.ToString(), "pass"));
            }
        }

        public void setInitLabel(string value)
        {
            EventHandler<ChangeLabelEventArgs> labelTemp = this.ChangeLabel;
            if (labelTemp != null)
            {
                labelTemp(this, new ChangeLabelEventArgs(value, "init"));
            }
        }

        /// <summary>
        /// True only when the list is non-empty and no combatant has a score above 0. An empty list
        /// gives false, because the loop never runs.
        /// </summary>
        public bool roundDone()
        {
            bool done = false;
            int x = 0;

            foreach (Player p in playerList)
            {
                if (p.TotalInit > 0)
                {
                    x = x + 1;
                }
                done = (x == 0);
            }

            return done;
        }

        public string nextPlayer()
        {
            EventHandler<EnableButtonEventArgs> enableTemp = this.EnableButton;

            string action = "";

            if (roundDone())
            {
                nextRound();
            }

            // Tie Info is switched off at every step and switched back on only when this step
            // groups tied combatants.
            enableTemp(this, new EnableButtonEventArgs(false, "tie"));

            Player lastPlayer = null;

            // Sorting first puts combatants who seized the initiative at the front, followed by
            // the highest scores.
            sortPlayers();

            foreach (Player p in playerList)
            {
                if (!p.ActionTaken && p.TotalInit > 0)
                {
                    if (lastPlayer != null)
                    {
                        // A tied combatant joins the group unless the previous one seized the
                        // initiative and this one did not. For example, if A seized at 12 and B
                        // did not at 12, B waits for the next click.
                        if (p.isTied(lastPlayer) && (!lastPlayer.Seize || p.Seize))
                        {
                            action = action + " && ";
                            action = action + p.Name;
                            p.ActionTaken = true;

                            enableTemp(this, new EnableButtonEventArgs(true, "tie"));

                            setInitLabel("Initiative: " + p.TotalInit.ToString());

                            lastPlayer = p;
                        }
                        else
                        {
                            // The list is sorted, so once one eligible combatant cannot join, no
                            // later one can act in this step either.
                            break;
                        }
                    }
                    else
                    {
                        action = action + p.Name;
                        p.ActionTaken = true;
                        setInitLabel("Initiative: " + p.TotalInit.ToString());
                        lastPlayer = p;
                    }
                }
            }

            // No one was eligible, so the pass ends. The message reports a finished round if every
            // score is now 0 or less, and otherwise a new pass.
            if (action == "")
            {
                nextPass();
                if (roundDone())
                {
                    action = "Combat Round Complete!";
                }
                else
                {
                    action = "New Initiative Pass!";
                }
                setInitLabel("Initiative:");
            }

            return action;
        }

        /// <summary>
        /// Resets to pass 1 and clears the action and seize flags. NPCs are re-rolled from their
        /// base and dice, and each PC's total is asked for in a dialog.
        /// </summary>
        public void nextRound()
        {
            Pass = 1;
            setInitPassLabel();
            InputBoxValidation iv = null;
            string value;

            foreach (Player p in playerList)
            {
                p.ActionTaken = false;
                p.Seize = false;
                if (p.Npc)
                {
                    p.TotalInit = findInit(p.BaseInit, p.NumOfDice);
                }
                else
                {
                    // The delegate captures the current p. It returns an error text for empty or
                    // non-numeric input, and otherwise stores the parsed number as that player's
                    // total.
                    iv = delegate (string val)
                    {
                        int test;
                        bool success = int.TryParse(val, out test);

                        if (val == "")
                        { return "Value cannot be empty."; }
                        else if (!success)
                        { return "Please enter a valid number."; }
                        else if (success)
                        { p.TotalInit = test; }

                        return "";
                    };
                    value = "0";
                    InputBox.Show("New Score", "What is " + p.Name + "'s total initiative score this round?", ref value, iv);
                }
            }

            checkSeize();
        }

        public void checkSeize()
        {
            DialogResult seize = MessageBox.Show("Will any combatants be using Seize the Initiative this round?", "Seize the Initiative", MessageBoxButtons.YesNo);

            if (seize == DialogResult.Yes)
            {
                // The strings are built in playerList order, so the indices SeizeForm returns
                // point straight into playerList.
                string[] temp = new string[playerList.Count];

                for (int x = 0; x < temp.Length; x++)
                {
                    temp[x] = playerList[x].ToString();
                }

                SeizeForm seizeForm = new SeizeForm(temp);

                if (seizeForm.Seize != null && seizeForm.Seize.Length > 0)
                {
                    for (int x = 0; x < seizeForm.Seize.Length; x++)
                    {
                        playerList[seizeForm.Seize[x]].Seize = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Carries an on/off flag and the key ("next" or "tie") the form uses to choose a button.
    /// </summary>
    public class EnableButtonEventArgs : EventArgs
    {
        private readonly bool _check;
        private readonly string _source;

        public EnableButtonEventArgs(bool check, string source)
        {
            _check = check;
            _source = source;
        }

        public bool Check { get { return _check; } }
        public string Source { get { return _source; } }
    }

    /// <summary>
    /// Carries new label text and the key ("pass" or "init") the form uses to choose a label.
    /// </summary>
    public class ChangeLabelEventArgs : EventArgs
    {
        private readonly string _newLabel;
        private readonly string _source;

        public ChangeLabelEventArgs(string newLabel, string source)
        {
            _newLabel = newLabel;
            _source = source;
        }

        public string NewLabel { get { return _newLabel; } }
        public string Source { get { return _source; } }
    }

    /// <summary>
    /// Display strings in the same order as playerList, which keeps list box indices valid.
    /// </summary>
    public class SetListEventArgs : EventArgs
    {
        private readonly string[] _list;

        public SetListEventArgs(string[] list)
        {
            _list = list;
        }

        public string[] List {  get { return _list; } }
    }
}
