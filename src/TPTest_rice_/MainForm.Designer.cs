namespace TPTest
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.button_Pass = new System.Windows.Forms.Button();
            this.button_Fail = new System.Windows.Forms.Button();
            this.label_Notice1 = new System.Windows.Forms.Label();
            this.pictureBox_Arrow = new System.Windows.Forms.PictureBox();
            this.label_Notice2 = new System.Windows.Forms.Label();
            this.label_Notice3 = new System.Windows.Forms.Label();
            this.timer_Timeout = new System.Windows.Forms.Timer(this.components);
            this.button_Cancel = new System.Windows.Forms.Button();
            this.label_Paint = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Arrow)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Pass
            // 
            this.button_Pass.Font = new System.Drawing.Font("SimHei", 22.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Pass.ForeColor = System.Drawing.Color.Lime;
            this.button_Pass.Location = new System.Drawing.Point(99, 77);
            this.button_Pass.Name = "button_Pass";
            this.button_Pass.Size = new System.Drawing.Size(200, 80);
            this.button_Pass.TabIndex = 0;
            this.button_Pass.Text = "Pass";
            this.button_Pass.UseVisualStyleBackColor = true;
            this.button_Pass.Click += new System.EventHandler(this.button_Pass_Click);
            // 
            // button_Fail
            // 
            this.button_Fail.Font = new System.Drawing.Font("SimHei", 22.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Fail.ForeColor = System.Drawing.Color.Red;
            this.button_Fail.Location = new System.Drawing.Point(99, 204);
            this.button_Fail.Name = "button_Fail";
            this.button_Fail.Size = new System.Drawing.Size(200, 80);
            this.button_Fail.TabIndex = 1;
            this.button_Fail.Text = "Fail";
            this.button_Fail.UseVisualStyleBackColor = true;
            this.button_Fail.Click += new System.EventHandler(this.button_Fail_Click);
            // 
            // label_Notice1
            // 
            this.label_Notice1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.label_Notice1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Notice1.Font = new System.Drawing.Font("SimHei", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Notice1.ForeColor = System.Drawing.Color.Lavender;
            this.label_Notice1.Location = new System.Drawing.Point(346, 166);
            this.label_Notice1.Name = "label_Notice1";
            this.label_Notice1.Size = new System.Drawing.Size(600, 100);
            this.label_Notice1.TabIndex = 2;
            this.label_Notice1.Text = ">>> Slide >>>";
            this.label_Notice1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox_Arrow
            // 
            this.pictureBox_Arrow.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Arrow.Image")));
            this.pictureBox_Arrow.Location = new System.Drawing.Point(346, 166);
            this.pictureBox_Arrow.Name = "pictureBox_Arrow";
            this.pictureBox_Arrow.Size = new System.Drawing.Size(100, 100);
            this.pictureBox_Arrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Arrow.TabIndex = 3;
            this.pictureBox_Arrow.TabStop = false;
            // 
            // label_Notice2
            // 
            this.label_Notice2.AutoSize = true;
            this.label_Notice2.Font = new System.Drawing.Font("SimSun", 22.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Notice2.Location = new System.Drawing.Point(345, 77);
            this.label_Notice2.Name = "label_Notice2";
            this.label_Notice2.Size = new System.Drawing.Size(416, 38);
            this.label_Notice2.TabIndex = 6;
            this.label_Notice2.Text = "Please fill the frame";
            // 
            // label_Notice3
            // 
            this.label_Notice3.AutoSize = true;
            this.label_Notice3.Font = new System.Drawing.Font("SimSun", 22.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Notice3.Location = new System.Drawing.Point(347, 114);
            this.label_Notice3.Name = "label_Notice3";
            this.label_Notice3.Size = new System.Drawing.Size(530, 38);
            this.label_Notice3.TabIndex = 7;
            this.label_Notice3.Text = "Please touch with 3 fingers";
            // 
            // timer_Timeout
            // 
            this.timer_Timeout.Tick += new System.EventHandler(this.timer_Timeout_Tick);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Font = new System.Drawing.Font("SimHei", 22.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Cancel.Location = new System.Drawing.Point(99, 331);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(200, 80);
            this.button_Cancel.TabIndex = 8;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // label_Paint
            // 
            this.label_Paint.Location = new System.Drawing.Point(351, 38);
            this.label_Paint.Name = "label_Paint";
            this.label_Paint.Size = new System.Drawing.Size(100, 23);
            this.label_Paint.TabIndex = 9;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1360, 733);
            this.Controls.Add(this.label_Paint);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.label_Notice3);
            this.Controls.Add(this.label_Notice2);
            this.Controls.Add(this.pictureBox_Arrow);
            this.Controls.Add(this.label_Notice1);
            this.Controls.Add(this.button_Fail);
            this.Controls.Add(this.button_Pass);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "MainForm";
            this.Text = "BelreRio Touch Pad Test";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Arrow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button_Pass;
        private System.Windows.Forms.Button button_Fail;
        private System.Windows.Forms.Label label_Notice1;
        private System.Windows.Forms.PictureBox pictureBox_Arrow;
        private System.Windows.Forms.Label label_Notice2;
        private System.Windows.Forms.Label label_Notice3;
        private System.Windows.Forms.Timer timer_Timeout;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Label label_Paint;
    }
}
