namespace guigclust
{
    partial class MPIGClust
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
            this.lbl_srcFile = new System.Windows.Forms.Label();
            this.openFileDialogInput = new System.Windows.Forms.OpenFileDialog();
            this.tb_srcFile = new System.Windows.Forms.TextBox();
            this.btn_Browse_In = new System.Windows.Forms.Button();
            this.openFileDialogOutput = new System.Windows.Forms.OpenFileDialog();
            this.btn_Browse_Out = new System.Windows.Forms.Button();
            this.tb_destFile = new System.Windows.Forms.TextBox();
            this.lbl_Dest = new System.Windows.Forms.Label();
            this.gb_alignMode = new System.Windows.Forms.GroupBox();
            this.rb_maxPrecision = new System.Windows.Forms.RadioButton();
            this.rb_moderate = new System.Windows.Forms.RadioButton();
            this.rb_fast = new System.Windows.Forms.RadioButton();
            this.cb_sMatrix = new System.Windows.Forms.ComboBox();
            this.lbl_scoringMat = new System.Windows.Forms.Label();
            this.btn_cluster = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.gb_alignMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_srcFile
            // 
            this.lbl_srcFile.AutoSize = true;
            this.lbl_srcFile.Location = new System.Drawing.Point(28, 34);
            this.lbl_srcFile.Name = "lbl_srcFile";
            this.lbl_srcFile.Size = new System.Drawing.Size(135, 13);
            this.lbl_srcFile.TabIndex = 0;
            this.lbl_srcFile.Text = "Select the source fasta file:";
            // 
            // openFileDialogInput
            // 
            this.openFileDialogInput.Filter = "fasta files (*.fasta)|*.fasta";
            // 
            // tb_srcFile
            // 
            this.tb_srcFile.Location = new System.Drawing.Point(169, 31);
            this.tb_srcFile.Name = "tb_srcFile";
            this.tb_srcFile.ReadOnly = true;
            this.tb_srcFile.Size = new System.Drawing.Size(243, 20);
            this.tb_srcFile.TabIndex = 1;
            // 
            // btn_Browse_In
            // 
            this.btn_Browse_In.Location = new System.Drawing.Point(418, 29);
            this.btn_Browse_In.Name = "btn_Browse_In";
            this.btn_Browse_In.Size = new System.Drawing.Size(75, 23);
            this.btn_Browse_In.TabIndex = 2;
            this.btn_Browse_In.Text = "Browse...";
            this.btn_Browse_In.UseVisualStyleBackColor = true;
            this.btn_Browse_In.Click += new System.EventHandler(this.btn_Browse_In_Click);
            // 
            // openFileDialogOutput
            // 
            this.openFileDialogOutput.CheckFileExists = false;
            this.openFileDialogOutput.FileName = "Clustering";
            this.openFileDialogOutput.Filter = "Text files (*.txt)|*.txt";
            // 
            // btn_Browse_Out
            // 
            this.btn_Browse_Out.Location = new System.Drawing.Point(418, 55);
            this.btn_Browse_Out.Name = "btn_Browse_Out";
            this.btn_Browse_Out.Size = new System.Drawing.Size(75, 23);
            this.btn_Browse_Out.TabIndex = 5;
            this.btn_Browse_Out.Text = "Browse...";
            this.btn_Browse_Out.UseVisualStyleBackColor = true;
            this.btn_Browse_Out.Click += new System.EventHandler(this.btn_Browse_Out_Click);
            // 
            // tb_destFile
            // 
            this.tb_destFile.Location = new System.Drawing.Point(169, 57);
            this.tb_destFile.Name = "tb_destFile";
            this.tb_destFile.ReadOnly = true;
            this.tb_destFile.Size = new System.Drawing.Size(243, 20);
            this.tb_destFile.TabIndex = 4;
            // 
            // lbl_Dest
            // 
            this.lbl_Dest.AutoSize = true;
            this.lbl_Dest.Location = new System.Drawing.Point(28, 60);
            this.lbl_Dest.Name = "lbl_Dest";
            this.lbl_Dest.Size = new System.Drawing.Size(128, 13);
            this.lbl_Dest.TabIndex = 3;
            this.lbl_Dest.Text = "Select the destination file:";
            // 
            // gb_alignMode
            // 
            this.gb_alignMode.Controls.Add(this.rb_maxPrecision);
            this.gb_alignMode.Controls.Add(this.rb_moderate);
            this.gb_alignMode.Controls.Add(this.rb_fast);
            this.gb_alignMode.Location = new System.Drawing.Point(31, 100);
            this.gb_alignMode.Name = "gb_alignMode";
            this.gb_alignMode.Size = new System.Drawing.Size(161, 96);
            this.gb_alignMode.TabIndex = 6;
            this.gb_alignMode.TabStop = false;
            this.gb_alignMode.Text = "Alignment mode";
            // 
            // rb_maxPrecision
            // 
            this.rb_maxPrecision.AutoSize = true;
            this.rb_maxPrecision.Checked = true;
            this.rb_maxPrecision.Location = new System.Drawing.Point(16, 68);
            this.rb_maxPrecision.Name = "rb_maxPrecision";
            this.rb_maxPrecision.Size = new System.Drawing.Size(114, 17);
            this.rb_maxPrecision.TabIndex = 2;
            this.rb_maxPrecision.TabStop = true;
            this.rb_maxPrecision.Text = "Maximum precision";
            this.rb_maxPrecision.UseVisualStyleBackColor = true;
            this.rb_maxPrecision.CheckedChanged += new System.EventHandler(this.rb_maxPrecision_CheckedChanged);
            // 
            // rb_moderate
            // 
            this.rb_moderate.AutoSize = true;
            this.rb_moderate.Location = new System.Drawing.Point(16, 45);
            this.rb_moderate.Name = "rb_moderate";
            this.rb_moderate.Size = new System.Drawing.Size(70, 17);
            this.rb_moderate.TabIndex = 1;
            this.rb_moderate.Text = "Moderate";
            this.rb_moderate.UseVisualStyleBackColor = true;
            // 
            // rb_fast
            // 
            this.rb_fast.AutoSize = true;
            this.rb_fast.Location = new System.Drawing.Point(16, 22);
            this.rb_fast.Name = "rb_fast";
            this.rb_fast.Size = new System.Drawing.Size(45, 17);
            this.rb_fast.TabIndex = 0;
            this.rb_fast.Text = "Fast";
            this.rb_fast.UseVisualStyleBackColor = true;
            // 
            // cb_sMatrix
            // 
            this.cb_sMatrix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_sMatrix.FormattingEnabled = true;
            this.cb_sMatrix.Items.AddRange(new object[] {
            "EDNAFULL",
            "PAM250",
            "BLOSUM62"});
            this.cb_sMatrix.Location = new System.Drawing.Point(330, 119);
            this.cb_sMatrix.Name = "cb_sMatrix";
            this.cb_sMatrix.Size = new System.Drawing.Size(130, 21);
            this.cb_sMatrix.TabIndex = 7;
            // 
            // lbl_scoringMat
            // 
            this.lbl_scoringMat.AutoSize = true;
            this.lbl_scoringMat.Location = new System.Drawing.Point(248, 122);
            this.lbl_scoringMat.Name = "lbl_scoringMat";
            this.lbl_scoringMat.Size = new System.Drawing.Size(76, 13);
            this.lbl_scoringMat.TabIndex = 8;
            this.lbl_scoringMat.Text = "Scoring matrix:";
            // 
            // btn_cluster
            // 
            this.btn_cluster.Location = new System.Drawing.Point(249, 165);
            this.btn_cluster.Name = "btn_cluster";
            this.btn_cluster.Size = new System.Drawing.Size(75, 23);
            this.btn_cluster.TabIndex = 9;
            this.btn_cluster.Text = "Cluster!";
            this.btn_cluster.UseVisualStyleBackColor = true;
            this.btn_cluster.Click += new System.EventHandler(this.btn_cluster_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(385, 165);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 23);
            this.btn_exit.TabIndex = 10;
            this.btn_exit.Text = "Exit";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(31, 206);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(462, 23);
            this.progressBar1.TabIndex = 11;
            this.progressBar1.Visible = false;
            // 
            // MPIGClust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 241);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_cluster);
            this.Controls.Add(this.lbl_scoringMat);
            this.Controls.Add(this.cb_sMatrix);
            this.Controls.Add(this.gb_alignMode);
            this.Controls.Add(this.btn_Browse_Out);
            this.Controls.Add(this.tb_destFile);
            this.Controls.Add(this.lbl_Dest);
            this.Controls.Add(this.btn_Browse_In);
            this.Controls.Add(this.tb_srcFile);
            this.Controls.Add(this.lbl_srcFile);
            this.Name = "MPIGClust";
            this.Text = "MPI GClust";
            this.Load += new System.EventHandler(this.MPIGClust_Load);
            this.gb_alignMode.ResumeLayout(false);
            this.gb_alignMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_srcFile;
        private System.Windows.Forms.OpenFileDialog openFileDialogInput;
        private System.Windows.Forms.TextBox tb_srcFile;
        private System.Windows.Forms.Button btn_Browse_In;
        private System.Windows.Forms.OpenFileDialog openFileDialogOutput;
        private System.Windows.Forms.Button btn_Browse_Out;
        private System.Windows.Forms.TextBox tb_destFile;
        private System.Windows.Forms.Label lbl_Dest;
        private System.Windows.Forms.GroupBox gb_alignMode;
        private System.Windows.Forms.RadioButton rb_maxPrecision;
        private System.Windows.Forms.RadioButton rb_moderate;
        private System.Windows.Forms.RadioButton rb_fast;
        private System.Windows.Forms.ComboBox cb_sMatrix;
        private System.Windows.Forms.Label lbl_scoringMat;
        private System.Windows.Forms.Button btn_cluster;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
