using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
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
            File.Delete(sheet);
            using (var device = new Device("registers-rs485.txt"))
            using (var form = new FrmAstroRS485App())
            {
                form.Show();
                App.Click(form, "btn_Connection_ConnectWithClientMode");
                App.Get<Control>(form, "txt_Connection_IPAddressClientMode").Text = "127.0.0.1";
                App.Get<Control>(form, "txt_Connection_PortClientMode").Text = device.Port.ToString();
                App.Click(form, "btn_Connection_ClientModeConnect");
                App.Get<BarItem>(form, "ribbonCheckButtonOperation_Log").PerformClick();
                App.Click(form, "btn_Log_Read");
                App.Click(form, "btn_Log_ExportExcel");

                var grid = App.Get<DataGridView>(form, "dgv_Log_LogDetail");
                Assert.Equal(20, grid.Rows.Count);
                var expected = new[] { string.Join("\t", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)) }
                    .Concat(grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("\t", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)))).ToArray();
                string[] lines = File.ReadAllLines(sheet);
                File.Delete(sheet);
                Assert.Empty(App.Messages);
                form.Close();
                Assert.Equal(expected, lines);
            }
        }
    }
}
