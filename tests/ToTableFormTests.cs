/*
 * Tests ToTableForm by building and showing it, then checking its grid and button. The form reads
 * a JSON response from its private rtn field. Each item in body.output.medinsinfo becomes a row,
 * and the item's keys become the columns. The response's requestId becomes the button caption.
 * Tests that need their own response write rtn by reflection. They do it before Show when the load
 * step should read it, or after Show and then click the button to make the form read it again.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LorleRia.JsonToTable.Tests
{
    public class ToTableFormTests
    {
        static T Find<T>(Form form, string name) where T : Control
        {
            // The true flag also searches nested child controls, and indexing with [0] throws if
            // no control has that name.
            return (T)form.Controls.Find(name, true)[0];
        }

        static void SetRtn(Form form, string rtn)
        {
            // rtn is a private instance field, so reflection is the only way in, and renaming it
            // makes GetField return null and the call throw.
            typeof(ToTableForm).GetField("rtn", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, rtn);
        }

        [Fact]
        public void OpeningTheWindowFillsTheTableFromRtn()
        {
            using (var form = new ToTableForm())
            {
                form.Show();
                var grid = Find<DataGridView>(form, "dataGridView1");

                Assert.Equal(21, grid.Rows.Count);
                Assert.Equal(new[] { "fixmedins_code", "fixmedins_name", "fixmedins_type", "hosp_lv" },
                    grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                Assert.Equal("1200001001569", grid.Rows[0].Cells["fixmedins_code"].Value.ToString());
                Assert.Equal("示例机构01", grid.Rows[0].Cells["fixmedins_name"].Value.ToString());
                // The caption is checked against the request id of the form's built-in response,
                // and the click test later confirms this with r-two.
                Assert.Equal("ac11000116621230090334471d0121", Find<Button>(form, "button1").Text);
            }
        }

        [Fact]
        public void ClickingTheButtonReadsTheResponseAgain()
        {
            using (var form = new ToTableForm())
            {
                form.Show();
                // The response holds two medinsinfo items with only two keys each, so after the
                // click the grid should hold exactly those two rows.
                SetRtn(form, "{\"body\":{\"output\":{\"medinsinfo\":[{\"fixmedins_code\":\"A1\",\"fixmedins_name\":\"甲\"},{\"fixmedins_code\":\"A2\",\"fixmedins_name\":\"乙\"}]}},\"code\":200,\"csbCode\":200,\"message\":\"SUCCESS\",\"requestId\":\"r-two\",\"state\":{}}");
                var button = Find<Button>(form, "button1");
                button.PerformClick();

                var grid = Find<DataGridView>(form, "dataGridView1");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("A2", grid.Rows[1].Cells["fixmedins_code"].Value.ToString());
                Assert.Equal("r-two", button.Text);
            }
        }

        [Theory]
        [InlineData("")]
        [InlineData("{\"body\":{},\"code\":500,\"csbCode\":500,\"message\":\"FAIL\",\"requestId\":\"r-fail\",\"state\":{}}")]
        public void AResponseThatIsBlankOrNotSuccessLeavesTheTableAndButton(string rtn)
        {
            using (var form = new ToTableForm())
            {
                SetRtn(form, rtn);
                // rtn is set before Show so that the form's load step reads the blank or failed
                // response instead of its built-in one.
                form.Show();

                Assert.Empty(Find<DataGridView>(form, "dataGridView1").Rows);
                // An unchanged caption shows that the form never took a requestId, even though
                // this response carries r-fail.
                Assert.Equal("button1", Find<Button>(form, "button1").Text);
            }
        }
    }
}
