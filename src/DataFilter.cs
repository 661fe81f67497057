/*
 * Reads the three thresholds, builds an AlleleCounts for each SNP line and keeps the line only
 * when all three tests pass, with the header always first. The Hardy-Weinberg p-value is a
 * chi-square of observed against expected genotype counts, turned into a tail probability by Erfc.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace PEAS
{
    /// <summary>
    /// Data Filter: keeps a SNP when its share of missing genotypes is at most the max missing
    /// rate, its minor allele frequency at least the min MAF, and its Hardy-Weinberg p-value at
    /// least the min HWE p-value.
    /// </summary>
    public class DataFilter : ToolForm
    {
        private Label missingLabel;
        private TextBox missingBox;
        private Label mafLabel;
        private TextBox mafBox;
        private Label hweLabel;
        private TextBox hweBox;

        public DataFilter()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.missingLabel = new Label();
            this.missingBox = new TextBox();
            this.mafLabel = new Label();
            this.mafBox = new TextBox();
            this.hweLabel = new Label();
            this.hweBox = new TextBox();
            this.SuspendLayout();

            this.missingLabel.AutoSize = true;
            this.missingLabel.Location = new Point(12, 73);
            this.missingLabel.Name = "missingLabel";
            this.missingLabel.Text = "Max missing rate:";

            this.missingBox.Location = new Point(110, 70);
            this.missingBox.Name = "missingBox";
            this.missingBox.Size = new Size(50, 20);
            this.missingBox.TabIndex = 4;
            this.missingBox.Text = "0.1";

            this.mafLabel.AutoSize = true;
            this.mafLabel.Location = new Point(172, 73);
            this.mafLabel.Name = "mafLabel";
            this.mafLabel.Text = "Min MAF:";

            this.mafBox.Location = new Point(225, 70);
            this.mafBox.Name = "mafBox";
            this.mafBox.Size = new Size(50, 20);
            this.mafBox.TabIndex = 5;
            this.mafBox.Text = "0.05";

            this.hweLabel.AutoSize = true;
            this.hweLabel.Location = new Point(287, 73);
            this.hweLabel.Name = "hweLabel";
            this.hweLabel.Text = "Min HWE p-value:";

            this.hweBox.Location = new Point(386, 70);
            this.hweBox.Name = "hweBox";
            this.hweBox.Size = new Size(75, 20);
            this.hweBox.TabIndex = 6;
            this.hweBox.Text = "0.001";

            this.runButton.Location = new Point(12, 101);
            this.statusLabel.Location = new Point(93, 101);
            this.ClientSize = new Size(473, 136);
            this.Controls.Add(this.missingLabel);
            this.Controls.Add(this.missingBox);
            this.Controls.Add(this.mafLabel);
            this.Controls.Add(this.mafBox);
            this.Controls.Add(this.hweLabel);
            this.Controls.Add(this.hweBox);
            this.Name = "DataFilter";
            this.Text = "Data Filter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override string RunTool(string input, string output)
        {
            // All three thresholds are parsed before the input is read, so a bad number stops the
            // run with a FormatException before any file is opened.
            double maxMissing = Number(missingBox, "Max missing rate");
            double minMaf = Number(mafBox, "Min MAF");
            double minHwe = Number(hweBox, "Min HWE p-value");
            var rows = ReadTable(input);
            var kept = rows.Skip(1).Where(row =>
            {
                AlleleCounts snp = new AlleleCounts(row);
                // The missing rate divides by the number of sample columns, not by the called
                // genotypes. A SNP with every genotype missing has a NaN MAF, which fails the >=
                // test. A SNP with one allele has MAF 0, which fails any positive min MAF.
                return (double)snp.Missing / (row.Length - FirstSample) <= maxMissing
                    && snp.MinorAlleleFrequency >= minMaf && HardyWeinbergP(snp) >= minHwe;
            }).ToList();
            WriteTable(output, new[] { rows[0] }.Concat(kept));
            return "Kept " + kept.Count + " of " + (rows.Count - 1) + " SNPs.";
        }

        private static double Number(TextBox box, string name)
        {
            double value;
            // Invariant culture with NumberStyles.Float takes a point as the decimal separator and
            // accepts exponents such as 1e-3, whatever the machine's regional settings.
            if (!double.TryParse(box.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                throw new FormatException(name + " is not a number: " + box.Text);
            return value;
        }

        /// <summary>
        /// Chi-square with one degree of freedom of the three genotype counts against those that
        /// the allele frequencies expect; 1 for a SNP with one allele.
        /// </summary>
        private static double HardyWeinbergP(AlleleCounts snp)
        {
            if (snp.Alleles.Count < 2)
                return 1;
            // Example: 200 called alleles give n = 100 genotypes, and with p = 0.6 and q = 0.4 the
            // expected counts are 36, 48 and 16.
            double n = snp.Called / 2.0;
            double p = snp.Frequency(0), q = snp.Frequency(1);
            double[] observed = { snp.Homozygotes[0], snp.Heterozygotes, snp.Homozygotes[1] };
            double[] expected = { n * p * p, 2 * n * p * q, n * q * q };
            double chiSquare = observed.Select((o, i) => (o - expected[i]) * (o - expected[i]) / expected[i]).Sum();
            // For one degree of freedom, the upper tail of a chi-square value x is erfc(sqrt(x /
            // 2)), so a chi-square of 3.84 gives about 0.05.
            return Erfc(Math.Sqrt(chiSquare / 2));
        }

        /// <summary>
        /// The complementary error function for x &gt;= 0, by the rational approximation of
        /// Abramowitz and Stegun 7.1.26 (absolute error under 1.5e-7).
        /// </summary>
        private static double Erfc(double x)
        {
            double t = 1 / (1 + 0.3275911 * x);
            return t * (0.254829592 + t * (-0.284496736 + t * (1.421413741 + t * (-1.453152027 + t * 1.061405429))))
                * Math.Exp(-x * x);
        }
    }
}
