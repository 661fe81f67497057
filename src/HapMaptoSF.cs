using System;
using System.IO;
using System.Linq;

namespace PEAS
{
    /// <summary>
    /// HapMap Data to Standard Formate: a HapMap genotype file (rs#, alleles, chrom, pos, strand,
    /// assembly#, center, protLSID, assayLSID, panelLSID, QCcode, then one column a sample) becomes
    /// a standard file of rs#, chrom without its "chr", pos and the genotypes.
    /// </summary>
    public class HapMaptoSF : ToolForm
    {
        private const int HapMapSample = 11;

        public HapMaptoSF()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.inputLabel.Text = "HapMap file:";
            this.Name = "HapMaptoSF";
            this.Text = "HapMap Data to Standard Formate";
        }

        /// <summary>
        /// ReadTable gives every line the header's field count, so the header is the line that
        /// must have a sample column.
        /// </summary>
        protected override string RunTool(string input, string output)
        {
            var rows = ReadTable(input);
            if (rows[0].Length <= HapMapSample)
                throw new InvalidDataException(Path.GetFileName(input) + ", line 1: fewer than 12 fields.");
            var converted = rows.Select((row, i) => (i == 0 ? new[] { "SNPID", "Chr", "Position" }
                    : new[] { row[0], row[2].StartsWith("chr", StringComparison.Ordinal) ? row[2].Substring(3) : row[2], row[3] })
                .Concat(row.Skip(HapMapSample)));
            WriteTable(output, converted);
            return "Converted " + (rows.Count - 1) + " SNPs to the standard format.";
        }
    }
}
