/*
 * Drives the settings forms the way a user would. OpenList seeds a group's data-list rows and
 * opens frmDataList on them; tests then edit the bound DataTable or grid cells and press F12, F2
 * or Escape, or click btnSave. Dialogs.Answer replies to each message box and collects its text.
 * Results are checked both on the form and by rereading the group from the database.
 * frmTitleSetting saves captions into PublicSetting, and LoadCaption reloads them for a second
 * form to show.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dorteRen.DataContract;
using dorteRen.veldavel;
using Xunit;

namespace pelriRen.Tests
{
    /// <summary>
    /// Data lists and caption settings, through frmDataList, frmTitleSetting and MyDataGridView.
    /// </summary>
    public class SettingFormTests
    {
        public SettingFormTests()
        {
            Database.Join();
        }

        private static frmDataList OpenList(out string group, params string[] codes)
        {
            // Codes get RowNo 1, 2, and so on in argument order, each with a description formed
            // from the code.
            group = ManagerTests.Unique("G").Substring(0, 8);
            for (int i = 0; i < codes.Length; i++)
                new DataListManager().InsertDataList(new DataListDataContract { GroupNo = group, Code = codes[i], Description = codes[i] + "说明", RowNo = i + 1 });
            frmDataList form = new frmDataList();
            form.SetDataList(group, "测试分组");
            form.Show();
            return form;
        }

        private static DataTable Rows(Form form)
        {
            // gridEE is bound directly to a DataTable, so tests can add or change rows without
            // going through cells.
            return (DataTable)Dialogs.Find<DataGridView>(form, "gridEE").DataSource;
        }

        [Fact]
        public void DataListRowsAreAddedRenamedAndDeleted()
        {
            string group;
            frmDataList form = OpenList(out group, "A", "B");
            Assert.Equal("测试分组", form.Text);
            DataTable rows = Rows(form);
            Assert.Equal(new[] { "A", "B" }, rows.Rows.Cast<DataRow>().Select(r => r["code"]));

            DataGridView grid = Dialogs.Find<DataGridView>(form, "gridEE");
            Type(grid, 0, "code", "A2");
            // The new row's number, 40000, lies above the 16-bit range, and the stored value must
            // come back unchanged.
            rows.Rows.Add("C", "丙", 40000);
            // F12 saves the renamed row and the added row in one pass and shows a single success
            // message.
            Assert.Equal(new[] { "数据成功." }, Dialogs.Answer(DialogResult.OK, () => Dialogs.Key(form, Keys.F12)));
            DataTable stored = new DataListManager().GetDataList(group).Tables[0];
            Assert.Equal(new[] { "A2", "B", "C" }, stored.Rows.Cast<DataRow>().Select(r => r["code"]));
            Assert.Equal(40000, stored.Rows[2]["Row_No"]);

            // Only row 1, which holds B, is selected. F2 asks for confirmation and deletes that
            // row once the answer is Yes.
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            Assert.Equal(new[] { "确定删除当前行数据？" }, Dialogs.Answer(DialogResult.Yes, () => Dialogs.Key(form, Keys.F2)));
            Assert.Equal(new[] { "A2", "C" }, new DataListManager().GetDataList(group).Tables[0].Rows.Cast<DataRow>().Select(r => r["code"]));
            form.Dispose();
        }

        [Fact]
        public void EmptyAndRepeatedCodesAreRefusedAndUnsavedEditsAskBeforeClosing()
        {
            string group;
            frmDataList form = OpenList(out group, "A");
            DataTable rows = Rows(form);
            // A blank code is refused before anything is stored, and so is a code repeating A; the
            // database still holds only A.
            rows.Rows.Add("", "空", 2);
            Assert.Equal(new[] { "编码不能为空." }, Dialogs.Answer(DialogResult.OK, () => Dialogs.Find<Button>(form, "btnSave").PerformClick()));
            rows.Rows[1]["code"] = "A";
            Assert.Equal(new[] { "编码不能重复." }, Dialogs.Answer(DialogResult.OK, () => Dialogs.Find<Button>(form, "btnSave").PerformClick()));
            Assert.Single(new DataListManager().GetDataList(group).Tables[0].Rows.Cast<DataRow>());

            // A description longer than the column holds fails on the server: the error is shown,
            // not success, and the edit stays on the form.
            rows.Rows[1]["code"] = "B";
            rows.Rows[1]["description"] = new string('长', 201);
            Assert.DoesNotContain("数据成功.", Assert.Single(Dialogs.Answer(DialogResult.OK, () => Dialogs.Find<Button>(form, "btnSave").PerformClick())));
            Assert.Equal(201, Rows(form).Rows[1]["description"].ToString().Length);
            Assert.Single(new DataListManager().GetDataList(group).Tables[0].Rows.Cast<DataRow>());

            // Escape with unsaved edits asks first. No keeps the form open, and Yes on Close
            // disposes it.
            Assert.Equal(new[] { "退出将丢失已更改的数据，确定退出？" }, Dialogs.Answer(DialogResult.No, () => Dialogs.Key(form, Keys.Escape)));
            Assert.False(form.IsDisposed);
            Dialogs.Answer(DialogResult.Yes, () => form.Close());
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void GridTakesDigitsOnlyForOrderAndMarksAnEmptyCodeUntilFilled()
        {
            string group;
            frmDataList form = OpenList(out group, "A");
            DataGridView grid = Dialogs.Find<DataGridView>(form, "gridEE");

            // In the Row_No column the editing control marks a letter as handled, which refuses
            // it, and lets a digit through.
            grid.CurrentCell = grid.Rows[0].Cells["Row_No"];
            grid.BeginEdit(true);
            Control editor = grid.EditingControl;
            Assert.True(Press(editor, 'x'));
            Assert.False(Press(editor, '7'));

            DataGridViewCell code = grid.Rows[0].Cells["code"];
            grid.CurrentCell = code;
            grid.BeginEdit(true);
            // Leaving the code cell empty sets an error text on it, and filling the cell in again
            // clears the text.
            grid.EditingControl.Text = "";
            grid.CurrentCell = grid.Rows[0].Cells["DESCRIPTION"];
            Assert.Equal("不能是空值！", code.ErrorText);

            grid.CurrentCell = code;
            grid.BeginEdit(true);
            grid.EditingControl.Text = "A";
            grid.CurrentCell = grid.Rows[0].Cells["DESCRIPTION"];
            Assert.Equal("", code.ErrorText);
            Dialogs.Answer(DialogResult.Yes, () => form.Close());
        }

        [Fact]
        public void ButtonAndLinkColumnsAreMadeAsTheirTypeSays()
        {
            // Each column is built by its ColumnType and named by its DataField, so BUTTON gives a
            // button column and LINK a link column.
            MyDataGridView grid = new MyDataGridView();
            grid.SetColumns(new System.Collections.Generic.List<MyDataGridView.DataGridViewColumnDataContract>
            {
                new MyDataGridView.DataGridViewColumnDataContract { ColumnType = MyDataGridView.ColumnType.BUTTON, DataField = "open", Width = 40 },
                new MyDataGridView.DataGridViewColumnDataContract { ColumnType = MyDataGridView.ColumnType.LINK, DataField = "website", Width = 80 }
            });
            Assert.IsType<DataGridViewButtonColumn>(grid.Columns["open"]);
            Assert.IsType<DataGridViewLinkColumn>(grid.Columns["website"]);
        }

        [Fact]
        public void OneEntryListKeepsItsCodeOnceShownAndSaves()
        {
            string group;
            frmDataList form = OpenList(out group, "N1");
            // Pumps pending messages so the form finishes showing and focus can move to btnSave as
            // it would for a user. The code is then checked to still be N1 before the save.
            for (int i = 0; i < 10; i++)
                Application.DoEvents();
            Button save = Dialogs.Find<Button>(form, "btnSave");
            save.Focus();
            Application.DoEvents();
            Assert.Equal("N1", Rows(form).Rows[0]["code"]);
            Assert.Equal(new[] { "数据成功." }, Dialogs.Answer(DialogResult.OK, () => save.PerformClick()));
            Assert.Equal("N1", new DataListManager().GetDataList(group).Tables[0].Rows[0]["code"]);
            form.Dispose();
        }

        /// <summary>
        /// Types into a cell as the user does, then leaves the row so the edit is kept.
        /// </summary>
        private static void Type(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // Moving to the same column on another row commits the edit. Row 0 moves to row 1 and
            // any other row moves to row 0, so the grid needs at least two rows.
            grid.CurrentCell = grid.Rows[row == 0 ? 1 : 0].Cells[column];
        }

        private static bool Press(Control editor, char key)
        {
            KeyPressEventArgs args = new KeyPressEventArgs(key);
            // Calls the protected Control.OnKeyPress through reflection so the editor's key-press
            // handling runs. The method returns Handled, which is true when the key was refused.
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(editor, new object[] { args });
            return args.Handled;
        }

        [Fact]
        public void TaskCaptionsAreSavedAndReadBackThroughPublicSetting()
        {
            string caption = ManagerTests.Unique("信息");
            using (frmTitleSetting form = new frmTitleSetting())
            {
                form.Show();
                Dialogs.Find<TabControl>(form, "tabControl1").SelectedTab = Dialogs.Find<TabPage>(form, "pageTask");
                Dialogs.Find<TextBox>(form, "txtTaskInfo01").Text = caption;
                Dialogs.Find<CheckBox>(form, "chkTaskNoAuto").Checked = true;
                Assert.Equal(new[] { "数据成功." }, Dialogs.Answer(DialogResult.OK, () => Dialogs.Key(form, Keys.F12)));
            }
            // Saving writes the caption into PublicSetting, and the checked box is stored there as
            // the string "1".
            Assert.Equal(caption, PublicSetting.taskInfo01);
            Assert.Equal("1", PublicSetting.taskNumberAuto);

            // Blanking taskInfo01 before LoadCaption shows that the second form's text comes from
            // what was stored, not from the value left in memory.
            PublicSetting.taskInfo01 = "";
            PublicSetting.LoadCaption();
            using (frmTitleSetting form = new frmTitleSetting())
            {
                form.Show();
                Assert.Equal(caption, Dialogs.Find<TextBox>(form, "txtTaskInfo01").Text);
                Assert.True(Dialogs.Find<CheckBox>(form, "chkTaskNoAuto").Checked);
            }
        }
    }
}
