/*
 * The application's main window: a fixed-size start screen with a menu bar whose entries open the
 * tool dialogs, hand files or web addresses to the Windows shell, or show information boxes. The
 * constructor builds the controls first and then one instance of each tool form, and the click
 * handlers reuse those instances through ShowDialog. File handling is split across two steps.
 * "New" and "Open" only show a file dialog, and the matching FileOk handler does the work once the
 * user confirms a name. No handler reads or changes data in this window, so every analysis happens
 * inside the dialogs it opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace PEAS
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One instance of each tool dialog, created once in the constructor and shown on demand. A
        /// form shown with ShowDialog is hidden rather than disposed when it closes, so whatever a
        /// dialog's controls hold is still there the next time its menu item is chosen.
        /// </summary>
        private HapMaptoSF HmSf;
        private RowColumn rowCol;
        private GTCoding GTCod;
        private SplitPop splitPop;
        private SplitChr splitChr;
        private DataFilter dataFilter;
        private SharedLoci sharedLoci;
        private CombineSample combineSample;
        private CombineSNP combineSNP;
        private AlleleCount alleleCount;
        private AlleleFreq alleleFreq;
        /// <summary>
        /// These menu and control fields are all assigned in InitializeComponent. Items given no
        /// Click handler there, such as the genotype, sampling, distance, export and output
        /// entries, raise nothing in this class when selected; items with drop-downs only open
        /// their submenu.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem mENUToolStripMenuItem;
        private ToolStripMenuItem fORMATEToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem dataSplitToolStripMenuItem;
        private ToolStripMenuItem sampleSplitToolStripMenuItem;
        private ToolStripMenuItem sNPSplitToolStripMenuItem;
        private ToolStripMenuItem byChromosomeToolStripMenuItem;
        private ToolStripMenuItem dataFilterToolStripMenuItem;
        private ToolStripMenuItem searchSharedLociToolStripMenuItem;
        private ToolStripMenuItem dataCombineToolStripMenuItem;
        private ToolStripMenuItem sampleCombineToolStripMenuItem;
        private ToolStripMenuItem sNPCombineToolStripMenuItem;
        private ToolStripMenuItem basicStatisticsToolStripMenuItem;
        private ToolStripMenuItem alleleToolStripMenuItem;
        private ToolStripMenuItem alleleCountToolStripMenuItem;
        private ToolStripMenuItem alleleFrequencyToolStripMenuItem;
        private ToolStripMenuItem genotypeToolStripMenuItem;
        private ToolStripMenuItem genotypeCountToolStripMenuItem;
        private ToolStripMenuItem bBFrequencyToolStripMenuItem;
        private ToolStripMenuItem hWEToolStripMenuItem;
        private ToolStripMenuItem dataSamplingToolStripMenuItem;
        private ToolStripMenuItem byDistanceToolStripMenuItem;
        private ToolStripMenuItem byHeterozygosityToolStripMenuItem;
        private ToolStripMenuItem populationGeneticDistanceToolStripMenuItem;
        private ToolStripMenuItem fSTToolStripMenuItem;
        private ToolStripMenuItem fSTdisToolStripMenuItem;
        private ToolStripMenuItem neiSDToolStripMenuItem;
        private ToolStripMenuItem neiDAToolStripMenuItem;
        private ToolStripMenuItem cSdCToolStripMenuItem;
        private ToolStripMenuItem individualDistanceToolStripMenuItem;
        private ToolStripMenuItem inputFileForOtherProgramsToolStripMenuItem;
        private ToolStripMenuItem fastPHASEinToolStripMenuItem;
        private ToolStripMenuItem pHASEinToolStripMenuItem;
        private ToolStripMenuItem sTRUCTUREinToolStripMenuItem;
        private ToolStripMenuItem arlequinInToolStripMenuItem;
        private ToolStripMenuItem haploviewInToolStripMenuItem;
        private ToolStripMenuItem lDhatInToolStripMenuItem;
        private ToolStripMenuItem outputManageToolStripMenuItem;
        private ToolStripMenuItem fastPHASEoutToolStripMenuItem;
        private ToolStripMenuItem pHASEoutToolStripMenuItem;
        private ToolStripMenuItem recombinationRateToolStripMenuItem;
        private ToolStripMenuItem pHASEoutrecomToolStripMenuItem;
        private ToolStripMenuItem linkageDisequinlibriumToolStripMenuItem;
        private ToolStripMenuItem dToolStripMenuItem;
        private ToolStripMenuItem r2ToolStripMenuItem;
        private ToolStripMenuItem sNPdatabaseToolStripMenuItem;
        private ToolStripMenuItem dbSNPToolStripMenuItem;
        private ToolStripMenuItem hapMapToolStripMenuItem;
        private ToolStripMenuItem softwareLinksToolStripMenuItem;
        private ToolStripMenuItem fastPHASEToolStripMenuItem;
        private ToolStripMenuItem pHASEToolStripMenuItem;
        private ToolStripMenuItem sTRUCTUREToolStripMenuItem;
        private ToolStripMenuItem arlequinToolStripMenuItem;
        private ToolStripMenuItem haploviewToolStripMenuItem;
        private ToolStripMenuItem lDhatToolStripMenuItem;
        private ToolStripMenuItem mEGAToolStripMenuItem;
        private ToolStripMenuItem phylipToolStripMenuItem;
        private ToolStripMenuItem gOLDToolStripMenuItem;
        private ToolStripMenuItem hELPToolStripMenuItem;
        private ToolStripMenuItem pEASMANUALToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem goToPEASWebsiteToolStripMenuItem;
        private ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem aboutPEASToolStripMenuItem;
        private Label SoftwareName;
        private Label label2;
        private Label label3;
        private LinkLabel ELRILORWebsite;
        private PictureBox pictureBox1;
        private PictureBox SoftwareLogo;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem newToolStripMenuItem;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem standardInputFormatToolStripMenuItem;
        private ToolStripMenuItem hapMapDataToStandardFormateToolStripMenuItem;
        /// <summary>
        /// Nothing here assigns this container, so it stays null and Dispose skips it; the null
        /// check is what lets Dispose run without throwing.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// InitializeComponent must run first so the menu and its handlers exist. The tool forms
        /// are then built eagerly, so each dialog's constructor runs at startup rather than on its
        /// first menu click.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            HmSf = new HapMaptoSF();
            rowCol = new RowColumn();
            GTCod = new GTCoding();
            splitPop = new SplitPop();
            splitChr = new SplitChr();
            dataFilter = new DataFilter();
            sharedLoci = new SharedLoci();
            combineSample = new CombineSample();
            combineSNP = new CombineSNP();
            alleleCount = new AlleleCount();
            alleleFreq = new AlleleFreq();
        }

        /// <summary>
        /// Layout is suspended while the menu tree is built and resumed at the end, so the strip is
        /// arranged once. The order of each AddRange array is the order items appear on screen.
        /// Images and the window icon come from the form's resource file through keys such as
        /// "pictureBox1.Image", so renaming a control without updating its resource key breaks that
        /// lookup. FilterIndex is 1-based, so the open dialog starts on the second filter, text
        /// files.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new MenuStrip();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.newToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.mENUToolStripMenuItem = new ToolStripMenuItem();
            this.fORMATEToolStripMenuItem = new ToolStripMenuItem();
            this.hapMapDataToStandardFormateToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.dataSplitToolStripMenuItem = new ToolStripMenuItem();
            this.sampleSplitToolStripMenuItem = new ToolStripMenuItem();
            this.sNPSplitToolStripMenuItem = new ToolStripMenuItem();
            this.byChromosomeToolStripMenuItem = new ToolStripMenuItem();
            this.dataFilterToolStripMenuItem = new ToolStripMenuItem();
            this.searchSharedLociToolStripMenuItem = new ToolStripMenuItem();
            this.dataCombineToolStripMenuItem = new ToolStripMenuItem();
            this.sampleCombineToolStripMenuItem = new ToolStripMenuItem();
            this.sNPCombineToolStripMenuItem = new ToolStripMenuItem();
            this.basicStatisticsToolStripMenuItem = new ToolStripMenuItem();
            this.alleleToolStripMenuItem = new ToolStripMenuItem();
            this.alleleCountToolStripMenuItem = new ToolStripMenuItem();
            this.alleleFrequencyToolStripMenuItem = new ToolStripMenuItem();
            this.genotypeToolStripMenuItem = new ToolStripMenuItem();
            this.genotypeCountToolStripMenuItem = new ToolStripMenuItem();
            this.bBFrequencyToolStripMenuItem = new ToolStripMenuItem();
            this.hWEToolStripMenuItem = new ToolStripMenuItem();
            this.dataSamplingToolStripMenuItem = new ToolStripMenuItem();
            this.byDistanceToolStripMenuItem = new ToolStripMenuItem();
            this.byHeterozygosityToolStripMenuItem = new ToolStripMenuItem();
            this.populationGeneticDistanceToolStripMenuItem = new ToolStripMenuItem();
            this.fSTToolStripMenuItem = new ToolStripMenuItem();
            this.fSTdisToolStripMenuItem = new ToolStripMenuItem();
            this.neiSDToolStripMenuItem = new ToolStripMenuItem();
            this.neiDAToolStripMenuItem = new ToolStripMenuItem();
            this.cSdCToolStripMenuItem = new ToolStripMenuItem();
            this.individualDistanceToolStripMenuItem = new ToolStripMenuItem();
            this.inputFileForOtherProgramsToolStripMenuItem = new ToolStripMenuItem();
            this.fastPHASEinToolStripMenuItem = new ToolStripMenuItem();
            this.pHASEinToolStripMenuItem = new ToolStripMenuItem();
            this.sTRUCTUREinToolStripMenuItem = new ToolStripMenuItem();
            this.arlequinInToolStripMenuItem = new ToolStripMenuItem();
            this.haploviewInToolStripMenuItem = new ToolStripMenuItem();
            this.lDhatInToolStripMenuItem = new ToolStripMenuItem();
            this.outputManageToolStripMenuItem = new ToolStripMenuItem();
            this.fastPHASEoutToolStripMenuItem = new ToolStripMenuItem();
            this.pHASEoutToolStripMenuItem = new ToolStripMenuItem();
            this.recombinationRateToolStripMenuItem = new ToolStripMenuItem();
            this.pHASEoutrecomToolStripMenuItem = new ToolStripMenuItem();
            this.linkageDisequinlibriumToolStripMenuItem = new ToolStripMenuItem();
            this.dToolStripMenuItem = new ToolStripMenuItem();
            this.r2ToolStripMenuItem = new ToolStripMenuItem();
            this.sNPdatabaseToolStripMenuItem = new ToolStripMenuItem();
            this.dbSNPToolStripMenuItem = new ToolStripMenuItem();
            this.hapMapToolStripMenuItem = new ToolStripMenuItem();
            this.softwareLinksToolStripMenuItem = new ToolStripMenuItem();
            this.arlequinToolStripMenuItem = new ToolStripMenuItem();
            this.fastPHASEToolStripMenuItem = new ToolStripMenuItem();
            this.gOLDToolStripMenuItem = new ToolStripMenuItem();
            this.haploviewToolStripMenuItem = new ToolStripMenuItem();
            this.lDhatToolStripMenuItem = new ToolStripMenuItem();
            this.mEGAToolStripMenuItem = new ToolStripMenuItem();
            this.pHASEToolStripMenuItem = new ToolStripMenuItem();
            this.phylipToolStripMenuItem = new ToolStripMenuItem();
            this.sTRUCTUREToolStripMenuItem = new ToolStripMenuItem();
            this.hELPToolStripMenuItem = new ToolStripMenuItem();
            this.pEASMANUALToolStripMenuItem = new ToolStripMenuItem();
            this.standardInputFormatToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.goToPEASWebsiteToolStripMenuItem = new ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.aboutPEASToolStripMenuItem = new ToolStripMenuItem();
            this.SoftwareName = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.ELRILORWebsite = new LinkLabel();
            this.pictureBox1 = new PictureBox();
            this.SoftwareLogo = new PictureBox();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.SoftwareLogo)).BeginInit();
            this.SuspendLayout();

            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem1,
                this.mENUToolStripMenuItem,
                this.sNPdatabaseToolStripMenuItem,
                this.softwareLinksToolStripMenuItem,
                this.hELPToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(458, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";

            this.toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
                this.newToolStripMenuItem,
                this.openToolStripMenuItem,
                this.exitToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(35, 20);
            this.toolStripMenuItem1.Text = "File";

            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.N;
            this.newToolStripMenuItem.Size = new Size(151, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.ToolTipText = "Creates new file";
            this.newToolStripMenuItem.Click += new EventHandler(this.newToolStripMenuItem_Click);

            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.O;
            this.openToolStripMenuItem.Size = new Size(151, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.ToolTipText = "Open File in Default Software";
            this.openToolStripMenuItem.Click += new EventHandler(this.openToolStripMenuItem_Click_1);

            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.X;
            this.exitToolStripMenuItem.Size = new Size(151, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.ToolTipText = "Quit the Software";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click_1);

            this.mENUToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.fORMATEToolStripMenuItem,
                this.dataSplitToolStripMenuItem,
                this.dataFilterToolStripMenuItem,
                this.searchSharedLociToolStripMenuItem,
                this.dataCombineToolStripMenuItem,
                this.basicStatisticsToolStripMenuItem,
                this.dataSamplingToolStripMenuItem,
                this.populationGeneticDistanceToolStripMenuItem,
                this.individualDistanceToolStripMenuItem,
                this.inputFileForOtherProgramsToolStripMenuItem,
                this.outputManageToolStripMenuItem,
                this.recombinationRateToolStripMenuItem,
                this.linkageDisequinlibriumToolStripMenuItem});
            this.mENUToolStripMenuItem.Name = "mENUToolStripMenuItem";
            this.mENUToolStripMenuItem.Size = new Size(44, 20);
            this.mENUToolStripMenuItem.Text = "Tools";

            this.fORMATEToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.hapMapDataToStandardFormateToolStripMenuItem,
                this.toolStripMenuItem3,
                this.toolStripMenuItem4});
            this.fORMATEToolStripMenuItem.Name = "fORMATEToolStripMenuItem";
            this.fORMATEToolStripMenuItem.Size = new Size(211, 22);
            this.fORMATEToolStripMenuItem.Text = "Format Conversion";

            this.hapMapDataToStandardFormateToolStripMenuItem.Name = "hapMapDataToStandardFormateToolStripMenuItem";
            this.hapMapDataToStandardFormateToolStripMenuItem.Size = new Size(242, 22);
            this.hapMapDataToStandardFormateToolStripMenuItem.Text = "HapMap Data to Standard Formate";
            this.hapMapDataToStandardFormateToolStripMenuItem.ToolTipText = "Converts original HapMap data to Standard Formate";
            this.hapMapDataToStandardFormateToolStripMenuItem.Click += new EventHandler(this.hapMapDataToStandardFormateToolStripMenuItem_Click);

            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(242, 22);
            this.toolStripMenuItem3.Text = "Rows and Columns";
            this.toolStripMenuItem3.ToolTipText = "Converts SNP in rows Individual in Columns into \r\nIndividual in rows SNP in Columns and viceversa";
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click_1);

            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(242, 22);
            this.toolStripMenuItem4.Text = "Genotype Coding";
            this.toolStripMenuItem4.ToolTipText = "Converts formate of genotype coding";
            this.toolStripMenuItem4.Click += new EventHandler(this.toolStripMenuItem4_Click_1);

            this.dataSplitToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.sampleSplitToolStripMenuItem,
                this.sNPSplitToolStripMenuItem});
            this.dataSplitToolStripMenuItem.Name = "dataSplitToolStripMenuItem";
            this.dataSplitToolStripMenuItem.Size = new Size(211, 22);
            this.dataSplitToolStripMenuItem.Text = "Data Split";

            this.sampleSplitToolStripMenuItem.Name = "sampleSplitToolStripMenuItem";
            this.sampleSplitToolStripMenuItem.Size = new Size(131, 22);
            this.sampleSplitToolStripMenuItem.Text = "Sample Split";
            this.sampleSplitToolStripMenuItem.ToolTipText = "Splits file according to sample type";
            this.sampleSplitToolStripMenuItem.Click += new EventHandler(this.sampleSplitToolStripMenuItem_Click_1);

            this.sNPSplitToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.byChromosomeToolStripMenuItem});
            this.sNPSplitToolStripMenuItem.Name = "sNPSplitToolStripMenuItem";
            this.sNPSplitToolStripMenuItem.Size = new Size(131, 22);
            this.sNPSplitToolStripMenuItem.Text = "SNP Split";

            this.byChromosomeToolStripMenuItem.Name = "byChromosomeToolStripMenuItem";
            this.byChromosomeToolStripMenuItem.Size = new Size(149, 22);
            this.byChromosomeToolStripMenuItem.Text = "by chromosome";
            this.byChromosomeToolStripMenuItem.ToolTipText = "Splits file according to chromosome number";
            this.byChromosomeToolStripMenuItem.Click += new EventHandler(this.byChromosomeToolStripMenuItem_Click);

            this.dataFilterToolStripMenuItem.Name = "dataFilterToolStripMenuItem";
            this.dataFilterToolStripMenuItem.Size = new Size(211, 22);
            this.dataFilterToolStripMenuItem.Text = "Data Filter";
            this.dataFilterToolStripMenuItem.ToolTipText = "Filters SNP according to missing data,MAF and HWE";
            this.dataFilterToolStripMenuItem.Click += new EventHandler(this.dataFilterToolStripMenuItem_Click);

            this.searchSharedLociToolStripMenuItem.Name = "searchSharedLociToolStripMenuItem";
            this.searchSharedLociToolStripMenuItem.Size = new Size(211, 22);
            this.searchSharedLociToolStripMenuItem.Text = "Consensus Loci";
            this.searchSharedLociToolStripMenuItem.ToolTipText = "Finds the common SNP in different Populaions";
            this.searchSharedLociToolStripMenuItem.Click += new EventHandler(this.searchSharedLociToolStripMenuItem_Click);

            this.dataCombineToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.sampleCombineToolStripMenuItem,
                this.sNPCombineToolStripMenuItem});
            this.dataCombineToolStripMenuItem.Name = "dataCombineToolStripMenuItem";
            this.dataCombineToolStripMenuItem.Size = new Size(211, 22);
            this.dataCombineToolStripMenuItem.Text = "Data Combine";

            this.sampleCombineToolStripMenuItem.Name = "sampleCombineToolStripMenuItem";
            this.sampleCombineToolStripMenuItem.Size = new Size(149, 22);
            this.sampleCombineToolStripMenuItem.Text = "SampleCombine";
            this.sampleCombineToolStripMenuItem.ToolTipText = "Combine Data of different files by samples";
            this.sampleCombineToolStripMenuItem.Click += new EventHandler(this.sampleCombineToolStripMenuItem_Click);

            this.sNPCombineToolStripMenuItem.Name = "sNPCombineToolStripMenuItem";
            this.sNPCombineToolStripMenuItem.Size = new Size(149, 22);
            this.sNPCombineToolStripMenuItem.Text = "SNPCombine";
            this.sNPCombineToolStripMenuItem.ToolTipText = "Combine Data of different files by SNP";
            this.sNPCombineToolStripMenuItem.Click += new EventHandler(this.sNPCombineToolStripMenuItem_Click);

            this.basicStatisticsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.alleleToolStripMenuItem,
                this.genotypeToolStripMenuItem});
            this.basicStatisticsToolStripMenuItem.Name = "basicStatisticsToolStripMenuItem";
            this.basicStatisticsToolStripMenuItem.Size = new Size(211, 22);
            this.basicStatisticsToolStripMenuItem.Text = "Basic Statistics";

            this.alleleToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.alleleCountToolStripMenuItem,
                this.alleleFrequencyToolStripMenuItem});
            this.alleleToolStripMenuItem.Name = "alleleToolStripMenuItem";
            this.alleleToolStripMenuItem.Size = new Size(152, 22);
            this.alleleToolStripMenuItem.Text = "Allele";

            this.alleleCountToolStripMenuItem.Name = "alleleCountToolStripMenuItem";
            this.alleleCountToolStripMenuItem.Size = new Size(152, 22);
            this.alleleCountToolStripMenuItem.Text = "Allele count";
            this.alleleCountToolStripMenuItem.ToolTipText = "Count allele and missing data";
            this.alleleCountToolStripMenuItem.Click += new EventHandler(this.alleleCountToolStripMenuItem_Click);

            this.alleleFrequencyToolStripMenuItem.Name = "alleleFrequencyToolStripMenuItem";
            this.alleleFrequencyToolStripMenuItem.Size = new Size(152, 22);
            this.alleleFrequencyToolStripMenuItem.Text = "Allele frequency";
            this.alleleFrequencyToolStripMenuItem.ToolTipText = "Calculate Allele frequency and MAF";
            this.alleleFrequencyToolStripMenuItem.Click += new EventHandler(this.alleleFrequencyToolStripMenuItem_Click);

            this.genotypeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.genotypeCountToolStripMenuItem,
                this.bBFrequencyToolStripMenuItem,
                this.hWEToolStripMenuItem});
            this.genotypeToolStripMenuItem.Name = "genotypeToolStripMenuItem";
            this.genotypeToolStripMenuItem.Size = new Size(152, 22);
            this.genotypeToolStripMenuItem.Text = "Genotype";

            this.genotypeCountToolStripMenuItem.Name = "genotypeCountToolStripMenuItem";
            this.genotypeCountToolStripMenuItem.Size = new Size(173, 22);
            this.genotypeCountToolStripMenuItem.Text = "Genotype Count";

            this.bBFrequencyToolStripMenuItem.Name = "bBFrequencyToolStripMenuItem";
            this.bBFrequencyToolStripMenuItem.Size = new Size(173, 22);
            this.bBFrequencyToolStripMenuItem.Text = "Genotype frequency";

            this.hWEToolStripMenuItem.Name = "hWEToolStripMenuItem";
            this.hWEToolStripMenuItem.Size = new Size(173, 22);
            this.hWEToolStripMenuItem.Text = "HWE";

            this.dataSamplingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.byDistanceToolStripMenuItem,
                this.byHeterozygosityToolStripMenuItem});
            this.dataSamplingToolStripMenuItem.Name = "dataSamplingToolStripMenuItem";
            this.dataSamplingToolStripMenuItem.Size = new Size(211, 22);
            this.dataSamplingToolStripMenuItem.Text = "Data Sampling";

            this.byDistanceToolStripMenuItem.Name = "byDistanceToolStripMenuItem";
            this.byDistanceToolStripMenuItem.Size = new Size(161, 22);
            this.byDistanceToolStripMenuItem.Text = "by distance";

            this.byHeterozygosityToolStripMenuItem.Name = "byHeterozygosityToolStripMenuItem";
            this.byHeterozygosityToolStripMenuItem.Size = new Size(161, 22);
            this.byHeterozygosityToolStripMenuItem.Text = "by heterozygosity";

            this.populationGeneticDistanceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.fSTToolStripMenuItem,
                this.fSTdisToolStripMenuItem,
                this.neiSDToolStripMenuItem,
                this.neiDAToolStripMenuItem,
                this.cSdCToolStripMenuItem});
            this.populationGeneticDistanceToolStripMenuItem.Name = "populationGeneticDistanceToolStripMenuItem";
            this.populationGeneticDistanceToolStripMenuItem.Size = new Size(211, 22);
            this.populationGeneticDistanceToolStripMenuItem.Text = "Population Genetic distance";

            this.fSTToolStripMenuItem.Name = "fSTToolStripMenuItem";
            this.fSTToolStripMenuItem.Size = new Size(105, 22);
            this.fSTToolStripMenuItem.Text = "FST";

            this.fSTdisToolStripMenuItem.Name = "fSTdisToolStripMenuItem";
            this.fSTdisToolStripMenuItem.Size = new Size(105, 22);
            this.fSTdisToolStripMenuItem.Text = "FSTdis";

            this.neiSDToolStripMenuItem.Name = "neiSDToolStripMenuItem";
            this.neiSDToolStripMenuItem.Size = new Size(105, 22);
            this.neiSDToolStripMenuItem.Text = "NeiSD";

            this.neiDAToolStripMenuItem.Name = "neiDAToolStripMenuItem";
            this.neiDAToolStripMenuItem.Size = new Size(105, 22);
            this.neiDAToolStripMenuItem.Text = "NeiDA";

            this.cSdCToolStripMenuItem.Name = "cSdCToolStripMenuItem";
            this.cSdCToolStripMenuItem.Size = new Size(105, 22);
            this.cSdCToolStripMenuItem.Text = "CSdC";

            this.individualDistanceToolStripMenuItem.Name = "individualDistanceToolStripMenuItem";
            this.individualDistanceToolStripMenuItem.Size = new Size(211, 22);
            this.individualDistanceToolStripMenuItem.Text = "Individual distance";

            this.inputFileForOtherProgramsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.fastPHASEinToolStripMenuItem,
                this.pHASEinToolStripMenuItem,
                this.sTRUCTUREinToolStripMenuItem,
                this.arlequinInToolStripMenuItem,
                this.haploviewInToolStripMenuItem,
                this.lDhatInToolStripMenuItem});
            this.inputFileForOtherProgramsToolStripMenuItem.Name = "inputFileForOtherProgramsToolStripMenuItem";
            this.inputFileForOtherProgramsToolStripMenuItem.Size = new Size(211, 22);
            this.inputFileForOtherProgramsToolStripMenuItem.Text = "Input file for other programs";

            this.fastPHASEinToolStripMenuItem.Name = "fastPHASEinToolStripMenuItem";
            this.fastPHASEinToolStripMenuItem.Size = new Size(141, 22);
            this.fastPHASEinToolStripMenuItem.Text = "fastPHASEin";

            this.pHASEinToolStripMenuItem.Name = "pHASEinToolStripMenuItem";
            this.pHASEinToolStripMenuItem.Size = new Size(141, 22);
            this.pHASEinToolStripMenuItem.Text = "PHASEin";

            this.sTRUCTUREinToolStripMenuItem.Name = "sTRUCTUREinToolStripMenuItem";
            this.sTRUCTUREinToolStripMenuItem.Size = new Size(141, 22);
            this.sTRUCTUREinToolStripMenuItem.Text = "STRUCTUREin";

            this.arlequinInToolStripMenuItem.Name = "arlequinInToolStripMenuItem";
            this.arlequinInToolStripMenuItem.Size = new Size(141, 22);
            this.arlequinInToolStripMenuItem.Text = "ArlequinIn";

            this.haploviewInToolStripMenuItem.Name = "haploviewInToolStripMenuItem";
            this.haploviewInToolStripMenuItem.Size = new Size(141, 22);
            this.haploviewInToolStripMenuItem.Text = "HaploviewIn";

            this.lDhatInToolStripMenuItem.Name = "lDhatInToolStripMenuItem";
            this.lDhatInToolStripMenuItem.Size = new Size(141, 22);
            this.lDhatInToolStripMenuItem.Text = "LDhatIn";

            this.outputManageToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.fastPHASEoutToolStripMenuItem,
                this.pHASEoutToolStripMenuItem});
            this.outputManageToolStripMenuItem.Name = "outputManageToolStripMenuItem";
            this.outputManageToolStripMenuItem.Size = new Size(211, 22);
            this.outputManageToolStripMenuItem.Text = "Output manage";

            this.fastPHASEoutToolStripMenuItem.Name = "fastPHASEoutToolStripMenuItem";
            this.fastPHASEoutToolStripMenuItem.Size = new Size(141, 22);
            this.fastPHASEoutToolStripMenuItem.Text = "fastPHASEout";

            this.pHASEoutToolStripMenuItem.Name = "pHASEoutToolStripMenuItem";
            this.pHASEoutToolStripMenuItem.Size = new Size(141, 22);
            this.pHASEoutToolStripMenuItem.Text = "PHASEout";

            this.recombinationRateToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.pHASEoutrecomToolStripMenuItem});
            this.recombinationRateToolStripMenuItem.Name = "recombinationRateToolStripMenuItem";
            this.recombinationRateToolStripMenuItem.Size = new Size(211, 22);
            this.recombinationRateToolStripMenuItem.Text = "Recombination rate";

            this.pHASEoutrecomToolStripMenuItem.Name = "pHASEoutrecomToolStripMenuItem";
            this.pHASEoutrecomToolStripMenuItem.Size = new Size(163, 22);
            this.pHASEoutrecomToolStripMenuItem.Text = "PHASE_out_recom";

            this.linkageDisequinlibriumToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.dToolStripMenuItem,
                this.r2ToolStripMenuItem});
            this.linkageDisequinlibriumToolStripMenuItem.Name = "linkageDisequinlibriumToolStripMenuItem";
            this.linkageDisequinlibriumToolStripMenuItem.Size = new Size(211, 22);
            this.linkageDisequinlibriumToolStripMenuItem.Text = "Linkage Disequinlibrium";

            this.dToolStripMenuItem.Name = "dToolStripMenuItem";
            this.dToolStripMenuItem.Size = new Size(92, 22);
            this.dToolStripMenuItem.Text = "|D'|";

            this.r2ToolStripMenuItem.Name = "r2ToolStripMenuItem";
            this.r2ToolStripMenuItem.Size = new Size(92, 22);
            this.r2ToolStripMenuItem.Text = "r^2";

            this.sNPdatabaseToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.dbSNPToolStripMenuItem,
                this.hapMapToolStripMenuItem});
            this.sNPdatabaseToolStripMenuItem.Name = "sNPdatabaseToolStripMenuItem";
            this.sNPdatabaseToolStripMenuItem.Size = new Size(83, 20);
            this.sNPdatabaseToolStripMenuItem.Text = "SNPdatabase";

            this.dbSNPToolStripMenuItem.Name = "dbSNPToolStripMenuItem";
            this.dbSNPToolStripMenuItem.Size = new Size(113, 22);
            this.dbSNPToolStripMenuItem.Text = "dbSNP";
            this.dbSNPToolStripMenuItem.Click += new EventHandler(this.dbSNPToolStripMenuItem_Click_1);

            this.hapMapToolStripMenuItem.Name = "hapMapToolStripMenuItem";
            this.hapMapToolStripMenuItem.Size = new Size(113, 22);
            this.hapMapToolStripMenuItem.Text = "HapMap";
            this.hapMapToolStripMenuItem.Click += new EventHandler(this.hapMapToolStripMenuItem_Click_1);

            this.softwareLinksToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.arlequinToolStripMenuItem,
                this.fastPHASEToolStripMenuItem,
                this.gOLDToolStripMenuItem,
                this.haploviewToolStripMenuItem,
                this.lDhatToolStripMenuItem,
                this.mEGAToolStripMenuItem,
                this.pHASEToolStripMenuItem,
                this.phylipToolStripMenuItem,
                this.sTRUCTUREToolStripMenuItem});
            this.softwareLinksToolStripMenuItem.Name = "softwareLinksToolStripMenuItem";
            this.softwareLinksToolStripMenuItem.Size = new Size(86, 20);
            this.softwareLinksToolStripMenuItem.Text = "SoftwareLinks";

            this.arlequinToolStripMenuItem.Name = "arlequinToolStripMenuItem";
            this.arlequinToolStripMenuItem.Size = new Size(133, 22);
            this.arlequinToolStripMenuItem.Text = "Arlequin";
            this.arlequinToolStripMenuItem.Click += new EventHandler(this.arlequinToolStripMenuItem_Click);

            this.fastPHASEToolStripMenuItem.Name = "fastPHASEToolStripMenuItem";
            this.fastPHASEToolStripMenuItem.Size = new Size(133, 22);
            this.fastPHASEToolStripMenuItem.Text = "fastPHASE";
            this.fastPHASEToolStripMenuItem.Click += new EventHandler(this.fastPHASEToolStripMenuItem_Click);

            this.gOLDToolStripMenuItem.Name = "gOLDToolStripMenuItem";
            this.gOLDToolStripMenuItem.Size = new Size(133, 22);
            this.gOLDToolStripMenuItem.Text = "GOLD";

            this.haploviewToolStripMenuItem.Name = "haploviewToolStripMenuItem";
            this.haploviewToolStripMenuItem.Size = new Size(133, 22);
            this.haploviewToolStripMenuItem.Text = "Haploview";
            this.haploviewToolStripMenuItem.Click += new EventHandler(this.haploviewToolStripMenuItem_Click);

            this.lDhatToolStripMenuItem.Name = "lDhatToolStripMenuItem";
            this.lDhatToolStripMenuItem.Size = new Size(133, 22);
            this.lDhatToolStripMenuItem.Text = "LDhat";
            this.lDhatToolStripMenuItem.Click += new EventHandler(this.lDhatToolStripMenuItem_Click);

            this.mEGAToolStripMenuItem.Name = "mEGAToolStripMenuItem";
            this.mEGAToolStripMenuItem.Size = new Size(133, 22);
            this.mEGAToolStripMenuItem.Text = "MEGA";

            this.pHASEToolStripMenuItem.Name = "pHASEToolStripMenuItem";
            this.pHASEToolStripMenuItem.Size = new Size(133, 22);
            this.pHASEToolStripMenuItem.Text = "PHASE";
            this.pHASEToolStripMenuItem.Click += new EventHandler(this.pHASEToolStripMenuItem_Click);

            this.phylipToolStripMenuItem.Name = "phylipToolStripMenuItem";
            this.phylipToolStripMenuItem.Size = new Size(133, 22);
            this.phylipToolStripMenuItem.Text = "Phylip";

            this.sTRUCTUREToolStripMenuItem.Name = "sTRUCTUREToolStripMenuItem";
            this.sTRUCTUREToolStripMenuItem.Size = new Size(133, 22);
            this.sTRUCTUREToolStripMenuItem.Text = "STRUCTURE";
            this.sTRUCTUREToolStripMenuItem.Click += new EventHandler(this.sTRUCTUREToolStripMenuItem_Click);

            this.hELPToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.pEASMANUALToolStripMenuItem,
                this.standardInputFormatToolStripMenuItem,
                this.toolStripSeparator1,
                this.goToPEASWebsiteToolStripMenuItem,
                this.checkForUpdatesToolStripMenuItem,
                this.toolStripSeparator2,
                this.aboutPEASToolStripMenuItem});
            this.hELPToolStripMenuItem.Name = "hELPToolStripMenuItem";
            this.hELPToolStripMenuItem.Size = new Size(40, 20);
            this.hELPToolStripMenuItem.Text = "Help";

            this.pEASMANUALToolStripMenuItem.Name = "pEASMANUALToolStripMenuItem";
            this.pEASMANUALToolStripMenuItem.Size = new Size(184, 22);
            this.pEASMANUALToolStripMenuItem.Text = "PEAS MANUAL";
            this.pEASMANUALToolStripMenuItem.Click += new EventHandler(this.pEASMANUALToolStripMenuItem_Click_1);

            this.standardInputFormatToolStripMenuItem.Name = "standardInputFormatToolStripMenuItem";
            this.standardInputFormatToolStripMenuItem.Size = new Size(184, 22);
            this.standardInputFormatToolStripMenuItem.Text = "Standard Input Format";
            this.standardInputFormatToolStripMenuItem.Click += new EventHandler(this.standardInputFormatToolStripMenuItem_Click);

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(181, 6);

            this.goToPEASWebsiteToolStripMenuItem.Name = "goToPEASWebsiteToolStripMenuItem";
            this.goToPEASWebsiteToolStripMenuItem.Size = new Size(184, 22);
            this.goToPEASWebsiteToolStripMenuItem.Text = "Go To PEAS Website";
            this.goToPEASWebsiteToolStripMenuItem.Click += new EventHandler(this.goToPEASWebsiteToolStripMenuItem_Click_1);

            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new Size(184, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check For Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new EventHandler(this.checkForUpdatesToolStripMenuItem_Click_1);

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(181, 6);

            this.aboutPEASToolStripMenuItem.Name = "aboutPEASToolStripMenuItem";
            this.aboutPEASToolStripMenuItem.Size = new Size(184, 22);
            this.aboutPEASToolStripMenuItem.Text = "About PEAS";
            this.aboutPEASToolStripMenuItem.Click += new EventHandler(this.aboutPEASToolStripMenuItem_Click_1);

            this.SoftwareName.AutoSize = true;
            this.SoftwareName.BackColor = SystemColors.Control;
            this.SoftwareName.Font = new Font("Comic Sans MS", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.SoftwareName.Location = new Point(6, 46);
            this.SoftwareName.Name = "SoftwareName";
            this.SoftwareName.Size = new Size(440, 27);
            this.SoftwareName.TabIndex = 11;
            this.SoftwareName.Text = "Package for Elementary Analysis of SNP data\r\n";
            this.SoftwareName.TextAlign = ContentAlignment.MiddleCenter;

            this.label2.AutoSize = true;
            this.label2.Font = new Font("Times New Roman", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(108, 88);
            this.label2.Name = "label2";
            this.label2.Size = new Size(252, 60);
            this.label2.TabIndex = 15;
            this.label2.Text = "          Designed by Jordan Avery and Casey Brook\r\n\r\nCode by Jordan Avery , with contributions from \r\n                       Morgan Hale";

            this.label3.AutoSize = true;
            this.label3.Font = new Font("Times New Roman", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(62, 178);
            this.label3.Name = "label3";
            this.label3.Size = new Size(166, 60);
            this.label3.TabIndex = 18;
            this.label3.Text = "Example Institute of\r\nComputational Biology,\r\nExample Campus, Example City 00000,\r\nExampleland";

            this.ELRILORWebsite.AutoSize = true;
            this.ELRILORWebsite.Cursor = Cursors.Hand;
            this.ELRILORWebsite.Font = new Font("Comic Sans MS", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ELRILORWebsite.LinkBehavior = LinkBehavior.HoverUnderline;
            this.ELRILORWebsite.LinkColor = Color.Blue;
            this.ELRILORWebsite.Location = new Point(61, 248);
            this.ELRILORWebsite.Name = "ELRILORWebsite";
            this.ELRILORWebsite.Size = new Size(155, 19);
            this.ELRILORWebsite.TabIndex = 17;
            this.ELRILORWebsite.TabStop = true;
            this.ELRILORWebsite.Text = "http://www.institute.example";
            this.ELRILORWebsite.VisitedLinkColor = Color.DarkViolet;
            this.ELRILORWebsite.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ELRILORWebsite_LinkClicked_1);

            this.pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(11, 178);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(45, 44);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;

            this.SoftwareLogo.Cursor = Cursors.Hand;
            this.SoftwareLogo.Image = (System.Drawing.Image)resources.GetObject("SoftwareLogo.Image");
            this.SoftwareLogo.ImageLocation = "";
            this.SoftwareLogo.Location = new Point(318, 178);
            this.SoftwareLogo.Name = "SoftwareLogo";
            this.SoftwareLogo.Size = new Size(128, 106);
            this.SoftwareLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.SoftwareLogo.TabIndex = 19;
            this.SoftwareLogo.TabStop = false;
            this.SoftwareLogo.Click += new EventHandler(this.SoftwareLogo_Click);

            this.openFileDialog1.DefaultExt = "txt";
            this.openFileDialog1.Filter = "All File(*.*)|*.*|Text File(*.txt)|*.txt|Input File(*.INP)|*.INP|Output File(*.OUT)|*.OUT";
            this.openFileDialog1.FilterIndex = 2;
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.Title = "Open File";
            this.openFileDialog1.FileOk += new CancelEventHandler(this.openFileDialog1_FileOk_1);

            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.Filter = "Text File(*.txt)|*.txt|Input File(*.INP)|*.INP|Output File(*.OUT)|*.OUT|All File(*.*)|*.*";
            this.saveFileDialog1.RestoreDirectory = true;
            this.saveFileDialog1.FileOk += new CancelEventHandler(this.saveFileDialog1_FileOk);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new Size(458, 300);
            this.Controls.Add(this.SoftwareLogo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ELRILORWebsite);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SoftwareName);
            this.Controls.Add(this.menuStrip1);
            this.Cursor = Cursors.Default;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PEAS v1.0";
            this.Load += new EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.SoftwareLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void dbSNPToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void hapMapToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void aboutPEASToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs only after the user confirms a file in the open dialog, and opens it with the
        /// program Windows associates with its extension, as "New" does for the file it creates.
        /// </summary>
        private void openFileDialog1_FileOk_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // FileName holds the full path the user confirmed, and the shell picks the program, so
            // the file opens in a separate process and this window keeps running.
            Process.Start(openFileDialog1.FileName);
        }

        private void ELRILORWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void goToPEASWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The manual is a plain-text file that the build copies beside PEAS.exe.
        /// </summary>
        private void pEASMANUALToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // StartupPath is the folder of the running executable, not the current directory, so
            // the manual is found however the program was launched.
            Process.Start(System.IO.Path.Combine(Application.StartupPath, "PEAS_Manual.txt"));
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {

        }

        private void sampleSplitToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void goToPEASWebsiteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Both this item and "Check For Updates" hand the same page to the shell, which opens
            // it in the default browser.
            Process.Start("http://www.institute.example/~author/");
        }

        private void checkForUpdatesToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Process.Start("http://www.institute.example/~author/");
        }

        private void aboutPEASToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The text is assembled from fixed pieces joined with line breaks; the box is modal
            // and changes no state.
            MessageBox.Show("\n" +"    PEAS v1.0" + "\n Window Edition" + "\nCopyright @ Jordan Avery" + "\n", 
                "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void openToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The dialog's result is ignored here, because the file is opened in
            // openFileDialog1_FileOk_1. That handler fires only when a file is confirmed, so
            // pressing Cancel does nothing.
            openFileDialog1.ShowDialog();
        }

        private void exitToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Ends the application's message loop, which closes this main form and leads to its
            // Dispose.
            Application.Exit();
        }

        private void hapMapToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Each external-link handler passes a fixed address to the shell, which opens it in
            // the default browser; the handlers below follow the same pattern.
            Process.Start("http://www.hapmap.org/");
        }

        private void dbSNPToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Process.Start("http://www.ncbi.nlm.nih.gov/SNP/");
        }

        private void pHASEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The PHASE and fastPHASE menu items open the same page.
            Process.Start("http://stephenslab.uchicago.edu/software.html");
        }

        private void fastPHASEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://stephenslab.uchicago.edu/software.html");
        }

        private void sTRUCTUREToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://pritch.bsd.uchicago.edu/software/structure2_2.html");
        }

        private void arlequinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://anthro.unige.ch/software/arlequin/");
        }

        private void haploviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.broad.mit.edu/mpg/haploview/");
        }

        private void lDhatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.stats.ox.ac.uk/~mcvean/LDhat/");
        }

        private void toolStripMenuItem3_Click_1(object sender, System.EventArgs e)
        {
	        // Opens the rows-and-columns dialog modally, so the main window is blocked until it
	        // closes. The dialog is the instance made in the constructor, so earlier entries in it
	        // are kept.
	        rowCol.ShowDialog();
        }


        private void toolStripMenuItem4_Click_1(object sender, System.EventArgs e)
        {
            GTCod.ShowDialog();
        }

        private void ELRILORWebsite_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.institute.example/");
            // Set after the launch so the label switches to its visited color, dark violet, for
            // the rest of the session.
            ELRILORWebsite.LinkVisited = true;
        }

        private void sampleSplitToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            splitPop.ShowDialog();
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only shows the save dialog; the file is created in saveFileDialog1_FileOk once a
            // name is confirmed.
            saveFileDialog1.ShowDialog();
        }

        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // FileMode.Create makes a new file or truncates an existing one to zero bytes. Picking
            // an existing name therefore empties it, once the dialog's overwrite prompt has been
            // accepted.
            System.IO.FileStream file = new System.IO.FileStream(saveFileDialog1.FileName,
               System.IO.FileMode.Create, System.IO.FileAccess.Write);
            // The stream is closed before launching so this process no longer holds the file open
            // while another program opens it.
            file.Close();
            // Opens the new, empty file in the program associated with its extension, in the same
            // way the Open command does.
            Process.Start(saveFileDialog1.FileName);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            
        }

        private void hapMapDataToStandardFormateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the HapMap-to-standard-format converter, the same instance each time.
            HmSf.ShowDialog();
        }

        private void SoftwareLogo_Click(object sender, EventArgs e)
        {
            // A fixed explanation of the logo; shown modally, with no state change.
            MessageBox.Show("The name of the software, PEAS is happen to be the same name of a plant," +
                "\ngarden peas, which Gregor Mendel (1822-1844) bred for his heredity " +
                "\nexperiment, peas led him to formulate the basic laws of heredity." +
                "\nThe head portrait of Mendel is put in the logo as a " +
                "\nmemory for his great contribution to modern Genetics. PEAS is" +
                "\nalso a package of many programs,it is like a peas pod gestates " +
                "\nmany beans, thus two pea pods are being put with several beans in the " +
                "\nlogo to display this meaning. Finally, PEAS focus on SNP data " +
                "\nanalysis, so the two pea pods in the logo represent two chromosomes;" +
                "\npea beans with ACGT represent alleles of each SNP. ", "About The LOGO"
                , MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows the standard input format that every tool reads and writes. No state changes.
        /// </summary>
        private void standardInputFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("A text file, one SNP a line, fields separated by tabs:" +
                "\n\nSNPID\tChr\tPosition\tS1\tS2\tS3" +
                "\nrs1\t1\t1000\tAA\tAG\tNN" +
                "\nrs2\t1\t2500\tCC\tCT\tTT" +
                "\n\nThe first line names the columns: SNPID, Chr, Position," +
                "\nthen one column a sample. Each genotype is two allele" +
                "\ncharacters; N (or 0 in number coding) is a missing allele," +
                "\nand a genotype with a missing allele is missing.", "Standard Input Format"
                , MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void byChromosomeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Like the other tool items below, this shows its dialog modally and reuses the
            // instance made in the constructor.
            splitChr.ShowDialog();
        }

        private void dataFilterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataFilter.ShowDialog();
        }

        private void searchSharedLociToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sharedLoci.ShowDialog();
        }

        private void sampleCombineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            combineSample.ShowDialog();
        }

        private void sNPCombineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            combineSNP.ShowDialog();
        }

        private void alleleCountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            alleleCount.ShowDialog();
        }

        private void alleleFrequencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            alleleFreq.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is true only when called through Dispose(), not from a finalizer; only
            // then is it valid to touch other managed objects such as the container.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form disposes its child controls, including the menu strip and picture
            // boxes, so they need no separate disposal here.
            base.Dispose(disposing);
        }
    }
}
