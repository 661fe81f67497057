/*
 * Maps each character of each genotype field from its position in one code string to the same
 * position in the other, in the direction the radio buttons choose. The genotype fields are
 * rewritten in place, and the whole table is then written out.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PEAS
{
    /// <summary>
    /// Genotype Coding: turns the letters A C G T N of every genotype field into the numbers
    /// 1 2 3 4 0, or back. The header and the SNPID, Chr and Position columns stay as they are.
    /// </summary>
    public class GTCoding : ToolForm
    {
        private const string Letters = "ACGTN";
        private const string Numbers = "12340";
        private RadioButton lettersToNumbers;
        private RadioButton numbersToLetters;

        public GTCoding()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lettersToNumbers = new RadioButton();
            this.numbersToLetters = new RadioButton();
            this.SuspendLayout();

            this.lettersToNumbers.AutoSize = true;
            this.lettersToNumbers.Checked = true;
            this.lettersToNumbers.Location = new Point(110, 70);
            this.lettersToNumbers.Name = "lettersToNumbers";
            this.lettersToNumbers.TabIndex = 4;
            this.lettersToNumbers.TabStop = true;
            this.lettersToNumbers.Text = "ACGTN to 12340";

            this.numbersToLetters.AutoSize = true;
            this.numbersToLetters.Location = new Point(260, 70);
            this.numbersToLetters.Name = "numbersToLetters";
            this.numbersToLetters.TabIndex = 5;
            this.numbersToLetters.Text = "12340 to ACGTN";

            this.runButton.Location = new Point(12, 101);
            this.statusLabel.Location = new Point(93, 101);
            this.ClientSize = new Size(473, 136);
            this.Controls.Add(this.lettersToNumbers);
            this.Controls.Add(this.numbersToLetters);
            this.Name = "GTCoding";
            this.Text = "Genotype Coding";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override string RunTool(string input, string output)
        {
            var rows = ReadTable(input);
            string from = lettersToNumbers.Checked ? Letters : Numbers;
            string to = lettersToNumbers.Checked ? Numbers : Letters;
            foreach (string[] row in rows.Skip(1))
            {
                for (int i = FirstSample; i < row.Length; i++)
                {
                    char[] alleles = row[i].ToCharArray();
                    for (int k = 0; k < alleles.Length; k++)
                    {
                        // Example: from letters to numbers, 'G' is at index 2 of ACGTN and becomes
                        // '3', so AG turns into 13. Any other character throws, and because
                        // WriteTable runs only after the loop, no file is written.
                        int code = from.IndexOf(alleles[k]);
                        if (code < 0)
                            throw new InvalidDataException(row[0] + ": genotype " + row[i] + " has a character other than " + from + ".");
                        alleles[k] = to[code];
                    }
                    row[i] = new string(alleles);
                }
            }
            WriteTable(output, rows);
            return "Coded the genotypes of " + (rows.Count - 1) + " SNPs.";
        }
    }
}
