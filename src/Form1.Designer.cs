using System.Drawing;
using System.Windows.Forms;
namespace RollForInitiative
{
    public partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.playerListBox = new System.Windows.Forms.ListBox();
            this.newPlayerButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.combatInfoBox = new System.Windows.Forms.GroupBox();
            this.currentPlayerLabel = new System.Windows.Forms.Label();
            this.initiativeLabel = new System.Windows.Forms.Label();
            this.passLabel = new System.Windows.Forms.Label();
            this.nextButton = new System.Windows.Forms.Button();
            this.newCombatantBox = new System.Windows.Forms.GroupBox();
            this.addButton = new System.Windows.Forms.Button();
            this.totalSpin = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.seizeCheck = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.diceSpin = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.baseSpin = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.npcCheck = new System.Windows.Forms.CheckBox();
            this.nameBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.modifiersBox = new System.Windows.Forms.GroupBox();
            this.matrixBox = new System.Windows.Forms.GroupBox();
            this.owLabel = new System.Windows.Forms.Label();
            this.owTimeButton = new System.Windows.Forms.Button();
            this.rebootButton = new System.Windows.Forms.Button();
            this.checkOWButton = new System.Windows.Forms.Button();
            this.owSpin = new System.Windows.Forms.NumericUpDown();
            this.increaseOWButton = new System.Windows.Forms.Button();
            this.modBox = new System.Windows.Forms.GroupBox();
            this.modTotalButton = new System.Windows.Forms.Button();
            this.parryButton = new System.Windows.Forms.Button();
            this.fullDefenseButton = new System.Windows.Forms.Button();
            this.interceptButton = new System.Windows.Forms.Button();
            this.addDiceOrScoreSpin = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.addDiceButton = new System.Windows.Forms.Button();
            this.addScoreButton = new System.Windows.Forms.Button();
            this.woundButton = new System.Windows.Forms.Button();
            this.healButton = new System.Windows.Forms.Button();
            this.tieInfoButton = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.combatInfoBox.SuspendLayout();
            this.newCombatantBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totalSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diceSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseSpin)).BeginInit();
            this.modifiersBox.SuspendLayout();
            this.matrixBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.owSpin)).BeginInit();
            this.modBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addDiceOrScoreSpin)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // playerListBox
            // 
            this.playerListBox.FormattingEnabled = true;
            this.playerListBox.Location = new System.Drawing.Point(10, 30);
            this.playerListBox.Name = "playerListBox";
            this.playerListBox.Size = new System.Drawing.Size(183, 316);
            this.playerListBox.TabIndex = 0;
            this.playerListBox.SelectedIndexChanged += new System.EventHandler(this.playerListBox_SelectedIndexChanged);
            // 
            // newPlayerButton
            // 
            this.newPlayerButton.Enabled = false;
            this.newPlayerButton.Location = new System.Drawing.Point(9, 360);
            this.newPlayerButton.Name = "newPlayerButton";
            this.newPlayerButton.Size = new System.Drawing.Size(183, 23);
            this.newPlayerButton.TabIndex = 1;
            this.newPlayerButton.Text = "New Combatant";
            this.newPlayerButton.UseVisualStyleBackColor = true;
            this.newPlayerButton.Click += new System.EventHandler(this.newPlayerButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Enabled = false;
            this.removeButton.Location = new System.Drawing.Point(9, 389);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(183, 23);
            this.removeButton.TabIndex = 2;
            this.removeButton.Text = "Remove Combatant";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // combatInfoBox
            // 
            this.combatInfoBox.Controls.Add(this.currentPlayerLabel);
            this.combatInfoBox.Controls.Add(this.initiativeLabel);
            this.combatInfoBox.Controls.Add(this.passLabel);
            this.combatInfoBox.Location = new System.Drawing.Point(260, 30);
            this.combatInfoBox.Name = "combatInfoBox";
            this.combatInfoBox.Size = new System.Drawing.Size(439, 100);
            this.combatInfoBox.TabIndex = 3;
            this.combatInfoBox.TabStop = false;
            this.combatInfoBox.Text = "Combat Info";
            // 
            // currentPlayerLabel
            // 
            this.currentPlayerLabel.AutoSize = true;
            this.currentPlayerLabel.Font = new System.Drawing.Font("Century Schoolbook", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.currentPlayerLabel.Location = new System.Drawing.Point(10, 48);
            this.currentPlayerLabel.Name = "currentPlayerLabel";
            this.currentPlayerLabel.Size = new System.Drawing.Size(0, 20);
            this.currentPlayerLabel.TabIndex = 3;
            // 
            // initiativeLabel
            // 
            this.initiativeLabel.AutoSize = true;
            this.initiativeLabel.Location = new System.Drawing.Point(107, 19);
            this.initiativeLabel.Name = "initiativeLabel";
            this.initiativeLabel.Size = new System.Drawing.Size(55, 13);
            this.initiativeLabel.TabIndex = 2;
            this.initiativeLabel.Text = "Initiative:  ";
            // 
            // passLabel
            // 
            this.passLabel.AutoSize = true;
            this.passLabel.Location = new System.Drawing.Point(7, 19);
            this.passLabel.Name = "passLabel";
            this.passLabel.Size = new System.Drawing.Size(81, 13);
            this.passLabel.TabIndex = 1;
            this.passLabel.Text = "Initiative Pass:  ";
            // 
            // nextButton
            // 
            this.nextButton.Enabled = false;
            this.nextButton.Location = new System.Drawing.Point(200, 30);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(54, 100);
            this.nextButton.TabIndex = 4;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // newCombatantBox
            // 
            this.newCombatantBox.Controls.Add(this.addButton);
            this.newCombatantBox.Controls.Add(this.totalSpin);
            this.newCombatantBox.Controls.Add(this.label6);
            this.newCombatantBox.Controls.Add(this.seizeCheck);
            this.newCombatantBox.Controls.Add(this.label5);
            this.newCombatantBox.Controls.Add(this.diceSpin);
            this.newCombatantBox.Controls.Add(this.label4);
            this.newCombatantBox.Controls.Add(this.baseSpin);
            this.newCombatantBox.Controls.Add(this.label3);
            this.newCombatantBox.Controls.Add(this.npcCheck);
            this.newCombatantBox.Controls.Add(this.nameBox);
            this.newCombatantBox.Controls.Add(this.label2);
            this.newCombatantBox.Location = new System.Drawing.Point(260, 138);
            this.newCombatantBox.Name = "newCombatantBox";
            this.newCombatantBox.Size = new System.Drawing.Size(380, 113);
            this.newCombatantBox.TabIndex = 5;
            this.newCombatantBox.TabStop = false;
            this.newCombatantBox.Text = "New Combatant";
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(243, 68);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(131, 38);
            this.addButton.TabIndex = 12;
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // totalSpin
            // 
            this.totalSpin.Location = new System.Drawing.Point(93, 78);
            this.totalSpin.Name = "totalSpin";
            this.totalSpin.Size = new System.Drawing.Size(55, 20);
            this.totalSpin.TabIndex = 11;
            this.totalSpin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Total Initative:";
            // 
            // seizeCheck
            // 
            this.seizeCheck.AutoSize = true;
            this.seizeCheck.Location = new System.Drawing.Point(243, 43);
            this.seizeCheck.Name = "seizeCheck";
            this.seizeCheck.Size = new System.Drawing.Size(112, 17);
            this.seizeCheck.TabIndex = 9;
            this.seizeCheck.Text = "Seize the Initiative";
            this.seizeCheck.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(210, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "d6";
            // 
            // diceSpin
            // 
            this.diceSpin.Enabled = false;
            this.diceSpin.Location = new System.Drawing.Point(170, 44);
            this.diceSpin.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.diceSpin.Name = "diceSpin";
            this.diceSpin.Size = new System.Drawing.Size(34, 20);
            this.diceSpin.TabIndex = 7;
            this.diceSpin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(154, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "+";
            // 
            // baseSpin
            // 
            this.baseSpin.Enabled = false;
            this.baseSpin.Location = new System.Drawing.Point(93, 44);
            this.baseSpin.Name = "baseSpin";
            this.baseSpin.Size = new System.Drawing.Size(55, 20);
            this.baseSpin.TabIndex = 5;
            this.baseSpin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Base Initiative:";
            // 
            // npcCheck
            // 
            this.npcCheck.AutoSize = true;
            this.npcCheck.Location = new System.Drawing.Point(243, 20);
            this.npcCheck.Name = "npcCheck";
            this.npcCheck.Size = new System.Drawing.Size(131, 17);
            this.npcCheck.TabIndex = 3;
            this.npcCheck.Text = "Roll dice automatically";
            this.npcCheck.UseVisualStyleBackColor = true;
            this.npcCheck.CheckedChanged += new System.EventHandler(this.npcCheck_CheckedChanged);
            // 
            // nameBox
            // 
            this.nameBox.Location = new System.Drawing.Point(48, 17);
            this.nameBox.Name = "nameBox";
            this.nameBox.Size = new System.Drawing.Size(181, 20);
            this.nameBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Name: ";
            // 
            // modifiersBox
            // 
            this.modifiersBox.Controls.Add(this.matrixBox);
            this.modifiersBox.Controls.Add(this.modBox);
            this.modifiersBox.Location = new System.Drawing.Point(200, 257);
            this.modifiersBox.Name = "modifiersBox";
            this.modifiersBox.Size = new System.Drawing.Size(499, 162);
            this.modifiersBox.TabIndex = 6;
            this.modifiersBox.TabStop = false;
            this.modifiersBox.Text = "Modifiers";
            // 
            // matrixBox
            // 
            this.matrixBox.Controls.Add(this.owLabel);
            this.matrixBox.Controls.Add(this.owTimeButton);
            this.matrixBox.Controls.Add(this.rebootButton);
            this.matrixBox.Controls.Add(this.checkOWButton);
            this.matrixBox.Controls.Add(this.owSpin);
            this.matrixBox.Controls.Add(this.increaseOWButton);
            this.matrixBox.Enabled = false;
            this.matrixBox.Location = new System.Drawing.Point(323, 19);
            this.matrixBox.Name = "matrixBox";
            this.matrixBox.Size = new System.Drawing.Size(170, 136);
            this.matrixBox.TabIndex = 1;
            this.matrixBox.TabStop = false;
            this.matrixBox.Text = "Overwatch";
            // 
            // owLabel
            // 
            this.owLabel.AutoSize = true;
            this.owLabel.Location = new System.Drawing.Point(98, 52);
            this.owLabel.Name = "owLabel";
            this.owLabel.Size = new System.Drawing.Size(0, 13);
            this.owLabel.TabIndex = 5;
            // 
            // owTimeButton
            // 
            this.owTimeButton.Location = new System.Drawing.Point(7, 107);
            this.owTimeButton.Name = "owTimeButton";
            this.owTimeButton.Size = new System.Drawing.Size(157, 23);
            this.owTimeButton.TabIndex = 4;
            this.owTimeButton.Text = "15m Increase";
            this.owTimeButton.UseVisualStyleBackColor = true;
            this.owTimeButton.Click += new System.EventHandler(this.owTimeButton_Click);
            // 
            // rebootButton
            // 
            this.rebootButton.Location = new System.Drawing.Point(7, 77);
            this.rebootButton.Name = "rebootButton";
            this.rebootButton.Size = new System.Drawing.Size(157, 23);
            this.rebootButton.TabIndex = 3;
            this.rebootButton.Text = "Reboot Device";
            this.rebootButton.UseVisualStyleBackColor = true;
            this.rebootButton.Click += new System.EventHandler(this.rebootButton_Click);
            // 
            // checkOWButton
            // 
            this.checkOWButton.Location = new System.Drawing.Point(7, 47);
            this.checkOWButton.Name = "checkOWButton";
            this.checkOWButton.Size = new System.Drawing.Size(85, 23);
            this.checkOWButton.TabIndex = 2;
            this.checkOWButton.Text = "Check OW";
            this.checkOWButton.UseVisualStyleBackColor = true;
            this.checkOWButton.Click += new System.EventHandler(this.checkOWButton_Click);
            // 
            // owSpin
            // 
            this.owSpin.Location = new System.Drawing.Point(98, 23);
            this.owSpin.Name = "owSpin";
            this.owSpin.Size = new System.Drawing.Size(66, 20);
            this.owSpin.TabIndex = 1;
            this.owSpin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // increaseOWButton
            // 
            this.increaseOWButton.Location = new System.Drawing.Point(7, 20);
            this.increaseOWButton.Name = "increaseOWButton";
            this.increaseOWButton.Size = new System.Drawing.Size(85, 23);
            this.increaseOWButton.TabIndex = 0;
            this.increaseOWButton.Text = "Increase OW";
            this.increaseOWButton.UseVisualStyleBackColor = true;
            this.increaseOWButton.Click += new System.EventHandler(this.increaseOWButton_Click);
            // 
            // modBox
            // 
            this.modBox.Controls.Add(this.modTotalButton);
            this.modBox.Controls.Add(this.parryButton);
            this.modBox.Controls.Add(this.fullDefenseButton);
            this.modBox.Controls.Add(this.interceptButton);
            this.modBox.Controls.Add(this.addDiceOrScoreSpin);
            this.modBox.Controls.Add(this.label1);
            this.modBox.Controls.Add(this.addDiceButton);
            this.modBox.Controls.Add(this.addScoreButton);
            this.modBox.Controls.Add(this.woundButton);
            this.modBox.Controls.Add(this.healButton);
            this.modBox.Enabled = false;
            this.modBox.Location = new System.Drawing.Point(7, 20);
            this.modBox.Name = "modBox";
            this.modBox.Size = new System.Drawing.Size(310, 135);
            this.modBox.TabIndex = 0;
            this.modBox.TabStop = false;
            this.modBox.Text = "Initiative";
            // 
            // modTotalButton
            // 
            this.modTotalButton.Location = new System.Drawing.Point(163, 49);
            this.modTotalButton.Name = "modTotalButton";
            this.modTotalButton.Size = new System.Drawing.Size(140, 23);
            this.modTotalButton.TabIndex = 9;
            this.modTotalButton.Text = "+/- Adjust Current Total";
            this.modTotalButton.UseVisualStyleBackColor = true;
            this.modTotalButton.Click += new System.EventHandler(this.modTotalButton_Click);
            // 
            // parryButton
            // 
            this.parryButton.Location = new System.Drawing.Point(7, 108);
            this.parryButton.Name = "parryButton";
            this.parryButton.Size = new System.Drawing.Size(296, 23);
            this.parryButton.TabIndex = 8;
            this.parryButton.Text = "Dodge / Parry / Block / Hit the Dirt (-5)";
            this.parryButton.UseVisualStyleBackColor = true;
            this.parryButton.Click += new System.EventHandler(this.parryButton_Click);
            // 
            // fullDefenseButton
            // 
            this.fullDefenseButton.Location = new System.Drawing.Point(6, 78);
            this.fullDefenseButton.Name = "fullDefenseButton";
            this.fullDefenseButton.Size = new System.Drawing.Size(148, 23);
            this.fullDefenseButton.TabIndex = 7;
            this.fullDefenseButton.Text = "Full Defense (-10)";
            this.fullDefenseButton.UseVisualStyleBackColor = true;
            this.fullDefenseButton.Click += new System.EventHandler(this.fullDefenseButton_Click);
            // 
            // interceptButton
            // 
            this.interceptButton.Location = new System.Drawing.Point(7, 49);
            this.interceptButton.Name = "interceptButton";
            this.interceptButton.Size = new System.Drawing.Size(147, 23);
            this.interceptButton.TabIndex = 6;
            this.interceptButton.Text = "Intercept (-5)";
            this.interceptButton.UseVisualStyleBackColor = true;
            this.interceptButton.Click += new System.EventHandler(this.interceptButton_Click);
            // 
            // addDiceOrScoreSpin
            // 
            this.addDiceOrScoreSpin.Location = new System.Drawing.Point(236, 81);
            this.addDiceOrScoreSpin.Name = "addDiceOrScoreSpin";
            this.addDiceOrScoreSpin.Size = new System.Drawing.Size(67, 20);
            this.addDiceOrScoreSpin.TabIndex = 5;
            this.addDiceOrScoreSpin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(160, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Amount/Dice:";
            // 
            // addDiceButton
            // 
            this.addDiceButton.Location = new System.Drawing.Point(236, 19);
            this.addDiceButton.Name = "addDiceButton";
            this.addDiceButton.Size = new System.Drawing.Size(67, 23);
            this.addDiceButton.TabIndex = 3;
            this.addDiceButton.Text = "+/- d6";
            this.addDiceButton.UseVisualStyleBackColor = true;
            this.addDiceButton.Click += new System.EventHandler(this.addDiceButton_Click);
            // 
            // addScoreButton
            // 
            this.addScoreButton.Location = new System.Drawing.Point(163, 19);
            this.addScoreButton.Name = "addScoreButton";
            this.addScoreButton.Size = new System.Drawing.Size(67, 23);
            this.addScoreButton.TabIndex = 2;
            this.addScoreButton.Text = "+/- Base";
            this.addScoreButton.UseVisualStyleBackColor = true;
            this.addScoreButton.Click += new System.EventHandler(this.addScoreButton_Click);
            // 
            // woundButton
            // 
            this.woundButton.Location = new System.Drawing.Point(79, 19);
            this.woundButton.Name = "woundButton";
            this.woundButton.Size = new System.Drawing.Size(75, 23);
            this.woundButton.TabIndex = 1;
            this.woundButton.Text = "Wound (-1)";
            this.woundButton.UseVisualStyleBackColor = true;
            this.woundButton.Click += new System.EventHandler(this.woundButton_Click);
            // 
            // healButton
            // 
            this.healButton.Location = new System.Drawing.Point(6, 19);
            this.healButton.Name = "healButton";
            this.healButton.Size = new System.Drawing.Size(67, 23);
            this.healButton.TabIndex = 0;
            this.healButton.Text = "Heal (+1)";
            this.healButton.UseVisualStyleBackColor = true;
            this.healButton.Click += new System.EventHandler(this.healButton_Click);
            // 
            // tieInfoButton
            // 
            this.tieInfoButton.Enabled = false;
            this.tieInfoButton.Location = new System.Drawing.Point(199, 136);
            this.tieInfoButton.Name = "tieInfoButton";
            this.tieInfoButton.Size = new System.Drawing.Size(55, 23);
            this.tieInfoButton.TabIndex = 0;
            this.tieInfoButton.Text = "Tie Info";
            this.tieInfoButton.UseVisualStyleBackColor = true;
            this.tieInfoButton.Click += new System.EventHandler(this.tieInfoButton_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(711, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveToolStripMenuItem.Text = "Save...";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.loadToolStripMenuItem.Text = "Load...";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 425);
            this.Controls.Add(this.modifiersBox);
            this.Controls.Add(this.newCombatantBox);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.tieInfoButton);
            this.Controls.Add(this.combatInfoBox);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.newPlayerButton);
            this.Controls.Add(this.playerListBox);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Roll for Initiative";
            this.combatInfoBox.ResumeLayout(false);
            this.combatInfoBox.PerformLayout();
            this.newCombatantBox.ResumeLayout(false);
            this.newCombatantBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totalSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diceSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseSpin)).EndInit();
            this.modifiersBox.ResumeLayout(false);
            this.matrixBox.ResumeLayout(false);
            this.matrixBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.owSpin)).EndInit();
            this.modBox.ResumeLayout(false);
            this.modBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addDiceOrScoreSpin)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ListBox playerListBox;
        private Button newPlayerButton;
        private Button removeButton;
        private GroupBox combatInfoBox;
        private Label currentPlayerLabel;
        private Label initiativeLabel;
        private Label passLabel;
        private Button nextButton;
        private GroupBox newCombatantBox;
        private Button addButton;
        private NumericUpDown totalSpin;
        private Label label6;
        private CheckBox seizeCheck;
        private Label label5;
        private NumericUpDown diceSpin;
        private Label label4;
        private NumericUpDown baseSpin;
        private Label label3;
        private CheckBox npcCheck;
        private TextBox nameBox;
        private Label label2;
        private GroupBox modifiersBox;
        private GroupBox matrixBox;
        private Label owLabel;
        private Button owTimeButton;
        private Button rebootButton;
        private Button checkOWButton;
        private NumericUpDown owSpin;
        private Button increaseOWButton;
        private GroupBox modBox;
        private Button parryButton;
        private Button fullDefenseButton;
        private Button interceptButton;
        private NumericUpDown addDiceOrScoreSpin;
        private Label label1;
        private Button addDiceButton;
        private Button addScoreButton;
        private Button woundButton;
        private Button healButton;
        private Button tieInfoButton;
        private Button modTotalButton;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;

    }  //form
}  //namespace
