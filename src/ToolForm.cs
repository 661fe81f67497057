using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PEAS
{
    /// <summary>
    /// The rows that every tool dialog shares: the input file box, the output file or folder box,
    /// their Browse... buttons, Run and the status label, with the reading and writing of the
    /// standard format. A tool adds its own options between the output row and Run, and does its
    /// work in RunTool, which returns the outcome shown in the status label.
    /// </summary>
    public abstract class ToolForm : Form
    {
        /// <summary>Index of the first sample column: SNPID, Chr and Position come before it.</summary>
        public const int FirstSample = 3;

        protected Label inputLabel;
        protected TextBox inputBox;
        protected Button inputBrowse;
        protected Label outputLabel;
        protected TextBox outputBox;
        protected Button outputBrowse;
        protected Button runButton;
        protected Label statusLabel;
        protected OpenFileDialog openDialog;
        protected SaveFileDialog saveDialog;
        protected FolderBrowserDialog folderDialog;
        /// <summary>True for the tools that write a file a group into a folder.</summary>
        protected bool outputIsFolder;

        protected ToolForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A tool with options puts them where Run and the status label stand here, moves those
        /// two below its options and makes the form taller.
        /// </summary>
        private void InitializeComponent()
        {
            this.inputLabel = new Label();
            this.inputBox = new TextBox();
            this.inputBrowse = new Button();
            this.outputLabel = new Label();
            this.outputBox = new TextBox();
            this.outputBrowse = new Button();
            this.runButton = new Button();
            this.statusLabel = new Label();
            this.openDialog = new OpenFileDialog();
            this.saveDialog = new SaveFileDialog();
            this.folderDialog = new FolderBrowserDialog();
            this.SuspendLayout();

            this.inputLabel.AutoSize = true;
            this.inputLabel.Location = new Point(12, 15);
            this.inputLabel.Name = "inputLabel";
            this.inputLabel.Text = "Input file:";

            this.inputBox.Location = new Point(110, 12);
            this.inputBox.Name = "inputBox";
            this.inputBox.Size = new Size(270, 20);
            this.inputBox.TabIndex = 0;

            this.inputBrowse.Location = new Point(386, 10);
            this.inputBrowse.Name = "inputBrowse";
            this.inputBrowse.Size = new Size(75, 23);
            this.inputBrowse.TabIndex = 1;
            this.inputBrowse.Text = "Browse...";
            this.inputBrowse.Click += new EventHandler(this.inputBrowse_Click);

            this.outputLabel.AutoSize = true;
            this.outputLabel.Location = new Point(12, 44);
            this.outputLabel.Name = "outputLabel";
            this.outputLabel.Text = "Output file:";

            this.outputBox.Location = new Point(110, 41);
            this.outputBox.Name = "outputBox";
            this.outputBox.Size = new Size(270, 20);
            this.outputBox.TabIndex = 2;

            this.outputBrowse.Location = new Point(386, 39);
            this.outputBrowse.Name = "outputBrowse";
            this.outputBrowse.Size = new Size(75, 23);
            this.outputBrowse.TabIndex = 3;
            this.outputBrowse.Text = "Browse...";
            this.outputBrowse.Click += new EventHandler(this.outputBrowse_Click);

            this.runButton.Location = new Point(12, 72);
            this.runButton.Name = "runButton";
            this.runButton.Size = new Size(75, 23);
            this.runButton.TabIndex = 10;
            this.runButton.Text = "Run";
            this.runButton.Click += new EventHandler(this.runButton_Click);

            this.statusLabel.Location = new Point(93, 72);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new Size(368, 23);
            this.statusLabel.TextAlign = ContentAlignment.MiddleLeft;

            this.openDialog.Filter = "Text File(*.txt)|*.txt|All File(*.*)|*.*";
            this.openDialog.RestoreDirectory = true;

            this.saveDialog.DefaultExt = "txt";
            this.saveDialog.Filter = "Text File(*.txt)|*.txt|All File(*.*)|*.*";
            this.saveDialog.RestoreDirectory = true;

            this.ClientSize = new Size(473, 107);
            this.Controls.Add(this.inputLabel);
            this.Controls.Add(this.inputBox);
            this.Controls.Add(this.inputBrowse);
            this.Controls.Add(this.outputLabel);
            this.Controls.Add(this.outputBox);
            this.Controls.Add(this.outputBrowse);
            this.Controls.Add(this.runButton);
            this.Controls.Add(this.statusLabel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// With Multiselect set on the dialog, the chosen files are joined with ';' in the box.
        /// </summary>
        private void inputBrowse_Click(object sender, EventArgs e)
        {
            if (openDialog.ShowDialog(this) == DialogResult.OK)
                inputBox.Text = string.Join(";", openDialog.FileNames);
        }

        private void outputBrowse_Click(object sender, EventArgs e)
        {
            if (outputIsFolder)
            {
                if (folderDialog.ShowDialog(this) == DialogResult.OK)
                    outputBox.Text = folderDialog.SelectedPath;
            }
            else if (saveDialog.ShowDialog(this) == DialogResult.OK)
                outputBox.Text = saveDialog.FileName;
        }

        /// <summary>
        /// A tool's error (a missing file, a bad number, a malformed line) ends up in the status
        /// label. Tools write their output only once all of it is worked out, so an error leaves no
        /// partial file behind.
        /// </summary>
        private void runButton_Click(object sender, EventArgs e)
        {
            string input = inputBox.Text.Trim();
            string output = outputBox.Text.Trim();
            if (input.Length == 0)
                statusLabel.Text = "Choose an input file.";
            else if (output.Length == 0)
                statusLabel.Text = outputIsFolder ? "Choose an output folder." : "Choose an output file.";
            else
            {
                try
                {
                    statusLabel.Text = RunTool(input, output);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException
                    || ex is InvalidDataException || ex is FormatException || ex is ArgumentException)
                {
                    statusLabel.Text = "Error: " + ex.Message;
                }
            }
        }

        /// <summary>
        /// Does the tool's work on the trimmed contents of the input and output boxes and returns
        /// the outcome to show.
        /// </summary>
        protected abstract string RunTool(string input, string output);

        /// <summary>
        /// Reads a table: one row a line, fields separated by any run of tabs or spaces, blank
        /// lines skipped. Every row must have as many fields as the first one, the header.
        /// </summary>
        protected static List<string[]> ReadTable(string path)
        {
            List<string[]> rows = new List<string[]>();
            int lineNumber = 0;
            foreach (string line in File.ReadLines(path))
            {
                lineNumber++;
                string[] fields = line.Split(new char[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 0)
                    continue;
                if (rows.Count > 0 && fields.Length != rows[0].Length)
                    throw new InvalidDataException(string.Format("{0}, line {1}: {2} fields where the first line has {3}.",
                        Path.GetFileName(path), lineNumber, fields.Length, rows[0].Length));
                rows.Add(fields);
            }
            if (rows.Count == 0)
                throw new InvalidDataException(Path.GetFileName(path) + " is empty.");
            return rows;
        }

        /// <summary>
        /// The files named in the input box of a tool that reads several, at least two.
        /// </summary>
        protected static string[] InputFiles(string input)
        {
            string[] paths = input.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(path => path.Trim()).ToArray();
            if (paths.Length < 2)
                throw new InvalidDataException("Choose at least two input files.");
            return paths;
        }

        /// <summary>The file of one group for the tools that write a file a group into a folder.</summary>
        protected static string GroupFile(string input, string folder, string group)
        {
            return Path.Combine(folder, Path.GetFileNameWithoutExtension(input) + "_" + group + ".txt");
        }

        /// <summary>Writes rows tab-separated, one a line.</summary>
        protected static void WriteTable(string path, IEnumerable<IEnumerable<string>> rows)
        {
            List<string> lines = rows.Select(row => string.Join("\t", row)).ToList();
            File.WriteAllLines(path, lines);
        }
    }
}
