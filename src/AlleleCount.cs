using System.Linq;

namespace PEAS
{
    /// <summary>
    /// Allele count: writes for each SNP its two alleles with their counts and the number of
    /// missing genotypes; an allele the SNP lacks is '-' with count 0.
    /// </summary>
    public class AlleleCount : ToolForm
    {
        public AlleleCount()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Name = "AlleleCount";
            this.Text = "Allele count";
        }

        protected override string RunTool(string input, string output)
        {
            var rows = ReadTable(input);
            var header = new[] { "SNPID", "Chr", "Position", "Allele1", "Count1", "Allele2", "Count2", "Missing" };
            var counted = rows.Skip(1).Select(row =>
            {
                AlleleCounts snp = new AlleleCounts(row);
                return row.Take(FirstSample).Concat(new[] { snp.Name(0), snp.Counts[0].ToString(),
                    snp.Name(1), snp.Counts[1].ToString(), snp.Missing.ToString() });
            });
            WriteTable(output, new[] { header }.Concat(counted));
            return "Counted the alleles of " + (rows.Count - 1) + " SNPs.";
        }
    }
}
