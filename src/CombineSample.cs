using System.Linq;

namespace PEAS
{
    /// <summary>
    /// SampleCombine: from two or more standard files, writes the SNPs found in every file, in the
    /// first file's order: SNPID, Chr, Position, then the sample columns of each file in turn.
    /// </summary>
    public class CombineSample : ToolForm
    {
        public CombineSample()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.openDialog.Multiselect = true;
            this.inputLabel.Text = "Input files:";
            this.Name = "CombineSample";
            this.Text = "SampleCombine";
        }

        protected override string RunTool(string input, string output)
        {
            var tables = InputFiles(input).Select(ReadTable).ToList();
            var shared = SharedLoci.Find(tables);
            var headers = new[] { tables.Select(table => table[0]).ToArray() };
            WriteTable(output, headers.Concat(shared)
                .Select(lines => lines[0].Take(FirstSample).Concat(lines.SelectMany(row => row.Skip(FirstSample)))));
            return "Combined " + shared.Count + " SNPs from " + tables.Count + " files.";
        }
    }
}
