namespace Starter2k18
{
    partial class FrmStarter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lbl_Form_Right = new System.Windows.Forms.Label();
            this.Lbl_Form_Left = new System.Windows.Forms.Label();
            this.Lbl_Form_Bottom = new System.Windows.Forms.Label();
            this.Lbl_Form_Top = new System.Windows.Forms.Label();
            this.timer0 = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.timerFinal = new System.Windows.Forms.Timer(this.components);
            this.timer7 = new System.Windows.Forms.Timer(this.components);
            this.Lbl_Titre = new System.Windows.Forms.Label();
            this.Pbox_Icone = new System.Windows.Forms.PictureBox();
            this.Lbl_Details = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Pbox_Icone)).BeginInit();
            this.SuspendLayout();
            // 
            // Lbl_Form_Right
            // 
            this.Lbl_Form_Right.BackColor = System.Drawing.Color.FromArgb(0, 171, 206);
            this.Lbl_Form_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.Lbl_Form_Right.Location = new System.Drawing.Point(600, 6);
            this.Lbl_Form_Right.Name = "Lbl_Form_Right";
            this.Lbl_Form_Right.Size = new System.Drawing.Size(6, 80);
            this.Lbl_Form_Right.TabIndex = 122;
            // 
            // Lbl_Form_Left
            // 
            this.Lbl_Form_Left.BackColor = System.Drawing.Color.FromArgb(0, 171, 206);
            this.Lbl_Form_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_Form_Left.Location = new System.Drawing.Point(0, 6);
            this.Lbl_Form_Left.Name = "Lbl_Form_Left";
            this.Lbl_Form_Left.Size = new System.Drawing.Size(6, 80);
            this.Lbl_Form_Left.TabIndex = 121;
            // 
            // Lbl_Form_Bottom
            // 
            this.Lbl_Form_Bottom.BackColor = System.Drawing.Color.FromArgb(0, 171, 206);
            this.Lbl_Form_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Lbl_Form_Bottom.Location = new System.Drawing.Point(0, 86);
            this.Lbl_Form_Bottom.Name = "Lbl_Form_Bottom";
            this.Lbl_Form_Bottom.Size = new System.Drawing.Size(606, 6);
            this.Lbl_Form_Bottom.TabIndex = 120;
            // 
            // Lbl_Form_Top
            // 
            this.Lbl_Form_Top.BackColor = System.Drawing.Color.FromArgb(0, 171, 206);
            this.Lbl_Form_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lbl_Form_Top.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Form_Top.ForeColor = System.Drawing.Color.White;
            this.Lbl_Form_Top.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Form_Top.Name = "Lbl_Form_Top";
            this.Lbl_Form_Top.Size = new System.Drawing.Size(606, 6);
            this.Lbl_Form_Top.TabIndex = 119;
            this.Lbl_Form_Top.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer0
            // 
            this.timer0.Enabled = true;
            this.timer0.Interval = 500;
            this.timer0.Tick += new System.EventHandler(this.Timer0_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.Timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 500;
            this.timer3.Tick += new System.EventHandler(this.Timer3_Tick);
            // 
            // timer5
            // 
            this.timer5.Interval = 500;
            this.timer5.Tick += new System.EventHandler(this.Timer5_Tick);
            // 
            // timer6
            // 
            this.timer6.Interval = 500;
            this.timer6.Tick += new System.EventHandler(this.Timer6_Tick);
            // 
            // timerFinal
            // 
            this.timerFinal.Interval = 500;
            this.timerFinal.Tick += new System.EventHandler(this.TimerFinal_Tick);
            // 
            // timer7
            // 
            this.timer7.Interval = 500;
            this.timer7.Tick += new System.EventHandler(this.Timer7_Tick);
            // 
            // Lbl_Titre
            // 
            this.Lbl_Titre.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Lbl_Titre.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Titre.Location = new System.Drawing.Point(82, 12);
            this.Lbl_Titre.Name = "Lbl_Titre";
            this.Lbl_Titre.Size = new System.Drawing.Size(512, 32);
            this.Lbl_Titre.TabIndex = 123;
            this.Lbl_Titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pbox_Icone
            // 
            this.Pbox_Icone.Location = new System.Drawing.Point(12, 12);
            this.Pbox_Icone.Name = "Pbox_Icone";
            this.Pbox_Icone.Size = new System.Drawing.Size(64, 64);
            this.Pbox_Icone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pbox_Icone.TabIndex = 124;
            this.Pbox_Icone.TabStop = false;
            // 
            // Lbl_Details
            // 
            this.Lbl_Details.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Lbl_Details.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Details.Location = new System.Drawing.Point(82, 44);
            this.Lbl_Details.Name = "Lbl_Details";
            this.Lbl_Details.Size = new System.Drawing.Size(512, 32);
            this.Lbl_Details.TabIndex = 125;
            this.Lbl_Details.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmStarter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(606, 92);
            this.Controls.Add(this.Lbl_Details);
            this.Controls.Add(this.Pbox_Icone);
            this.Controls.Add(this.Lbl_Titre);
            this.Controls.Add(this.Lbl_Form_Right);
            this.Controls.Add(this.Lbl_Form_Left);
            this.Controls.Add(this.Lbl_Form_Bottom);
            this.Controls.Add(this.Lbl_Form_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmStarter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lancement de $1";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmStarter_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Pbox_Icone)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label Lbl_Form_Right;
        private System.Windows.Forms.Label Lbl_Form_Left;
        private System.Windows.Forms.Label Lbl_Form_Bottom;
        private System.Windows.Forms.Label Lbl_Form_Top;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer5;
        private System.Windows.Forms.Timer timer6;
        private System.Windows.Forms.Timer timerFinal;
        private System.Windows.Forms.Timer timer7;
        private System.Windows.Forms.Label Lbl_Titre;
        private System.Windows.Forms.PictureBox Pbox_Icone;
        private System.Windows.Forms.Label Lbl_Details;
        private System.Windows.Forms.Timer timer0;
    }
}
