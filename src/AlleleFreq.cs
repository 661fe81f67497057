using System.Globalization;
using System.Linq;

namespace PEAS
{
    /// <summary>
    /// Allele frequency: writes for each SNP its two alleles with their frequencies over the
    /// non-missing alleles, four decimals, and the minor allele frequency; NA where every genotype
    /// is missing.
    /// </summary>
    public class AlleleFreq : ToolForm
    {
        public AlleleFreq()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Name = "AlleleFreq";
            this.Text = "Allele frequency";
        }

        protected override string RunTool(string input, string output)
        {
            var rows = ReadTable(input);
            var header = new[] { "SNPID", "Chr", "Position", "Allele1", "Freq1", "Allele2", "Freq2", "MAF" };
            var frequencies = rows.Skip(1).Select(row =>
            {
                AlleleCounts snp = new AlleleCounts(row);
                return row.Take(FirstSample).Concat(new[] { snp.Name(0), Format(snp, snp.Frequency(0)),
                    snp.Name(1), Format(snp, snp.Frequency(1)), Format(snp, snp.MinorAlleleFrequency) });
            });
            WriteTable(output, new[] { header }.Concat(frequencies));
            return "Wrote the allele frequencies of " + (rows.Count - 1) + " SNPs.";
        }

        private static string Format(AlleleCounts snp, double frequency)
        {
            return snp.Called == 0 ? "NA" : frequency.ToString("F4", CultureInfo.InvariantCulture);
        }
    }
}
