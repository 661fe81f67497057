using System.Linq;

namespace PEAS
{
    /// <summary>
    /// Rows and Columns: writes the whole table transposed, header included, so that SNPs in rows
    /// become SNPs in columns and running it again gives the input back.
    /// </summary>
    public class RowColumn : ToolForm
    {
        public RowColumn()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Name = "RowColumn";
            this.Text = "Rows and Columns";
        }

        protected override string RunTool(string input, string output)
        {
            var rows = ReadTable(input);
            var columns = Enumerable.Range(0, rows[0].Length).Select(column => rows.Select(row => row[column]));
            WriteTable(output, columns);
            return "Wrote " + rows[0].Length + " rows of " + rows.Count + " columns.";
        }
    }
}
