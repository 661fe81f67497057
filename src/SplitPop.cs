/*
 * Groups the population file's sample IDs by population name. For each group, it keeps the input
 * columns whose header ID is in that group and writes them through GroupFile.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PEAS
{
    /// <summary>
    /// Sample Split: a population file (each line a sample ID and its population name) splits a
    /// standard file into one standard file a population, &lt;input name&gt;_&lt;population&gt;.txt in
    /// the output folder, with that population's sample columns in input order. Samples that the
    /// population file does not list are left out.
    /// </summary>
    public class SplitPop : ToolForm
    {
        private Label populationLabel;
        private TextBox populationBox;
        private Button populationBrowse;
        private OpenFileDialog populationDialog;

        public SplitPop()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.populationLabel = new Label();
            this.populationBox = new TextBox();
            this.populationBrowse = new Button();
            this.populationDialog = new OpenFileDialog();
            this.SuspendLayout();

            this.outputIsFolder = true;
            this.outputLabel.Text = "Output folder:";

            this.populationLabel.AutoSize = true;
            this.populationLabel.Location = new Point(12, 73);
            this.populationLabel.Name = "populationLabel";
            this.populationLabel.Text = "Population file:";

            this.populationBox.Location = new Point(110, 70);
            this.populationBox.Name = "populationBox";
            this.populationBox.Size = new Size(270, 20);
            this.populationBox.TabIndex = 4;

            this.populationBrowse.Location = new Point(386, 68);
            this.populationBrowse.Name = "populationBrowse";
            this.populationBrowse.Size = new Size(75, 23);
            this.populationBrowse.TabIndex = 5;
            this.populationBrowse.Text = "Browse...";
            this.populationBrowse.Click += new EventHandler(this.populationBrowse_Click);

            this.populationDialog.Filter = "Text File(*.txt)|*.txt|All File(*.*)|*.*";
            this.populationDialog.RestoreDirectory = true;

            this.runButton.Location = new Point(12, 101);
            this.statusLabel.Location = new Point(93, 101);
            this.ClientSize = new Size(473, 136);
            this.Controls.Add(this.populationLabel);
            this.Controls.Add(this.populationBox);
            this.Controls.Add(this.populationBrowse);
            this.Name = "SplitPop";
            this.Text = "Sample Split";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void populationBrowse_Click(object sender, EventArgs e)
        {
            if (populationDialog.ShowDialog(this) == DialogResult.OK)
                populationBox.Text = populationDialog.FileName;
        }

        /// <summary>Populations are written in the order they first appear in the population file.</summary>
        protected override string RunTool(string input, string output)
        {
            string populationFile = populationBox.Text.Trim();
            // An empty population box returns a status message instead of throwing, and no file is
            // read.
            if (populationFile.Length == 0)
                return "Choose a population file.";
            var populations = ReadTable(populationFile);
            // Only the first line is checked, because ReadTable gives every line that line's field
            // count. Fields past the second are ignored.
            if (populations[0].Length < 2)
                throw new InvalidDataException(Path.GetFileName(populationFile) + ", line 1: a sample ID and a population name are needed.");
            var rows = ReadTable(input);
            // Every line, the first one included, is read as a sample ID and population name pair.
            var groups = populations.GroupBy(line => line[1], line => line[0]).ToList();
            foreach (var group in groups)
            {
                // The kept columns follow the input header's order, so a sample ID listed twice in
                // a group still gives one column, and a sample listed under two populations goes
                // to both files. Example: a header of SNPID Chr Position S1 S2 S3, with S1 and S3
                // in population A, keeps indices 0, 1, 2, 3 and 5.
                int[] columns = Enumerable.Range(0, rows[0].Length)
                    .Where(i => i < FirstSample || group.Contains(rows[0][i])).ToArray();
                WriteTable(GroupFile(input, output, group.Key), rows.Select(row => columns.Select(i => row[i])));
            }
            return "Wrote " + groups.Count + " population files.";
        }
    }
}
