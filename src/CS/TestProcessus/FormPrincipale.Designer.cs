namespace TestProcessus
{
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class FormPrincipale
    {
        private IContainer components = null;
        private Button btnStartThread;
        private Button btnArretThread;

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
            this.btnStartThread = new System.Windows.Forms.Button();
            this.btnArretThread = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.checkBoxMemoryLeakEnable = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnStartThread
            // 
            this.btnStartThread.Location = new System.Drawing.Point(16, 15);
            this.btnStartThread.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnStartThread.Name = "btnStartThread";
            this.btnStartThread.Size = new System.Drawing.Size(155, 28);
            this.btnStartThread.TabIndex = 0;
            this.btnStartThread.Text = "Démarrer thread";
            this.btnStartThread.UseVisualStyleBackColor = true;
            this.btnStartThread.Click += new System.EventHandler(this.btnStartThread_Click);
            // 
            // btnArretThread
            // 
            this.btnArretThread.Location = new System.Drawing.Point(179, 15);
            this.btnArretThread.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnArretThread.Name = "btnArretThread";
            this.btnArretThread.Size = new System.Drawing.Size(155, 28);
            this.btnArretThread.TabIndex = 1;
            this.btnArretThread.Text = "Terminer thread";
            this.btnArretThread.UseVisualStyleBackColor = true;
            this.btnArretThread.Click += new System.EventHandler(this.btnArretThread_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // checkBoxMemoryLeakEnable
            // 
            this.checkBoxMemoryLeakEnable.AutoSize = true;
            this.checkBoxMemoryLeakEnable.Location = new System.Drawing.Point(357, 20);
            this.checkBoxMemoryLeakEnable.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxMemoryLeakEnable.Name = "checkBoxMemoryLeakEnable";
            this.checkBoxMemoryLeakEnable.Size = new System.Drawing.Size(189, 21);
            this.checkBoxMemoryLeakEnable.TabIndex = 2;
            this.checkBoxMemoryLeakEnable.Text = "Activation \"leak\" mémoire";
            this.checkBoxMemoryLeakEnable.UseVisualStyleBackColor = true;
            // 
            // FormPrincipale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 57);
            this.Controls.Add(this.checkBoxMemoryLeakEnable);
            this.Controls.Add(this.btnArretThread);
            this.Controls.Add(this.btnStartThread);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FormPrincipale";
            this.Text = "Test Processus";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Timer timer1;
        private CheckBox checkBoxMemoryLeakEnable;
    }
}
