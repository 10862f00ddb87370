/*
 * Raises the game's list, label and button events and turns a player list into the array of names
 * that fills a list. Each On method invokes its event with this game as sender only when a handler
 * is subscribed, so raising an event with no listeners does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RollForInitiative
{
    public partial class Game
    {
        public int CurrentPlayerIndex;

        //	-------------------------List-----------------------

        protected virtual void OnEnableButton(EnableButtonEventArgs e)
        {
            if (EnableButton != null)
                EnableButton(this, e);
        }

        protected virtual void OnChangeLabel(ChangeLabelEventArgs e)
        {
            if (ChangeLabel != null)
                ChangeLabel(this, e);
        }

        protected virtual void OnSetList(SetListEventArgs e)
        {
            if (SetList != null)
                SetList(this, e);
        }

        /// <summary>
        /// Copies each name in list order into an array sized to the list's count, so an empty list
        /// gives an empty array.
        /// </summary>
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
        }
}
