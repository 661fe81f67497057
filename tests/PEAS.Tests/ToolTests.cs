/*
 * Tests drive each PEAS tool window the way a user would: a test writes tab-separated genotype
 * files into a fresh temporary folder, puts their paths into the form's input and output boxes,
 * clicks Run and then checks the status text and the written lines. Run shows the form before
 * clicking and closes it afterwards, Write turns spaces into tabs, and AssertLines turns them back
 * into tabs for the comparison, so expected text can be written with spaces. Every test gets its
 * own folder from the constructor, and Dispose removes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PEAS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PEAS.Tests
{
    /// <summary>
    /// Each test makes a tool form as Form1 does, fills its boxes, shows it, clicks Run, and reads
    /// the status label and the output.
    /// </summary>
    public class ToolTests : IDisposable
    {
        /// <summary>
        /// Three SNPs on chromosomes 1 and 2 with three samples. NN in S3 of rs1 is the one missing
        /// genotype, and rs2 and rs3 each carry two alleles.
        /// </summary>
        private const string Standard = "SNPID\tChr\tPosition\tS1\tS2\tS3\nrs1\t1\t1000\tAA\tAG\tNN\n"
            + "rs2\t1\t2500\tCC\tCT\tTT\nrs3\t2\t300\tGG\tGG\tAG\n";
        /// <summary>
        /// A new GUID per test class instance keeps every test's files apart from other tests and
        /// from earlier runs.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "peas-tests-" + Guid.NewGuid().ToString("N"));

        public ToolTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The recursive delete also removes any output files and split files that the tools
            // wrote into the folder.
            Directory.Delete(dir, true);
        }

        private string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            // Only the space character becomes a tab, so test text must not contain spaces inside
            // a field.
            File.WriteAllText(path, text.Replace(' ', '\t'));
            return path;
        }

        private static Control Find(Form form, string name)
        {
            // Searches nested containers too, and Single throws when the name matches no control
            // or more than one, so a renamed control fails the test at once.
            return form.Controls.Find(name, true).Single();
        }

        private static string Run(Form form, string input, string output)
        {
            Find(form, "inputBox").Text = input;
            Find(form, "outputBox").Text = output;
            // Button.PerformClick does nothing on a control that cannot be selected, and a form
            // that was never shown is not visible, so the click would be lost.
            form.Show();
            try
            {
                ((Button)Find(form, "runButton")).PerformClick();
                return Find(form, "statusLabel").Text;
            }
            finally
            {
                // Closing in finally disposes the form even when a tool throws, and the status
                // text has already been read by then.
                form.Close();
            }
        }

        private static void AssertLines(string path, params string[] expected)
        {
            // ReadAllLines accepts both CRLF and LF endings, so tools may write either.
            Assert.Equal(expected.Select(line => line.Replace(' ', '\t')), File.ReadAllLines(path));
        }

        [Fact]
        public void MainWindowHasItsTitleMenusPicturesAndManual()
        {
            using (Form1 form = new Form1())
            {
                Assert.Equal("PEAS v1.0", form.Text);
                Assert.NotNull(form.Icon);
                Assert.Equal(new[] { "File", "Tools", "SNPdatabase", "SoftwareLinks", "Help" },
                    form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(item => item.Text));
                Assert.All(form.Controls.OfType<PictureBox>(), picture => Assert.NotNull(picture.Image));
            }
            // The manual is looked up in the folder of the PEAS assembly, which means it must be
            // copied next to the program.
            string program = Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath);
            Assert.Contains("SNPID", File.ReadAllText(Path.Combine(program, "PEAS_Manual.txt")));
        }

        [Fact]
        public void RunAsksForEmptyBoxesAndReportsAMissingFile()
        {
            string output = Path.Combine(dir, "out.txt");
            Assert.Equal("Choose an input file.", Run(new RowColumn(), "", output));
            Assert.Equal("Choose an output folder.", Run(new SplitChr(), Write("pop.txt", Standard), ""));
            // A path that does not exist must give an Error status instead of an exception, and it
            // must not create the output file.
            Assert.StartsWith("Error: ", Run(new RowColumn(), Path.Combine(dir, "none.txt"), output));
            Assert.False(File.Exists(output));
        }

        [Theory]
        [InlineData("HapMaptoSF", "rs# alleles chrom pos strand assembly# center protLSID assayLSID panelLSID QCcode\n", "line 1: fewer than 12 fields")]
        [InlineData("RowColumn", "SNPID Chr Position S1\nrs1 1 1000\n", "f0.txt, line 2: 3 fields")]
        [InlineData("GTCoding", Standard + "rs4 2 400 AX AA AA\n", "rs4: genotype AX")]
        [InlineData("AlleleCount", Standard + "rs4 2 400 AC GG AA\n", "rs4 has more than two alleles")]
        [InlineData("SharedLoci", Standard, "at least two input files")]
        [InlineData("CombineSNP", Standard + "|SNPID Chr Position S4\n", "f1.txt has another header than f0.txt")]
        public void MalformedInputStopsTheRunNamingTheLine(string tool, string files, string expected)
        {
            // The tool type is loaded by name from the PEAS assembly. An unknown name makes
            // GetType return null, and CreateInstance then throws.
            Form form = (Form)Activator.CreateInstance(typeof(Form1).Assembly.GetType("PEAS." + tool));
            // Splitting on '|' turns one data string into several files, f0.txt, f1.txt and so on,
            // and their paths are joined with ';' as the tools expect. For the CombineSNP case
            // this gives f0.txt with Standard and f1.txt with a header that has a different
            // sample.
            string input = string.Join(";", files.Split('|').Select((text, i) => Write("f" + i + ".txt", text)));
            string output = Path.Combine(dir, "out.txt");
            string status = Run(form, input, output);
            Assert.StartsWith("Error: ", status);
            Assert.Contains(expected, status);
            // Each malformed case must stop before anything is written, so a half-written output
            // file counts as a failure.
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void HapMapToStandardFormat()
        {
            string input = Write("hapmap.txt", "rs# alleles chrom pos strand assembly# center protLSID assayLSID panelLSID QCcode NA1 NA2\n"
                + "rs10 A/G chr2 500 + ncbi_b36 bcm urn:1 urn:2 urn:3 QC+ AG GG\nrs11 C/T chr2 900 + ncbi_b36 bcm urn:1 urn:2 urn:3 QC+ NN CT\n");
            string output = Path.Combine(dir, "standard.txt");
            Assert.Equal("Converted 2 SNPs to the standard format.", Run(new HapMaptoSF(), input, output));
            // The chr prefix is stripped from chrom, and the eleven HapMap metadata columns are
            // dropped, leaving only the sample genotypes.
            AssertLines(output, "SNPID Chr Position NA1 NA2", "rs10 2 500 AG GG", "rs11 2 900 NN CT");
        }

        [Fact]
        public void RowsAndColumnsTransposeAndBack()
        {
            string input = Write("pop.txt", Standard);
            string turned = Path.Combine(dir, "turned.txt"), back = Path.Combine(dir, "back.txt");
            // The input's 6 columns become 6 rows, and its 4 lines (header plus 3 SNPs) become 4
            // columns.
            Assert.Equal("Wrote 6 rows of 4 columns.", Run(new RowColumn(), input, turned));
            AssertLines(turned, "SNPID rs1 rs2 rs3", "Chr 1 1 2", "Position 1000 2500 300", "S1 AA CC GG", "S2 AG CT GG", "S3 NN TT AG");
            Run(new RowColumn(), turned, back);
            // Transposing twice must give the input back exactly. \r is removed because the tool
            // may write CRLF line endings.
            Assert.Equal(File.ReadAllText(input), File.ReadAllText(back).Replace("\r", ""));
        }

        [Fact]
        public void GenotypeCodingToNumbersAndBack()
        {
            string input = Write("pop.txt", Standard);
            string numbers = Path.Combine(dir, "numbers.txt"), letters = Path.Combine(dir, "letters.txt");
            Assert.Equal("Coded the genotypes of 3 SNPs.", Run(new GTCoding(), input, numbers));
            // The expected lines give the code for each base: A=1, C=2, G=3, T=4 and N=0. So AG
            // becomes 13 and NN becomes 00.
            AssertLines(numbers, "SNPID Chr Position S1 S2 S3", "rs1 1 1000 11 13 00", "rs2 1 2500 22 24 44", "rs3 2 300 33 33 13");
            GTCoding back = new GTCoding();
            ((RadioButton)Find(back, "numbersToLetters")).Checked = true;
            Run(back, numbers, letters);
            Assert.Equal(File.ReadAllText(input), File.ReadAllText(letters).Replace("\r", ""));
        }

        [Fact]
        public void SampleSplitWritesAFilePerPopulation()
        {
            SplitPop form = new SplitPop();
            Find(form, "populationBox").Text = Write("populations.txt", "S1 EAS\nS2 EUR\nS3 EAS\n");
            // The output box takes a folder here. The population file puts S1 and S3 in EAS and S2
            // in EUR, so two files are written, and each keeps the samples in their input order.
            Assert.Equal("Wrote 2 population files.", Run(form, Write("pop.txt", Standard), dir));
            AssertLines(Path.Combine(dir, "pop_EAS.txt"), "SNPID Chr Position S1 S3", "rs1 1 1000 AA NN", "rs2 1 2500 CC TT", "rs3 2 300 GG AG");
            AssertLines(Path.Combine(dir, "pop_EUR.txt"), "SNPID Chr Position S2", "rs1 1 1000 AG", "rs2 1 2500 CT", "rs3 2 300 GG");
        }

        [Fact]
        public void SnpSplitWritesAFilePerChromosome()
        {
            Assert.Equal("Wrote 2 chromosome files.", Run(new SplitChr(), Write("pop.txt", Standard), dir));
            AssertLines(Path.Combine(dir, "pop_chr1.txt"), "SNPID Chr Position S1 S2 S3", "rs1 1 1000 AA AG NN", "rs2 1 2500 CC CT TT");
            AssertLines(Path.Combine(dir, "pop_chr2.txt"), "SNPID Chr Position S1 S2 S3", "rs3 2 300 GG GG AG");
        }

        [Fact]
        public void ConsensusLociKeepsTheFirstFilesOrder()
        {
            // The second file lists rs3 before rs1 and lacks rs2.
            string input = Write("a.txt", Standard) + ";" + Write("b.txt", "SNPID Chr Position S4\nrs3 2 300 AA\nrs1 1 1000 AG\n");
            string output = Path.Combine(dir, "shared.txt");
            Assert.Equal("Found 2 SNPs shared by 2 files.", Run(new SharedLoci(), input, output));
            // Only the three locus columns are written, in the order of the first file, even
            // though the second file has another order.
            AssertLines(output, "SNPID Chr Position", "rs1 1 1000", "rs3 2 300");
        }

        [Fact]
        public void SampleCombineJoinsTheSamplesOfSharedSnps()
        {
            string input = Write("a.txt", Standard) + ";" + Write("b.txt", "SNPID Chr Position S4\nrs3 2 300 AA\nrs1 1 1000 AG\n");
            string output = Path.Combine(dir, "combined.txt");
            Assert.Equal("Combined 2 SNPs from 2 files.", Run(new CombineSample(), input, output));
            // The sample columns of the second file are appended after those of the first, for the
            // SNPs the two files share.
            AssertLines(output, "SNPID Chr Position S1 S2 S3 S4", "rs1 1 1000 AA AG NN AG", "rs3 2 300 GG GG AG AA");
        }

        [Fact]
        public void SnpCombineAppendsTheLinesOfEachFile()
        {
            string header = "SNPID Chr Position S1 S2 S3\n";
            string input = Write("chr1.txt", header + "rs1 1 1000 AA AG NN\n") + ";" + Write("chr2.txt", header + "rs3 2 300 GG GG AG\n");
            string output = Path.Combine(dir, "combined.txt");
            Assert.Equal("Combined 2 SNPs from 2 files.", Run(new CombineSNP(), input, output));
            AssertLines(output, "SNPID Chr Position S1 S2 S3", "rs1 1 1000 AA AG NN", "rs3 2 300 GG GG AG");
        }

        [Fact]
        public void AlleleCountCountsAllelesAndMissingGenotypes()
        {
            string output = Path.Combine(dir, "count.txt");
            // Each sample adds two alleles unless its genotype is missing. For rs1 (AA AG NN) that
            // gives A 3, G 1 and 1 missing. rs4 has only T, so its second allele is written as -
            // with count 0.
            Assert.Equal("Counted the alleles of 4 SNPs.", Run(new AlleleCount(), Write("pop.txt", Standard + "rs4 3 10 TT NN TT\n"), output));
            AssertLines(output, "SNPID Chr Position Allele1 Count1 Allele2 Count2 Missing",
                "rs1 1 1000 A 3 G 1 1", "rs2 1 2500 C 3 T 3 0", "rs3 2 300 G 5 A 1 0", "rs4 3 10 T 4 - 0 1");
        }

        [Fact]
        public void AlleleFrequencyWithNaWhereAllIsMissing()
        {
            string output = Path.Combine(dir, "freq.txt");
            // Frequencies are divided by the alleles that were seen, not by all samples. For rs3
            // (GG GG AG) that is G 5/6 = 0.8333 and A 1/6 = 0.1667. MAF is the smaller of the two.
            // In rs4 both NN and 00 count as missing, so every frequency is NA.
            Assert.Equal("Wrote the allele frequencies of 4 SNPs.", Run(new AlleleFreq(), Write("pop.txt", Standard + "rs4 3 10 NN 00 NN\n"), output));
            AssertLines(output, "SNPID Chr Position Allele1 Freq1 Allele2 Freq2 MAF", "rs1 1 1000 A 0.7500 G 0.2500 0.2500",
                "rs2 1 2500 C 0.5000 T 0.5000 0.5000", "rs3 2 300 G 0.8333 A 0.1667 0.1667", "rs4 3 10 - NA - NA NA");
        }

        [Fact]
        public void DataFilterDropsMissingDataAndRareAlleles()
        {
            string output = Path.Combine(dir, "kept.txt");
            // With the default settings, rs1 is dropped for its missing NN and rs4 is dropped
            // because it has only one allele (MAF 0). That leaves rs2 and rs3.
            Assert.Equal("Kept 2 of 4 SNPs.", Run(new DataFilter(), Write("pop.txt", Standard + "rs4 3 10 TT TT TT\n"), output));
            AssertLines(output, "SNPID Chr Position S1 S2 S3", "rs2 1 2500 CC CT TT", "rs3 2 300 GG GG AG");
        }

        [Fact]
        public void DataFilterDropsSnpsOutOfHardyWeinbergEquilibrium()
        {
            string samples = string.Join(" ", Enumerable.Range(1, 40).Select(i => "S" + i));
            // Forty samples, half AA and half GG, with no heterozygote at all. This is far from
            // Hardy-Weinberg proportions, yet the MAF is 0.5 and nothing is missing.
            string genotypes = string.Join(" ", Enumerable.Repeat("AA", 20).Concat(Enumerable.Repeat("GG", 20)));
            string input = Write("pop.txt", "SNPID Chr Position " + samples + "\nrs1 1 1000 " + genotypes + "\n");
            string output = Path.Combine(dir, "kept.txt");
            Assert.Equal("Kept 0 of 1 SNPs.", Run(new DataFilter(), input, output));
            DataFilter form = new DataFilter();
            // An HWE setting of 0 lets the same SNP through, which shows that only the HWE test
            // removed it in the previous run.
            Find(form, "hweBox").Text = "0";
            Assert.Equal("Kept 1 of 1 SNPs.", Run(form, input, output));
            form = new DataFilter();
            // A box that does not hold a number must give an error that names the setting and
            // repeats the text that was typed.
            Find(form, "mafBox").Text = "x";
            Assert.Equal("Error: Min MAF is not a number: x", Run(form, input, output));
        }
    }
}
