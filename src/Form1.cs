/*
 * Runs the initiative tracker window. The form owns one Game, listens to its EnableButton,
 * ChangeLabel and SetList events, and turns clicks into changes on the selected Player or calls on
 * Game. Any change that can reorder combatants ends in game1.sortPlayers, which raises SetList so
 * the list box is rebuilt in the same order as game1.playerList. The selected list index is then
 * used directly as an index into that list. Save and Load round-trip the Game through
 * XmlSerializer, and a loaded Game must be re-subscribed before it can update the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

namespace RollForInitiative
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shown only in the About box text.
        /// </summary>
        const string _VERSION = "0.1b"; 


        //Constructor
        public Form1()
        {
            InitializeComponent();
            // Must run before any Game method that raises events, because sortPlayers shows a
            // message box instead of updating the list when SetList has no handler.
            subscribeToEvents();
            nameBox.Select();
        }


        /// <summary>
        /// Hooks the form's handlers onto whatever game1 currently is. Load calls it again because
        /// deserializing creates a new Game with no subscribers.
        /// </summary>
        private void subscribeToEvents()
        {
            game1.EnableButton += OnEnableButton;
            game1.ChangeLabel += OnChangeLabel;
            game1.SetList += OnSetList;
        }


        //----- Form ---------------------
        Game game1 = new Game();

        /// <summary>
        /// Returns the New Combatant panel to PC entry: only the total spin is editable, and all
        /// three spins go back to 1.
        /// </summary>
        private void resetPanel()
        {
            npcCheck.Checked = false;
            nameBox.Text = "";
            totalSpin.Enabled = true;
            diceSpin.Enabled = false;  //npc only
            baseSpin.Enabled = false;  //npc only
            baseSpin.Value = 1;
            totalSpin.Value = 1;
            diceSpin.Value = 1;
            seizeCheck.Checked = false;
        }

        private void disableButtons()
        {
            modBox.Enabled = false;
            removeButton.Enabled = false;
            matrixBox.Enabled = false;
        }

        /// <summary>
        /// Clearing owLabel keeps an Overwatch figure checked for a previously selected combatant
        /// from showing next to a different one.
        /// </summary>
        private void enableButtons()
        {
            modBox.Enabled = true;
            removeButton.Enabled = true;
            matrixBox.Enabled = true;
            owLabel.Text = "";
        }

        /// <summary>
        /// Picks the button by the Source key Game sends: "next" toggles Next, "tie" toggles Tie
        /// Info, and any other key is ignored.
        /// </summary>
        public void OnEnableButton(Object sender, EnableButtonEventArgs e)
        {
            if (String.Equals(e.Source, "next"))
                nextButton.Enabled = e.Check;
            else if (String.Equals(e.Source, "tie"))
                tieInfoButton.Enabled = e.Check;
        }

        /// <summary>
        /// "pass" sets the pass label and "init" sets the initiative label; other keys change
        /// nothing.
        /// </summary>
        public void OnChangeLabel(object sender, ChangeLabelEventArgs e)
        {
            if (String.Equals(e.Source, "pass"))
                passLabel.Text = e.NewLabel;
            if (String.Equals(e.Source, "init"))
                initiativeLabel.Text = e.NewLabel;
        }

        /// <summary>
        /// After the list is refilled nothing is selected, so calling the selection handler puts
        /// the modifier panels and Remove button into their disabled state.
        /// </summary>
        public void OnSetList(object sender, SetListEventArgs e)
        {
            playerListBox.Items.Clear();
            playerListBox.Items.AddRange(e.List);
            playerListBox_SelectedIndexChanged(this, EventArgs.Empty);
        }



        // ---------Button & ListBox Controls-------------

        private void nextButton_Click(object sender, EventArgs e)
        {
            // The first click starts the fight at pass 1.
            if (game1.Pass == 0)
                game1.Pass += 1;

            // nextPlayer can change action flags, the pass or the whole round before it returns
            // either the names acting now or a pass or round message.
            currentPlayerLabel.Text = game1.nextPlayer();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            int b1, i1;  //b1 stores base init; i1 stores total init (b1 + d6)
            string n1;
            bool npc1;
            int d1=1;

            // An empty name stops the add with a prompt, and nothing is created.
            if (nameBox.Text == "")
            {
                MessageBox.Show("Please enter a name.");
                return;
            }
            n1 = nameBox.Text;
            npc1 = npcCheck.Checked;
            b1 = (int)baseSpin.Value;
            bool seized1 = seizeCheck.Checked;

            if (npc1)
            {
                d1 = (int)diceSpin.Value;
                // The score is base + as many d6 as the dice spin shows. With base 8, 2 on the
                // spin and dice showing 4 and 3, the result is 15.
                i1 = game1.findInit(b1,d1);
            }
            else
            {
                i1 = (int)totalSpin.Value;
            }

            // Late joiners lose 10 for each pass already played, matching the 10 that nextPass
            // takes from everyone. For example, a score of 20 entered during pass 3 is stored as
            // 0. Before the fight starts (Pass 0) and during pass 1, nothing is taken off.
            if (!(game1.Pass < 1))
                i1 -= (game1.Pass - 1) * 10;

            //create player
            Player p1;
            // The NPC constructor keeps the base and dice count so nextRound can re-roll them. The
            // PC constructor keeps only the total, so nextRound asks for a new one.
            if (npc1)
            {
                p1 = new Player(n1, b1, i1, d1, seized1);
            
            }
            else
            {
                p1 = new Player(n1, i1, seized1);
            }
            game1.addPlayer(p1);

            // Sorting republishes the list, so the new combatant appears in order at once.
            game1.sortPlayers();
            // The entry panel stays hidden until New Combatant is clicked again, which also resets
            // it.
            newCombatantBox.Visible = false;
            nextButton.Enabled = true;
            newPlayerButton.Enabled = true;
        }

        /// <summary>
        /// NPC scores are rolled from base plus dice, while PC totals are typed in, so only the
        /// matching spins are editable.
        /// </summary>
        private void npcCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (npcCheck.Checked)
            {
                totalSpin.Enabled = false;
                baseSpin.Enabled = true;
                diceSpin.Enabled = true;
            }
            else
            {
                totalSpin.Enabled = true;
                baseSpin.Enabled = false;
                diceSpin.Enabled = false;
            }
        }

        private void newPlayerButton_Click(object sender, EventArgs e)
        {
            newCombatantBox.Visible = true;
            newPlayerButton.Enabled = false;
            resetPanel();
        }

        /// <summary>
        /// Maps the list box selection to the Player at the same index in game1.playerList. This
        /// works because sortPlayers always fills the list from playerList in order.
        /// </summary>
        private Player getPlayerFromList()
        {
            Player x1 = null;

            do
            {
                int c1 = playerListBox.SelectedIndex;

                if (c1 == -1)
                    MessageBox.Show("Please select a player.");
                else
                    x1 = game1.getPlayer(c1);  
                //current player calls game1, gets index of current player in listbox (in c1), 
                //then sends it to find the corresponding player from the game1 List (c1 and
                //the list are in the same index position.
            } while (x1 == null);
            return x1;
        }
        private void playerListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (playerListBox.SelectedIndex == -1)
                disableButtons();
            else
            {
                enableButtons();
                Player x1 = getPlayerFromList();
                int i1 = x1.TotalInit;
                // The defensive buttons are enabled only when the score can pay their cost. For
                // example, a score of 7 enables Intercept (-5) but not Full Defense (-10), and a
                // score of 3 enables neither.
                if (i1 < 5)
                {
                    interceptButton.Enabled = false;
                    fullDefenseButton.Enabled = false;
                }
                else if (i1 >=5 && i1 < 10)
                {
                    fullDefenseButton.Enabled = false;
                    interceptButton.Enabled = true;
                }
                else
                {
                    fullDefenseButton.Enabled = true;
                    interceptButton.Enabled = true;
                }

                // Base and dice adjustments only matter for NPCs, whose scores are re-rolled from
                // them.
                if (x1.Npc)
                {
                    addDiceButton.Enabled = true;
                    addScoreButton.Enabled = true;      //these buttons are only available if NPC checked
                }
                else
                {
                    addDiceButton.Enabled = false;
                    addScoreButton.Enabled = false;     //these buttons are only available if NPC checked
                }
            }
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            int c1 = playerListBox.SelectedIndex;

            // Game.removePlayer prompts when the index is -1. Otherwise it re-sorts, which
            // rebuilds the list and clears the selection.
            game1.removePlayer(c1);

            if (game1.playerList.Count == 0)
                nextButton.Enabled = false;
        }

        private void healButton_Click(object sender, EventArgs e)
        {
            Player p1 = getPlayerFromList();
            modifyScore(p1, 1, true);
        }

        /// <summary>
        /// Changes to the base adjust both BaseInit and TotalInit for an NPC, so the change also
        /// carries into later re-rolls. Any other change touches only TotalInit. For example, an
        /// NPC with base 8 and total 15 goes to 7 and 14 after Wound, but only to a total of 10
        /// after Intercept. The re-sort moves the combatant to its new place in the order.
        /// </summary>
        private void modifyScore(Player p1, int x, bool baseInit)
        {
            if (p1.Npc)
                if (baseInit)
                {
                    p1.BaseInit += x;
                    p1.TotalInit += x;  //npc base initiative changes will modify total init
                }
                else
                {
                    p1.TotalInit += x;
                }
            else
            {
                p1.TotalInit += x; //PC base initiative will modify total init
            }
            game1.sortPlayers();
        }
        private void woundButton_Click(object sender, EventArgs e)
        {
            Player p1 = getPlayerFromList();

            modifyScore(p1, -1, true);
        }

        private void addScoreButton_Click(object sender, EventArgs e)
        {
            int x = (int)addDiceOrScoreSpin.Value;

            Player p1 = getPlayerFromList();

            modifyScore(p1, x, true);
        }

        private void addDiceButton_Click(object sender, EventArgs e)
        {
            int x = (int)addDiceOrScoreSpin.Value;

            Player p1 = getPlayerFromList();

            // Only the dice count changes, so the current total and order stay as they are. The
            // new count is used at the next nextRound re-roll.
            p1.NumOfDice += x;
        }

        private void interceptButton_Click(object sender, EventArgs e)
        {
            Player p1 = getPlayerFromList();
            modifyScore(p1, -5, false);
        }

        private void fullDefenseButton_Click(object sender, EventArgs e)
        {
            Player p1 = getPlayerFromList();
            modifyScore(p1, -10, false);
        }

        private void modTotalButton_Click(object sender, EventArgs e)
        {
            int x = (int)addDiceOrScoreSpin.Value;

            Player p1 = getPlayerFromList();

            modifyScore(p1, x, false);
        }

        private void parryButton_Click(object sender, EventArgs e)
        {
            Player p1 = getPlayerFromList();
            modifyScore(p1, -5, false);
        }

        // Matrix 

        private void checkOWButton_Click(object sender, EventArgs e)
        {
            Player p1 = getPlayerFromList();
            owLabel.Text = p1.Overwatch.ToString();
        }

        private void increaseOWButton_Click(object sender, EventArgs e)
        {
            Player p1 = getPlayerFromList();
            int p = (int)owSpin.Value;

            // owSpin is reset to 0 afterwards, so a second click adds nothing unless a new amount
            // is chosen.
            if (p != 0)
                p1.Overwatch += p;
            p1.converge();
            game1.sortPlayers();
            owSpin.Value = 0;
            owLabel.Text = p1.Overwatch.ToString();
        }

        private void rebootButton_Click(object sender, EventArgs e)
        {
            Player p1 = getPlayerFromList();
            p1.Overwatch = 0;
            owLabel.Text = p1.Overwatch.ToString();
        }

        private void owTimeButton_Click(object sender, EventArgs e)
        {
            Player p1 = getPlayerFromList();
            if (p1.Overwatch == 0)
                MessageBox.Show("Timer only starts after first illegal action taken.\nIf player has not taken an illegal action, be sure\nto remove the score.", "Rule Alert.");

            // Adds 2d6: each randomNumber(1, 7) gives 1 to 6, so the increase is 2 to 12.
            int tmp1 = 0;
            for (int i1 = 0; i1 < 2; i1++)
            {
                tmp1 += game1.randomNumber(1, 7);  //game, method: random number
            }

            p1.Overwatch += tmp1;
            p1.converge();
            game1.sortPlayers();
            owLabel.Text = p1.Overwatch.ToString();
        }
        private void tieInfoButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("GM can break ties via the ERIC method:\nEdge, Reaction, Intuition, Coin flip.\nGMs may also have tied players go at the same time.", "How to break ties");

        }

        // FILE operations

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFile();
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            load();
        }

        //Save/Load logic

        public void saveFile()
        {
            // XmlSerializer writes Game's public read/write properties, Pass and playerList, to
            // the chosen file. Only IOException is caught here.
            try
            {
                SaveFileDialog dialog1 = new SaveFileDialog();

                dialog1.Filter = "txt files (*.txt)|*.txt|All Files (*.*)|*.*";
                dialog1.FilterIndex = 1;
                dialog1.DefaultExt = ".txt";
                dialog1.FileName = "RollForInitiative";

                 dialog1.RestoreDirectory = true;
                 if (dialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                 {
                     TextWriter writer = new StreamWriter(dialog1.FileName);
                     var serializer = new XmlSerializer(typeof(Game));
                     serializer.Serialize(writer, game1);
                     writer.Close();
                 }

            }//try
            catch (IOException e1)
            {
                MessageBox.Show("Unable to save file. " + e1.ToString(), "I/O Error");
            }

        }  //saveFile

        /// <summary>
        /// Replaces game1 with a Game read from an XML file. IO and deserialization failures are
        /// reported in a message box, and the current game1 is kept.
        /// </summary>
        public void load()
        {
            try
            {
                OpenFileDialog dialog1 = new OpenFileDialog();
                dialog1.Filter = "txt files (*.txt)|*.txt|All Files (*.*)|*.*";
                dialog1.FilterIndex = 1;
                dialog1.Multiselect = false;

            if (dialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Stream stream = dialog1.OpenFile();
                try
                {
                    var serializer = new XmlSerializer(typeof(Game));
                    // game1 now refers to a new object, so the handlers attached to the old Game
                    // no longer reach the form.
                    game1 = (Game)serializer.Deserialize(stream);
                }
                finally
                {
                    stream.Close();
                }
            }//if
            } catch (Exception e1) when (e1 is IOException || e1 is InvalidOperationException)
            {
                MessageBox.Show("Unable to load file. " + e1.ToString(), "I/O Error");
            }//catch
            // Resubscribing has to come before sortPlayers, which needs a SetList handler to
            // rebuild the list.
            subscribeToEvents();
            game1.sortPlayers();
            // Pass is still 0 only when the saved fight had not started yet.
            game1.setInitPassLabel();  //after load, initiative/pass labels need to be set

            // Without this, a roster loaded before the fight started would leave the entry panel
            // open and Next disabled.
            if (game1.Pass == 0)
            {
                newCombatantBox.Visible = false;
                nextButton.Enabled = true;
                newPlayerButton.Enabled = true;
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Roll for Initiative\n" + _VERSION + "\n\nCreated by Sam Porter\nCopyright 2014", "About Roll for Initiative");
        }



    }  //partial class
}  //RollForInitiative namespace
