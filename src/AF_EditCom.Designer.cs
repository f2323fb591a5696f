namespace Aciqra
{
    partial class AF_EditCom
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AF_EditCom));
            this.TitleLbl = new System.Windows.Forms.Label();
            this.ComBox = new System.Windows.Forms.ListBox();
            this.namebox = new System.Windows.Forms.TextBox();
            this.Nbox = new System.Windows.Forms.TextBox();
            this.qbox = new System.Windows.Forms.TextBox();
            this.wbox = new System.Windows.Forms.TextBox();
            this.ebox = new System.Windows.Forms.TextBox();
            this.ibox = new System.Windows.Forms.TextBox();
            this.namelbl = new System.Windows.Forms.Label();
            this.Nlbl = new System.Windows.Forms.Label();
            this.qlbl = new System.Windows.Forms.Label();
            this.wlbl = new System.Windows.Forms.Label();
            this.elbl = new System.Windows.Forms.Label();
            this.ilbl = new System.Windows.Forms.Label();
            this.Tlbl = new System.Windows.Forms.Label();
            this.Tbox = new System.Windows.Forms.TextBox();
            this.close = new System.Windows.Forms.Label();
            this.savebtn = new System.Windows.Forms.Button();
            this.delbtn = new System.Windows.Forms.Button();
            this.typelbl = new System.Windows.Forms.Label();
            this.typebox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // TitleLbl
            // 
            this.TitleLbl.AutoSize = true;
            this.TitleLbl.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLbl.Location = new System.Drawing.Point(107, 9);
            this.TitleLbl.Name = "TitleLbl";
            this.TitleLbl.Size = new System.Drawing.Size(286, 32);
            this.TitleLbl.TabIndex = 0;
            this.TitleLbl.Text = "Minor Body Editor";
            // 
            // ComBox
            // 
            this.ComBox.BackColor = System.Drawing.Color.Black;
            this.ComBox.ForeColor = System.Drawing.Color.White;
            this.ComBox.FormattingEnabled = true;
            this.ComBox.ItemHeight = 16;
            this.ComBox.Location = new System.Drawing.Point(12, 64);
            this.ComBox.Name = "ComBox";
            this.ComBox.Size = new System.Drawing.Size(128, 228);
            this.ComBox.TabIndex = 1;
            this.ComBox.SelectedIndexChanged += new System.EventHandler(this.CometChange);
            // 
            // namebox
            // 
            this.namebox.BackColor = System.Drawing.Color.Black;
            this.namebox.ForeColor = System.Drawing.Color.White;
            this.namebox.Location = new System.Drawing.Point(333, 64);
            this.namebox.Name = "namebox";
            this.namebox.Size = new System.Drawing.Size(155, 23);
            this.namebox.TabIndex = 2;
            // 
            // Nbox
            // 
            this.Nbox.BackColor = System.Drawing.Color.Black;
            this.Nbox.ForeColor = System.Drawing.Color.White;
            this.Nbox.Location = new System.Drawing.Point(333, 93);
            this.Nbox.Name = "Nbox";
            this.Nbox.Size = new System.Drawing.Size(155, 23);
            this.Nbox.TabIndex = 3;
            // 
            // qbox
            // 
            this.qbox.BackColor = System.Drawing.Color.Black;
            this.qbox.ForeColor = System.Drawing.Color.White;
            this.qbox.Location = new System.Drawing.Point(333, 122);
            this.qbox.Name = "qbox";
            this.qbox.Size = new System.Drawing.Size(155, 23);
            this.qbox.TabIndex = 4;
            // 
            // wbox
            // 
            this.wbox.BackColor = System.Drawing.Color.Black;
            this.wbox.ForeColor = System.Drawing.Color.White;
            this.wbox.Location = new System.Drawing.Point(333, 151);
            this.wbox.Name = "wbox";
            this.wbox.Size = new System.Drawing.Size(155, 23);
            this.wbox.TabIndex = 5;
            // 
            // ebox
            // 
            this.ebox.BackColor = System.Drawing.Color.Black;
            this.ebox.ForeColor = System.Drawing.Color.White;
            this.ebox.Location = new System.Drawing.Point(333, 180);
            this.ebox.Name = "ebox";
            this.ebox.Size = new System.Drawing.Size(155, 23);
            this.ebox.TabIndex = 6;
            // 
            // ibox
            // 
            this.ibox.BackColor = System.Drawing.Color.Black;
            this.ibox.ForeColor = System.Drawing.Color.White;
            this.ibox.Location = new System.Drawing.Point(333, 209);
            this.ibox.Name = "ibox";
            this.ibox.Size = new System.Drawing.Size(155, 23);
            this.ibox.TabIndex = 7;
            // 
            // namelbl
            // 
            this.namelbl.Location = new System.Drawing.Point(146, 64);
            this.namelbl.Name = "namelbl";
            this.namelbl.Size = new System.Drawing.Size(181, 23);
            this.namelbl.TabIndex = 9;
            this.namelbl.Text = "Object Name:";
            this.namelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Nlbl
            // 
            this.Nlbl.Location = new System.Drawing.Point(146, 93);
            this.Nlbl.Name = "Nlbl";
            this.Nlbl.Size = new System.Drawing.Size(181, 23);
            this.Nlbl.TabIndex = 10;
            this.Nlbl.Text = "Long. of Asc. Node (N):";
            this.Nlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // qlbl
            // 
            this.qlbl.Location = new System.Drawing.Point(146, 122);
            this.qlbl.Name = "qlbl";
            this.qlbl.Size = new System.Drawing.Size(181, 23);
            this.qlbl.TabIndex = 11;
            this.qlbl.Text = "Perihelion Distance (q):";
            this.qlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // wlbl
            // 
            this.wlbl.Location = new System.Drawing.Point(146, 151);
            this.wlbl.Name = "wlbl";
            this.wlbl.Size = new System.Drawing.Size(181, 23);
            this.wlbl.TabIndex = 12;
            this.wlbl.Text = "Arg. of Perihelion (w):";
            this.wlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // elbl
            // 
            this.elbl.Location = new System.Drawing.Point(146, 180);
            this.elbl.Name = "elbl";
            this.elbl.Size = new System.Drawing.Size(181, 23);
            this.elbl.TabIndex = 13;
            this.elbl.Text = "Orbital Eccentricity (e):";
            this.elbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ilbl
            // 
            this.ilbl.Location = new System.Drawing.Point(146, 212);
            this.ilbl.Name = "ilbl";
            this.ilbl.Size = new System.Drawing.Size(181, 20);
            this.ilbl.TabIndex = 14;
            this.ilbl.Text = "Inclination to Ecliptic (i):";
            this.ilbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Tlbl
            // 
            this.Tlbl.Location = new System.Drawing.Point(146, 242);
            this.Tlbl.Name = "Tlbl";
            this.Tlbl.Size = new System.Drawing.Size(181, 19);
            this.Tlbl.TabIndex = 15;
            this.Tlbl.Text = "Time of Perihelion (T):";
            this.Tlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Tbox
            // 
            this.Tbox.BackColor = System.Drawing.Color.Black;
            this.Tbox.ForeColor = System.Drawing.Color.White;
            this.Tbox.Location = new System.Drawing.Point(333, 238);
            this.Tbox.Name = "Tbox";
            this.Tbox.Size = new System.Drawing.Size(155, 23);
            this.Tbox.TabIndex = 16;
            // 
            // close
            // 
            this.close.AutoSize = true;
            this.close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.close.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.close.Location = new System.Drawing.Point(480, 0);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(20, 18);
            this.close.TabIndex = 17;
            this.close.Text = "X";
            this.close.Click += new System.EventHandler(this.close_Click);
            // 
            // savebtn
            // 
            this.savebtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.savebtn.Location = new System.Drawing.Point(388, 315);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(100, 23);
            this.savebtn.TabIndex = 18;
            this.savebtn.Text = "Save Object";
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.SaveCom);
            // 
            // delbtn
            // 
            this.delbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delbtn.Location = new System.Drawing.Point(12, 315);
            this.delbtn.Name = "delbtn";
            this.delbtn.Size = new System.Drawing.Size(100, 23);
            this.delbtn.TabIndex = 19;
            this.delbtn.Text = "Delete";
            this.delbtn.UseVisualStyleBackColor = true;
            this.delbtn.Click += new System.EventHandler(this.DelComet);
            // 
            // typelbl
            // 
            this.typelbl.Location = new System.Drawing.Point(146, 270);
            this.typelbl.Name = "typelbl";
            this.typelbl.Size = new System.Drawing.Size(181, 19);
            this.typelbl.TabIndex = 20;
            this.typelbl.Text = "Object Type:";
            this.typelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // typebox
            // 
            this.typebox.BackColor = System.Drawing.Color.Black;
            this.typebox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typebox.ForeColor = System.Drawing.Color.White;
            this.typebox.FormattingEnabled = true;
            this.typebox.Items.AddRange(new object[] {
            "Asteroid",
            "Comet",
            "Other"});
            this.typebox.Location = new System.Drawing.Point(333, 268);
            this.typebox.Name = "typebox";
            this.typebox.Size = new System.Drawing.Size(155, 24);
            this.typebox.Sorted = true;
            this.typebox.TabIndex = 21;
            // 
            // AF_EditCom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.Controls.Add(this.typebox);
            this.Controls.Add(this.typelbl);
            this.Controls.Add(this.delbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.close);
            this.Controls.Add(this.Tbox);
            this.Controls.Add(this.Tlbl);
            this.Controls.Add(this.ilbl);
            this.Controls.Add(this.elbl);
            this.Controls.Add(this.wlbl);
            this.Controls.Add(this.qlbl);
            this.Controls.Add(this.Nlbl);
            this.Controls.Add(this.namelbl);
            this.Controls.Add(this.ibox);
            this.Controls.Add(this.ebox);
            this.Controls.Add(this.wbox);
            this.Controls.Add(this.qbox);
            this.Controls.Add(this.Nbox);
            this.Controls.Add(this.namebox);
            this.Controls.Add(this.ComBox);
            this.Controls.Add(this.TitleLbl);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "AF_EditCom";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AF_EditCom";
            this.Load += new System.EventHandler(this.FormLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label TitleLbl;
        private System.Windows.Forms.ListBox ComBox;
        private System.Windows.Forms.TextBox namebox;
        private System.Windows.Forms.TextBox Nbox;
        private System.Windows.Forms.TextBox qbox;
        private System.Windows.Forms.TextBox wbox;
        private System.Windows.Forms.TextBox ebox;
        private System.Windows.Forms.TextBox ibox;
        private System.Windows.Forms.Label namelbl;
        private System.Windows.Forms.Label Nlbl;
        private System.Windows.Forms.Label qlbl;
        private System.Windows.Forms.Label wlbl;
        private System.Windows.Forms.Label elbl;
        private System.Windows.Forms.Label ilbl;
        private System.Windows.Forms.Label Tlbl;
        private System.Windows.Forms.TextBox Tbox;
        private System.Windows.Forms.Label close;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.Button delbtn;
        private System.Windows.Forms.Label typelbl;
        private System.Windows.Forms.ComboBox typebox;
    }
}
