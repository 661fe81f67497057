using System.Collections.Generic;
using System.Linq;

namespace PEAS
{
    /// <summary>
    /// Consensus Loci: from two or more standard files, writes SNPID, Chr and Position of the SNPs
    /// found (by SNPID) in every file, in the first file's order.
    /// </summary>
    public class SharedLoci : ToolForm
    {
        public SharedLoci()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.openDialog.Multiselect = true;
            this.inputLabel.Text = "Input files:";
            this.Name = "SharedLoci";
            this.Text = "Consensus Loci";
        }

        protected override string RunTool(string input, string output)
        {
            var tables = InputFiles(input).Select(ReadTable).ToList();
            var shared = Find(tables);
            WriteTable(output, new[] { tables[0][0] }.Concat(shared.Select(lines => lines[0])).Select(row => row.Take(FirstSample)));
            return "Found " + shared.Count + " SNPs shared by " + tables.Count + " files.";
        }

        /// <summary>
        /// The SNPs of the first table whose SNPID stands in every other table, in the first
        /// table's order: for each, its line in every table in turn.
        /// </summary>
        internal static List<string[][]> Find(List<List<string[]>> tables)
        {
            var others = tables.Skip(1).Select(table => table.Skip(1).GroupBy(row => row[0])
                .ToDictionary(snp => snp.Key, snp => snp.First())).ToList();
            return tables[0].Skip(1).Where(row => others.All(snps => snps.ContainsKey(row[0])))
                .Select(row => new[] { row }.Concat(others.Select(snps => snps[row[0]])).ToArray()).ToList();
        }
    }
}
