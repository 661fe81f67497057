using System.IO;
using System.Linq;

namespace PEAS
{
    /// <summary>
    /// SNPCombine: from two or more standard files with the same header, writes the header once,
    /// then every SNP line of each file in turn.
    /// </summary>
    public class CombineSNP : ToolForm
    {
        public CombineSNP()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.openDialog.Multiselect = true;
            this.inputLabel.Text = "Input files:";
            this.Name = "CombineSNP";
            this.Text = "SNPCombine";
        }

        protected override string RunTool(string input, string output)
        {
            string[] paths = InputFiles(input);
            var tables = paths.Select(ReadTable).ToList();
            for (int i = 1; i < tables.Count; i++)
                if (!tables[i][0].SequenceEqual(tables[0][0]))
                    throw new InvalidDataException(Path.GetFileName(paths[i]) + " has another header than " + Path.GetFileName(paths[0]) + ".");
            WriteTable(output, new[] { tables[0][0] }.Concat(tables.SelectMany(table => table.Skip(1))));
            return "Combined " + (tables.Sum(table => table.Count) - tables.Count) + " SNPs from " + tables.Count + " files.";
        }
    }
}
