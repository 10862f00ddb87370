using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RollForInitiative
{
    public class Game
    {
        public int Pass;
        public int CurrentPlayerIndex;

        public Game()
        {
            Pass = 0;
            CurrentPlayerIndex = -1;
        }
        /// <summary>
        /// Only one d6 is rolled. n1 is added as a flat number, not as a count of dice.
        /// </summary>
        public int findInit(int b1,int n1)
        {
            int d1,i1;
            d1 = randomNumber(1, 6);
            i1 = b1 + d1 + n1;
            return i1;
        }

        //Random, value 1-6.  6-sided die implementation
        public int randomNumber(int a, int b)
        {

            int r;
            // A new Random is created on every call, so calls made in quick succession can produce
            // the same number. That matters for the two-die loop in owTimeButton_Click.
            Random roll1 = new Random();
            // Next excludes its upper bound, so b+1 makes b reachable. randomNumber(1, 6) returns
            // a value from 1 to 6.
            r = roll1.Next(a, b+1);
            return r;
        }

        //	-------------------------List-----------------------

        public List<Player> playerList = new List<Player>();

        public event EventHandler<EnableButtonEventArgs> EnableButton;
            
        protected virtual void OnEnableButton(EnableButtonEventArgs e)
        {
            if (EnableButton != null)
                EnableButton(this, e);
        }

        public event EventHandler<ChangeLabelEventArgs> ChangeLabel;
        protected virtual void OnChangeLabel(ChangeLabelEventArgs e)
        {
            if (ChangeLabel != null)
                ChangeLabel(this, e);
        }

        public event EventHandler<SetListEventArgs> SetList;
        protected virtual void OnSetList(SetListEventArgs e)
        {
            if (SetList != null)
                SetList(this, e);
        }

        public void addPlayer(Player p1)
        {
            playerList.Add(p1);
            //update list control
            SetListEventArgs args = new SetListEventArgs();
            args.List = getListFromPlayerList(playerList);
            OnSetList(args);
        }

        public void removePlayer(int index)
        {
            if (index == -1)
                MessageBox.Show("Please select a player you wish to remove.");
            else
            {
                
                // The entry at CurrentPlayerIndex is read before the removal. An index of -1,
                // meaning no turn has started yet, makes this throw.
                Player x1 = playerList[CurrentPlayerIndex];

                playerList.RemoveAt(index);

                //if last player is removed, reset list to pass 1 and enable NEXT.
                if (playerList.Count == 0)
                {
                    // -1 makes the next call to nextPlayer step to index 0, which begins a new
                    // pass.
                    CurrentPlayerIndex = -1;
                    ChangeLabelEventArgs args = new ChangeLabelEventArgs();
                    args.NewLabel = "Initative Pass:  0";
                    args.Source = "pass";
                    OnChangeLabel(args);
                }
                if (x1 == null)
                    CurrentPlayerIndex--;
                //go and update display
                SetListEventArgs args1 = new SetListEventArgs();
                args1.List = getListFromPlayerList(playerList);
                OnSetList(args1);
            }
        }
        public string[] getListFromPlayerList(List<Player> pl1)
        {
            int x = 0;
            
            string[] names1 = new string[pl1.Count];
            
            foreach (Player p1 in pl1)
            {
                names1[x] = p1.Name;
                x++;
            }

            return names1; //players names in list
        }
        public void sortPlayers()
        {
            // The sort is ascending, so the lowest total comes first. OrderBy is stable, so tied
            // players keep their previous relative order.
            var result = playerList.OrderBy(a => a.TotalInit);

            playerList = result.ToList();
            setInitPassLabel();
        }

        public Player getPlayer(int index)
        {
            return playerList[index];
        }

        public string nextPlayer()
        {
            string x1;
            bool newPass1 = false;

            if (playerList.Count == 0)
            {
                MessageBox.Show("Please add at least one player to your list.");

                x1 = "";
            }
            else
            {
                CurrentPlayerIndex += 1;

                if (CurrentPlayerIndex >= playerList.Count)
                    CurrentPlayerIndex = 0;

                // Wrapping to index 0 starts a new pass. The players are re-sorted at that point,
                // so modifiers applied during the previous pass take effect.
                if (CurrentPlayerIndex == 0)
                {
                    Pass++;
                    sortPlayers();
                    newPass1 = true;
                }

                Player p1 = playerList[CurrentPlayerIndex];

                string l1 = p1.Name + ":\n" + "Initiative (via " + p1.NumOfDice + "d6) " + p1.TotalInit.ToString();

                updateDisplay(newPass1);
                x1 = l1;
            }

            return x1;
        }

        private void updateDisplay(bool newPass1)
        {
            if (newPass1)
            {
                ChangeLabelEventArgs args1 = new ChangeLabelEventArgs();
                args1.NewLabel = "Current Pass:  " + Pass;
                args1.Source = "pass";

                OnChangeLabel(args1);
            }
            }

        public void setInitPassLabel()
        {
            // The pass is never shown below 1. Calling this also raises Pass itself from 0 to 1.
            if (Pass < 1)
                Pass = 1;

            ChangeLabelEventArgs args = new ChangeLabelEventArgs();
            args.NewLabel = "Initiative Pass:  " + Pass;
            args.Source = "pass";
            OnChangeLabel(args);
        }
        }
}
