/*
 * Provides a Windows Forms front end that collects an input fasta path, an output path, an
 * alignment mode and a scoring matrix. From these it builds an mpiexec argument string that runs
 * gclust with one process per logical processor. The constructor wires the BackgroundWorker
 * handlers. Clicking Cluster disables the button, shows a marquee bar and hands the command to the
 * worker. The completion handler restores the controls and reports either the output path or the
 * error message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace guigclust
{
    public partial class MPIGClust : Form
    {
        public MPIGClust()
        {
            InitializeComponent();
            // DoWork runs on a pool thread, so it must not touch controls; RunWorkerCompleted is
            // raised back on the UI thread, where updating controls is allowed.
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(BackgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker1_RunWorkerCompleted);
        }

        private void btn_Browse_In_Click(object sender, EventArgs e)
        {
            if (openFileDialogInput.ShowDialog() == DialogResult.OK)
            {
                tb_srcFile.Text = openFileDialogInput.FileName;
            }
        }

        private void btn_Browse_Out_Click(object sender, EventArgs e)
        {
            if (openFileDialogOutput.ShowDialog() == DialogResult.OK)
            {
                tb_destFile.Text = openFileDialogOutput.FileName;
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rb_maxPrecision_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void MPIGClust_Load(object sender, EventArgs e)
        {
            // Preselecting the first matrix keeps SelectedItem non-null when btn_cluster_Click
            // calls ToString on it, since the drop-down list cannot be cleared by typing.
            cb_sMatrix.SelectedIndex = 0;
            btn_Browse_In.Select();
        }

        public string ExecuteCommand(string program, string args)
        {
            Process proc = new Process();
            proc.StartInfo.FileName = program;
            proc.StartInfo.Arguments = args;
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            proc.StartInfo.CreateNoWindow = true;
            
            proc.Start();
           
            // Reading stdout to the end before WaitForExit keeps the child from stalling on a full
            // pipe buffer while this thread waits for it.
            string output = proc.StandardOutput.ReadToEnd();
            proc.WaitForExit();
            int exitCode = proc.ExitCode;
            proc.Close();
            // A non-zero exit becomes an exception, so a run on the worker surfaces as e.Error
            // instead of silently succeeding.
            if (exitCode != 0)
            {
                throw new Exception(program + " exited with code " + exitCode);
            }
            
            return output;
        }

        private void btn_cluster_Click(object sender, EventArgs e)
        {
            string guiScoringMatrix;
            string guiAlignMode;
            string guiCommand;

            if (tb_destFile.Text == "" || tb_srcFile.Text == "")
            {
                MessageBox.Show("Please select input and output files!");
            }
            else
            {
                guiScoringMatrix = cb_sMatrix.SelectedItem.ToString();
                // Fast is checked first, then Moderate, and anything else falls to maxPrecision,
                // which the designer also checks by default.
                if (rb_fast.Checked) { guiAlignMode = "fast"; }
                else
                {
                    if (rb_moderate.Checked) { guiAlignMode = "moderate"; }
                    else { guiAlignMode = "maxPrecision"; }
                }

                // Example with 8 processors, Fast and EDNAFULL: -n 8 gclust -in "C:\a.fasta" -out
                // "C:\o.txt" -alignMode fast -mdist EDNAFULL; the quotes let paths with spaces
                // stay single arguments.
                guiCommand = "-n " + Environment.ProcessorCount.ToString() + " gclust" +
                              " -in \"" + tb_srcFile.Text + "\" -out \"" + tb_destFile.Text + "\" -alignMode " + guiAlignMode + " -mdist " + guiScoringMatrix;

                progressBar1.Visible = true;
                progressBar1.Style = ProgressBarStyle.Marquee;
                // Disabling the button prevents a second RunWorkerAsync while the worker is busy,
                // which would throw.
                btn_cluster.Enabled = false;
                backgroundWorker1.RunWorkerAsync(guiCommand);
            }
        }

        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
           // The tool's stdout is discarded; a failed start or a non-zero exit code throws and
           // reaches RunWorkerCompleted as e.Error.
           ExecuteCommand("mpiexec", (string)e.Argument);
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // These steps run on both outcomes, so the form becomes usable again even after a
            // failure.
            btn_cluster.Enabled = true;
            progressBar1.Visible = false;
            if (e.Error != null)
            {
                MessageBox.Show("Clustering failed: " + e.Error.Message);
            }
            else
            {
                MessageBox.Show("Clustering saved in: " + tb_destFile.Text);
            }
        }


    }
}
