/*
 * Represents one combatant's initiative state. NPCs keep BaseInit and NumOfDice so Game can
 * re-roll them, while PCs have their total entered each round. CompareTo puts combatants who
 * seized the initiative first and then orders by TotalInit from highest to lowest, which is the
 * order Game shows and acts on.
 */
using System;
using System.Windows.Forms;

namespace RollForInitiative
{
    [Serializable]
    public partial class Player: IComparable<Player>
    {
        public string Name { get; set; }
        public int BaseInit { get; set; }
        public int TotalInit { get; set; }
        public bool Npc { get; set; }
        public bool ActionTaken { get; set; }
        public int NumOfDice { get; set; }
        public int Overwatch { get; set; }
        public bool Seize { get; set; }

        public Player(string name, int baseInit, int totalInit, int diceNumber, bool seize)
        {
            Name = name;
            BaseInit = baseInit;
            TotalInit = totalInit;
            Npc = true;
            ActionTaken = false;
            NumOfDice = diceNumber;
            Overwatch = 0;
            Seize = seize;
        }

        /// <summary>
        /// The PC constructor leaves BaseInit and NumOfDice at 0.
        /// </summary>
        public Player(string name, int totalInit, bool seize)
        {
            Name = name;
            TotalInit = totalInit;
            Npc = false;
            ActionTaken = false;
            Overwatch = 0;
            Seize = seize;
        }

        public bool isTied(Player c)
        {
            return (TotalInit == c.TotalInit);
        }

        public override string ToString()
        {
            // Gives the list box text, for example "[15]" followed by the name.
            return "[" + TotalInit + "]" + Name;
        }

        public int CompareTo(Player c)
        {
            if ((Seize && c.Seize) || (!Seize && !c.Seize))
            {
                // Both sides have the same seize state, so the order is by score, highest first.
                // For example, 12 compared with 15 gives 3, which puts the 15 ahead.
                return c.TotalInit - TotalInit;
            }
            else if (Seize && !c.Seize)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }
    }
}
