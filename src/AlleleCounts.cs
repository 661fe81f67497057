using System;
using System.Collections.Generic;
using System.IO;

namespace PEAS
{
    /// <summary>
    /// The allele counting that Allele count, Allele frequency and Data Filter share: the alleles
    /// of one SNP line of the standard format in the order they first appear in its genotype
    /// fields, how often each is seen, and the counts of missing, heterozygous and homozygous
    /// genotypes. A genotype with an 'N' or '0' allele is missing and adds no allele.
    /// </summary>
    public class AlleleCounts
    {
        public readonly List<char> Alleles = new List<char>();
        public readonly int[] Counts = new int[2];
        /// <summary>Homozygotes of the first and of the second allele.</summary>
        public readonly int[] Homozygotes = new int[2];
        public int Heterozygotes;
        public int Missing;

        public AlleleCounts(string[] row)
        {
            for (int i = ToolForm.FirstSample; i < row.Length; i++)
            {
                string genotype = row[i];
                if (genotype.Length != 2)
                    throw new InvalidDataException(row[0] + ": genotype " + genotype + " is not two alleles.");
                if (genotype.IndexOf('N') >= 0 || genotype.IndexOf('0') >= 0)
                {
                    Missing++;
                    continue;
                }
                foreach (char allele in genotype)
                {
                    if (!Alleles.Contains(allele))
                    {
                        if (Alleles.Count == 2)
                            throw new InvalidDataException(row[0] + " has more than two alleles.");
                        Alleles.Add(allele);
                    }
                    Counts[Alleles.IndexOf(allele)]++;
                }
                if (genotype[0] == genotype[1])
                    Homozygotes[Alleles.IndexOf(genotype[0])]++;
                else
                    Heterozygotes++;
            }
        }

        /// <summary>The number of alleles counted, those of missing genotypes left out.</summary>
        public int Called
        {
            get { return Counts[0] + Counts[1]; }
        }

        /// <summary>The allele's name, or '-' where the SNP has no such allele.</summary>
        public string Name(int allele)
        {
            return allele < Alleles.Count ? Alleles[allele].ToString() : "-";
        }

        public double Frequency(int allele)
        {
            return (double)Counts[allele] / Called;
        }

        /// <summary>The frequency of the minor allele; NaN where every genotype is missing.</summary>
        public double MinorAlleleFrequency
        {
            get { return Math.Min(Frequency(0), Frequency(1)); }
        }
    }
}
