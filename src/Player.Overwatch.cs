/*
 * Checks a player's Overwatch score against two thresholds and tells the GM what to do through
 * modal message boxes. converge reads Overwatch and, at 60 or more, changes Overwatch, BaseInit
 * and TotalInit on the same Player, so callers should run it after Overwatch has been raised.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace RollForInitiative
{
    public partial class Player
    {
        //fields
        public bool SeeTheFuture;

        public Player()
        {
            }
        public void converge()
        {
            string message;
            string caption;
            MessageBoxButtons buttons;

            Debug.WriteLine("Overwatch value: " + this.Overwatch);
            // The 60 test must come first: at 60 or above the soft reset runs instead of the
            // warning, e.g. 40 raised by 20 gives 60, Overwatch goes to 0 and a score of 12
            // becomes 9.
            if (this.Overwatch >= 60)
            {
                //Display message, GM has to take action.
                message = "OW has reached or exceeded 60, soft reset is required.  Take action.";
                caption = "Matrix Alert.";
                buttons = MessageBoxButtons.OK;
                MessageBox.Show(message, caption, buttons);

                //Soft reset
                this.Overwatch = 0;
                // Base and total initiative both drop by 3, so the lower score lasts into later
                // passes and rounds, not just the current total.
                this.BaseInit = this.BaseInit - 3;
                this.TotalInit = this.TotalInit - 3;
            } else if (this.Overwatch >= 40 && this.Overwatch < 60)
            {
                //Display a warning message
                message = "OW is between 40 and 60.  Player must take an additional Complex Action\nand make an OW test with a threshold of 1 or suffer a 3m system reboot.\n\nRemove Topology modifier for this pass.";
                caption = "Matrix Alert.";
                buttons = MessageBoxButtons.OK;
                // In the 40–59 band only the message is shown and Overwatch keeps its value; below
                // 40 converge does nothing.
                MessageBox.Show(message, caption, buttons);
            }
        }
    } //player
} //namespace
