using System.Linq;

namespace PEAS
{
    /// <summary>
    /// SNP Split by chromosome: writes one standard file a chromosome, &lt;input name&gt;_chr&lt;Chr&gt;.txt
    /// in the output folder, the header first and the SNP lines in input order.
    /// </summary>
    public class SplitChr : ToolForm
    {
        public SplitChr()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.outputIsFolder = true;
            this.outputLabel.Text = "Output folder:";
            this.Name = "SplitChr";
            this.Text = "SNP Split by chromosome";
        }

        protected override string RunTool(string input, string output)
        {
            var rows = ReadTable(input);
            var chromosomes = rows.Skip(1).GroupBy(row => row[1]).ToList();
            foreach (var chromosome in chromosomes)
                WriteTable(GroupFile(input, output, "chr" + chromosome.Key), new[] { rows[0] }.Concat(chromosome));
            return "Wrote " + chromosomes.Count + " chromosome files.";
        }
    }
}
