namespace PictureSimulation
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            this.gridPanel = new System.Windows.Forms.Panel();
            this.depthLabel = new System.Windows.Forms.Label();
            this.depthBox = new System.Windows.Forms.ComboBox();
            this.colourLabel = new System.Windows.Forms.Label();
            this.colourBox = new System.Windows.Forms.ComboBox();
            this.colourButton = new System.Windows.Forms.Button();
            this.columnLabel = new System.Windows.Forms.Label();
            this.columnBox = new System.Windows.Forms.NumericUpDown();
            this.rowLabel = new System.Windows.Forms.Label();
            this.rowBox = new System.Windows.Forms.NumericUpDown();
            this.paintButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.columnBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.gridPanel.Location = new System.Drawing.Point(12, 12);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(220, 220);
            this.gridPanel.TabIndex = 0;
            this.gridPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridPanel_MouseClick);
            this.gridPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridPanel_MouseMove);
            // 
            // depthLabel
            // 
            this.depthLabel.AutoSize = true;
            this.depthLabel.Location = new System.Drawing.Point(250, 12);
            this.depthLabel.Name = "depthLabel";
            this.depthLabel.Text = "Colour depth";
            // 
            // depthBox
            // 
            this.depthBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.depthBox.Items.AddRange(new object[] { "1 bit", "2 bit", "3 bit", "4 bit", "Full colour" });
            this.depthBox.Location = new System.Drawing.Point(250, 30);
            this.depthBox.Name = "depthBox";
            this.depthBox.Size = new System.Drawing.Size(130, 21);
            this.depthBox.TabIndex = 1;
            this.depthBox.SelectedIndexChanged += new System.EventHandler(this.depthBox_SelectedIndexChanged);
            // 
            // colourLabel
            // 
            this.colourLabel.AutoSize = true;
            this.colourLabel.Location = new System.Drawing.Point(250, 60);
            this.colourLabel.Name = "colourLabel";
            this.colourLabel.Text = "Colour";
            // 
            // colourBox
            // 
            this.colourBox.DisplayMember = "Name";
            this.colourBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colourBox.Location = new System.Drawing.Point(250, 78);
            this.colourBox.Name = "colourBox";
            this.colourBox.Size = new System.Drawing.Size(130, 21);
            this.colourBox.TabIndex = 2;
            this.colourBox.SelectedIndexChanged += new System.EventHandler(this.colourBox_SelectedIndexChanged);
            // 
            // colourButton
            // 
            this.colourButton.Location = new System.Drawing.Point(250, 105);
            this.colourButton.Name = "colourButton";
            this.colourButton.Size = new System.Drawing.Size(130, 23);
            this.colourButton.TabIndex = 3;
            this.colourButton.Text = "Choose colour...";
            this.colourButton.Click += new System.EventHandler(this.colourButton_Click);
            // 
            // columnLabel
            // 
            this.columnLabel.AutoSize = true;
            this.columnLabel.Location = new System.Drawing.Point(250, 145);
            this.columnLabel.Name = "columnLabel";
            this.columnLabel.Text = "Column";
            // 
            // columnBox
            // 
            this.columnBox.Location = new System.Drawing.Point(310, 143);
            this.columnBox.Name = "columnBox";
            this.columnBox.Size = new System.Drawing.Size(70, 20);
            this.columnBox.TabIndex = 4;
            // 
            // rowLabel
            // 
            this.rowLabel.AutoSize = true;
            this.rowLabel.Location = new System.Drawing.Point(250, 171);
            this.rowLabel.Name = "rowLabel";
            this.rowLabel.Text = "Row";
            // 
            // rowBox
            // 
            this.rowBox.Location = new System.Drawing.Point(310, 169);
            this.rowBox.Name = "rowBox";
            this.rowBox.Size = new System.Drawing.Size(70, 20);
            this.rowBox.TabIndex = 5;
            // 
            // paintButton
            // 
            this.paintButton.Location = new System.Drawing.Point(250, 195);
            this.paintButton.Name = "paintButton";
            this.paintButton.Size = new System.Drawing.Size(130, 23);
            this.paintButton.TabIndex = 6;
            this.paintButton.Text = "Paint square";
            this.paintButton.Click += new System.EventHandler(this.paintButton_Click);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(250, 235);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(130, 23);
            this.clearButton.TabIndex = 7;
            this.clearButton.Text = "Clear";
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(394, 270);
            this.Controls.Add(this.gridPanel);
            this.Controls.Add(this.depthLabel);
            this.Controls.Add(this.depthBox);
            this.Controls.Add(this.colourLabel);
            this.Controls.Add(this.colourBox);
            this.Controls.Add(this.colourButton);
            this.Controls.Add(this.columnLabel);
            this.Controls.Add(this.columnBox);
            this.Controls.Add(this.rowLabel);
            this.Controls.Add(this.rowBox);
            this.Controls.Add(this.paintButton);
            this.Controls.Add(this.clearButton);
            this.Name = "MainForm";
            this.Text = "Picture Simulation";
            ((System.ComponentModel.ISupportInitialize)(this.columnBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel gridPanel;
        private System.Windows.Forms.Label depthLabel;
        private System.Windows.Forms.ComboBox depthBox;
        private System.Windows.Forms.Label colourLabel;
        private System.Windows.Forms.ComboBox colourBox;
        private System.Windows.Forms.Button colourButton;
        private System.Windows.Forms.Label columnLabel;
        private System.Windows.Forms.NumericUpDown columnBox;
        private System.Windows.Forms.Label rowLabel;
        private System.Windows.Forms.NumericUpDown rowBox;
        private System.Windows.Forms.Button paintButton;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ColorDialog colorDialog;
    }
}
