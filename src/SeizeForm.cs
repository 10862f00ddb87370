/*
 * Shows a checklist of names modally from inside the constructor, so construction blocks until the
 * window closes. The Seize button stores the checked item indices in Seize; closing any other way
 * leaves Seize null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RollForInitiative
{
    public partial class SeizeForm : Form
    {
        public int[] Seize { get; set; }

        public SeizeForm(string[] list)
        {
            InitializeComponent();

            seizeList.Items.AddRange(list);
            this.ShowDialog();
        }

        public void GetSeizeItems()
        {
            // With nothing checked, Seize becomes an empty array rather than null.
            Seize = new int[seizeList.CheckedItems.Count];
            if (Seize.Length > 0)
            {
                int x = 0;
                foreach (int i in seizeList.CheckedIndices)
                {
                    Seize[x] = i;
                    x = x + 1;
                }
            }
        }

        private void seizeButton_Click(object sender, EventArgs e)
        {
            GetSeizeItems();
            this.Close();
        }
    }
}
