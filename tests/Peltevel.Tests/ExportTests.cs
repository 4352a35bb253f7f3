using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Peltevel.Tests
{
    [Collection("Forms")]
    public class ExportTests
    {
        [Fact]
        public void ExportOfReadLogGivesSheetWithGridHeadersAndRows()
        {
            App.Start();
            string sheet = "Exported from PELTEVEL App.txt";
            // The export file lands in the working directory under this fixed name, so any
            // leftover from an earlier run is removed first and cannot make the test pass.
            File.Delete(sheet);
            using (var device = new Device("registers-rs485.txt"))
            using (var form = new FrmAstroRS485App())
            {
                form.Show();
                App.ConnectTcp(form, device.Port);
                App.Ribbon(form, "ribbonCheckButtonOperation_Log");
                App.Click(form, "btn_Log_Read");
                App.Click(form, "btn_Log_ExportExcel");

                var grid = App.Get<DataGridView>(form, "dgv_Log_LogDetail");
                Assert.Equal(20, grid.Rows.Count);
                var expected = new[] { string.Join("\t", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)) }
                    .Concat(grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("\t", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)))).ToArray();
                // The file is read and deleted before any assertion runs, so a failing check does
                // not leave it behind for the next run.
                string[] lines = File.ReadAllLines(sheet);
                File.Delete(sheet);
                Assert.Empty(App.Messages);
                form.Close();
                Assert.Equal(expected, lines);
            }
        }
    }
}
