namespace Comandera_Pocket
{
    partial class frmComponente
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
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.cmdOp11 = new System.Windows.Forms.Button();
            this.cmdOp12 = new System.Windows.Forms.Button();
            this.cmdOp13 = new System.Windows.Forms.Button();
            this.cmdOp21 = new System.Windows.Forms.Button();
            this.cmdOp22 = new System.Windows.Forms.Button();
            this.cmdOp23 = new System.Windows.Forms.Button();
            this.cmdOp31 = new System.Windows.Forms.Button();
            this.cmdOp32 = new System.Windows.Forms.Button();
            this.cmdOp33 = new System.Windows.Forms.Button();
            this.cmdOp41 = new System.Windows.Forms.Button();
            this.cmdOp42 = new System.Windows.Forms.Button();
            this.cmdOp43 = new System.Windows.Forms.Button();
            this.cmdOp51 = new System.Windows.Forms.Button();
            this.cmdOp52 = new System.Windows.Forms.Button();
            this.cmdOp53 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdNotas1 = new System.Windows.Forms.Button();
            this.cmdNotas2 = new System.Windows.Forms.Button();
            this.cmdNotas3 = new System.Windows.Forms.Button();
            this.cmdNotas4 = new System.Windows.Forms.Button();
            this.cmdNotas5 = new System.Windows.Forms.Button();
            this.mainMenu2 = new System.Windows.Forms.MainMenu();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem2);
            this.menuItem1.Text = "Opciones";
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Guardar componentes";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // cmdOp11
            // 
            this.cmdOp11.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdOp11.Location = new System.Drawing.Point(62, 15);
            this.cmdOp11.Name = "cmdOp11";
            this.cmdOp11.Size = new System.Drawing.Size(58, 26);
            this.cmdOp11.TabIndex = 0;
            this.cmdOp11.Text = "button1";
            this.cmdOp11.Visible = false;
            this.cmdOp11.Click += new System.EventHandler(this.cmdOp11_Click);
            // 
            // cmdOp12
            // 
            this.cmdOp12.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdOp12.Location = new System.Drawing.Point(121, 15);
            this.cmdOp12.Name = "cmdOp12";
            this.cmdOp12.Size = new System.Drawing.Size(58, 26);
            this.cmdOp12.TabIndex = 0;
            this.cmdOp12.Text = "button1";
            this.cmdOp12.Visible = false;
            this.cmdOp12.Click += new System.EventHandler(this.cmdOp12_Click);
            // 
            // cmdOp13
            // 
            this.cmdOp13.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdOp13.Location = new System.Drawing.Point(180, 15);
            this.cmdOp13.Name = "cmdOp13";
            this.cmdOp13.Size = new System.Drawing.Size(58, 26);
            this.cmdOp13.TabIndex = 0;
            this.cmdOp13.Text = "button1";
            this.cmdOp13.Visible = false;
            this.cmdOp13.Click += new System.EventHandler(this.cmdOp13_Click);
            // 
            // cmdOp21
            // 
            this.cmdOp21.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdOp21.Location = new System.Drawing.Point(62, 43);
            this.cmdOp21.Name = "cmdOp21";
            this.cmdOp21.Size = new System.Drawing.Size(58, 26);
            this.cmdOp21.TabIndex = 0;
            this.cmdOp21.Text = "button1";
            this.cmdOp21.Visible = false;
            this.cmdOp21.Click += new System.EventHandler(this.cmdOp21_Click);
            // 
            // cmdOp22
            // 
            this.cmdOp22.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdOp22.Location = new System.Drawing.Point(121, 43);
            this.cmdOp22.Name = "cmdOp22";
            this.cmdOp22.Size = new System.Drawing.Size(58, 26);
            this.cmdOp22.TabIndex = 0;
            this.cmdOp22.Text = "button1";
            this.cmdOp22.Visible = false;
            this.cmdOp22.Click += new System.EventHandler(this.cmdOp22_Click);
            // 
            // cmdOp23
            // 
            this.cmdOp23.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdOp23.Location = new System.Drawing.Point(180, 43);
            this.cmdOp23.Name = "cmdOp23";
            this.cmdOp23.Size = new System.Drawing.Size(58, 26);
            this.cmdOp23.TabIndex = 0;
            this.cmdOp23.Text = "button1";
            this.cmdOp23.Visible = false;
            this.cmdOp23.Click += new System.EventHandler(this.cmdOp23_Click);
            // 
            // cmdOp31
            // 
            this.cmdOp31.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdOp31.Location = new System.Drawing.Point(62, 71);
            this.cmdOp31.Name = "cmdOp31";
            this.cmdOp31.Size = new System.Drawing.Size(58, 26);
            this.cmdOp31.TabIndex = 0;
            this.cmdOp31.Text = "button1";
            this.cmdOp31.Visible = false;
            this.cmdOp31.Click += new System.EventHandler(this.cmdOp31_Click);
            // 
            // cmdOp32
            // 
            this.cmdOp32.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdOp32.Location = new System.Drawing.Point(121, 71);
            this.cmdOp32.Name = "cmdOp32";
            this.cmdOp32.Size = new System.Drawing.Size(58, 26);
            this.cmdOp32.TabIndex = 0;
            this.cmdOp32.Text = "button1";
            this.cmdOp32.Visible = false;
            this.cmdOp32.Click += new System.EventHandler(this.cmdOp32_Click);
            // 
            // cmdOp33
            // 
            this.cmdOp33.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdOp33.Location = new System.Drawing.Point(180, 71);
            this.cmdOp33.Name = "cmdOp33";
            this.cmdOp33.Size = new System.Drawing.Size(58, 26);
            this.cmdOp33.TabIndex = 0;
            this.cmdOp33.Text = "button1";
            this.cmdOp33.Visible = false;
            this.cmdOp33.Click += new System.EventHandler(this.cmdOp33_Click);
            // 
            // cmdOp41
            // 
            this.cmdOp41.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdOp41.Location = new System.Drawing.Point(62, 99);
            this.cmdOp41.Name = "cmdOp41";
            this.cmdOp41.Size = new System.Drawing.Size(58, 26);
            this.cmdOp41.TabIndex = 0;
            this.cmdOp41.Text = "button1";
            this.cmdOp41.Visible = false;
            this.cmdOp41.Click += new System.EventHandler(this.cmdOp41_Click);
            // 
            // cmdOp42
            // 
            this.cmdOp42.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdOp42.Location = new System.Drawing.Point(121, 99);
            this.cmdOp42.Name = "cmdOp42";
            this.cmdOp42.Size = new System.Drawing.Size(58, 26);
            this.cmdOp42.TabIndex = 0;
            this.cmdOp42.Text = "button1";
            this.cmdOp42.Visible = false;
            this.cmdOp42.Click += new System.EventHandler(this.cmdOp42_Click);
            // 
            // cmdOp43
            // 
            this.cmdOp43.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdOp43.Location = new System.Drawing.Point(180, 99);
            this.cmdOp43.Name = "cmdOp43";
            this.cmdOp43.Size = new System.Drawing.Size(58, 26);
            this.cmdOp43.TabIndex = 0;
            this.cmdOp43.Text = "button1";
            this.cmdOp43.Visible = false;
            this.cmdOp43.Click += new System.EventHandler(this.cmdOp43_Click);
            // 
            // cmdOp51
            // 
            this.cmdOp51.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdOp51.Location = new System.Drawing.Point(62, 127);
            this.cmdOp51.Name = "cmdOp51";
            this.cmdOp51.Size = new System.Drawing.Size(58, 26);
            this.cmdOp51.TabIndex = 0;
            this.cmdOp51.Text = "button1";
            this.cmdOp51.Visible = false;
            this.cmdOp51.Click += new System.EventHandler(this.cmdOp51_Click);
            // 
            // cmdOp52
            // 
            this.cmdOp52.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdOp52.Location = new System.Drawing.Point(121, 127);
            this.cmdOp52.Name = "cmdOp52";
            this.cmdOp52.Size = new System.Drawing.Size(58, 26);
            this.cmdOp52.TabIndex = 0;
            this.cmdOp52.Text = "button1";
            this.cmdOp52.Visible = false;
            this.cmdOp52.Click += new System.EventHandler(this.cmdOp52_Click);
            // 
            // cmdOp53
            // 
            this.cmdOp53.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdOp53.Location = new System.Drawing.Point(180, 127);
            this.cmdOp53.Name = "cmdOp53";
            this.cmdOp53.Size = new System.Drawing.Size(58, 26);
            this.cmdOp53.TabIndex = 0;
            this.cmdOp53.Text = "button1";
            this.cmdOp53.Visible = false;
            this.cmdOp53.Click += new System.EventHandler(this.cmdOp53_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(6, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.Text = "Opción 1";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(6, 172);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.Text = "Opción 2";
            this.label7.Visible = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(6, 190);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.Text = "Opción 3";
            this.label8.Visible = false;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(6, 206);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 13);
            this.label9.Text = "Opción 4";
            this.label9.Visible = false;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label10.Location = new System.Drawing.Point(6, 220);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.Text = "Opción 5";
            this.label10.Visible = false;
            // 
            // cmdNotas1
            // 
            this.cmdNotas1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdNotas1.Location = new System.Drawing.Point(188, 156);
            this.cmdNotas1.Name = "cmdNotas1";
            this.cmdNotas1.Size = new System.Drawing.Size(50, 15);
            this.cmdNotas1.TabIndex = 10;
            this.cmdNotas1.Text = "notas1";
            this.cmdNotas1.Visible = false;
            this.cmdNotas1.Click += new System.EventHandler(this.cmdNotas1_Click);
            // 
            // cmdNotas2
            // 
            this.cmdNotas2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdNotas2.Location = new System.Drawing.Point(188, 172);
            this.cmdNotas2.Name = "cmdNotas2";
            this.cmdNotas2.Size = new System.Drawing.Size(50, 15);
            this.cmdNotas2.TabIndex = 10;
            this.cmdNotas2.Text = "notas2";
            this.cmdNotas2.Visible = false;
            this.cmdNotas2.Click += new System.EventHandler(this.cmdNotas2_Click);
            // 
            // cmdNotas3
            // 
            this.cmdNotas3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdNotas3.Location = new System.Drawing.Point(188, 188);
            this.cmdNotas3.Name = "cmdNotas3";
            this.cmdNotas3.Size = new System.Drawing.Size(50, 15);
            this.cmdNotas3.TabIndex = 10;
            this.cmdNotas3.Text = "notas3";
            this.cmdNotas3.Visible = false;
            this.cmdNotas3.Click += new System.EventHandler(this.cmdNotas3_Click);
            // 
            // cmdNotas4
            // 
            this.cmdNotas4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdNotas4.Location = new System.Drawing.Point(188, 204);
            this.cmdNotas4.Name = "cmdNotas4";
            this.cmdNotas4.Size = new System.Drawing.Size(50, 15);
            this.cmdNotas4.TabIndex = 10;
            this.cmdNotas4.Text = "notas4";
            this.cmdNotas4.Visible = false;
            this.cmdNotas4.Click += new System.EventHandler(this.cmdNotas4_Click);
            // 
            // cmdNotas5
            // 
            this.cmdNotas5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmdNotas5.Location = new System.Drawing.Point(188, 220);
            this.cmdNotas5.Name = "cmdNotas5";
            this.cmdNotas5.Size = new System.Drawing.Size(50, 15);
            this.cmdNotas5.TabIndex = 10;
            this.cmdNotas5.Text = "notas5";
            this.cmdNotas5.Visible = false;
            this.cmdNotas5.Click += new System.EventHandler(this.cmdNotas5_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DarkBlue;
            this.label1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(54, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 15);
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DarkBlue;
            this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label2.ForeColor = System.Drawing.Color.Yellow;
            this.label2.Location = new System.Drawing.Point(54, 172);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 15);
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DarkBlue;
            this.label3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label3.ForeColor = System.Drawing.Color.Yellow;
            this.label3.Location = new System.Drawing.Point(54, 188);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 15);
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DarkBlue;
            this.label4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label4.ForeColor = System.Drawing.Color.Yellow;
            this.label4.Location = new System.Drawing.Point(54, 204);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 15);
            this.label4.Visible = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DarkBlue;
            this.label5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label5.ForeColor = System.Drawing.Color.Yellow;
            this.label5.Location = new System.Drawing.Point(54, 220);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(132, 15);
            this.label5.Visible = false;
            // 
            // frmComponente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdNotas5);
            this.Controls.Add(this.cmdNotas4);
            this.Controls.Add(this.cmdNotas3);
            this.Controls.Add(this.cmdNotas2);
            this.Controls.Add(this.cmdNotas1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmdOp12);
            this.Controls.Add(this.cmdOp11);
            this.Controls.Add(this.cmdOp13);
            this.Controls.Add(this.cmdOp22);
            this.Controls.Add(this.cmdOp21);
            this.Controls.Add(this.cmdOp23);
            this.Controls.Add(this.cmdOp33);
            this.Controls.Add(this.cmdOp32);
            this.Controls.Add(this.cmdOp31);
            this.Controls.Add(this.cmdOp43);
            this.Controls.Add(this.cmdOp42);
            this.Controls.Add(this.cmdOp41);
            this.Controls.Add(this.cmdOp53);
            this.Controls.Add(this.cmdOp52);
            this.Controls.Add(this.cmdOp51);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Menu = this.mainMenu1;
            this.Name = "frmComponente";
            this.Text = "Componentes";
            this.Load += new System.EventHandler(this.Form5_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Button cmdOp11;
        private System.Windows.Forms.Button cmdOp12;
        private System.Windows.Forms.Button cmdOp13;
        private System.Windows.Forms.Button cmdOp21;
        private System.Windows.Forms.Button cmdOp22;
        private System.Windows.Forms.Button cmdOp23;
        private System.Windows.Forms.Button cmdOp31;
        private System.Windows.Forms.Button cmdOp32;
        private System.Windows.Forms.Button cmdOp33;
        private System.Windows.Forms.Button cmdOp41;
        private System.Windows.Forms.Button cmdOp42;
        private System.Windows.Forms.Button cmdOp43;
        private System.Windows.Forms.Button cmdOp51;
        private System.Windows.Forms.Button cmdOp52;
        private System.Windows.Forms.Button cmdOp53;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdNotas1;
        private System.Windows.Forms.Button cmdNotas2;
        private System.Windows.Forms.Button cmdNotas3;
        private System.Windows.Forms.Button cmdNotas4;
        private System.Windows.Forms.Button cmdNotas5;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MainMenu mainMenu2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
    }
}
