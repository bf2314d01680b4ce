/*
 * Tests the filter dialog by subclassing it, reaching its private controls by reflection, and
 * driving them as a user would. Open sets the shared sign-in state and the data file. ShowDialog
 * runs an action once the modal dialog is up, and Confirm makes choices, presses OK and returns
 * the filter text. Each test opens fresh dialogs because the sign-in fields are static and shared
 * between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixtarix.Common;
using Xunit;

namespace ERP.Win.OptComputerLog.Tests
{
    public class FilterDialogTests
    {
        /// <summary>
        /// Collects messages instead of showing a message box, so error paths can be counted
        /// without blocking the test.
        /// </summary>
        class Dialog : frmOptFilter
        {
            public List<string> Messages = new List<string>();

            public override void ShowMessage(string message)
            {
                this.Messages.Add(message);
            }

            public T Get<T>(string name)
            {
                // The field is looked up on frmOptFilter rather than on this subclass, because a
                // derived type does not expose its base's private fields; a wrong name makes
                // GetField return null and the call throws.
                return (T)typeof(frmOptFilter).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
            }

            public string[] DropDown(string comboName)
            {
                ComboBox combo = this.Get<ComboBox>(comboName);
                // OnDropDown is protected, so it is invoked by reflection to raise DropDown as
                // opening the list would; the items are read after any handler has filled them.
                typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
                return combo.Items.Cast<object>().Select(o => o.ToString()).ToArray();
            }

            public void Press(string buttonName)
            {
                this.Get<Button>(buttonName).PerformClick();
            }
        }

        static Dialog Open(string dbType = "sqlserver", string facadeURL = "OptComputerLog.xml")
        {
            // These are static, so they are set before the dialog is built in case another test
            // left "oracle" in DBType.
            PublicString.UserGuid = "6f1c2a10-0001-4c3e-9a51-1b2f3c4d5e01";
            PublicString.OperatorInfo.DBType = dbType;
            Dialog dialog = new Dialog();
            // Resolved against the base directory, so the data file must sit beside the test
            // assembly.
            dialog.FacadeURL = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, facadeURL);
            return dialog;
        }

        // Shows the dialog as its opener does, and acts in it once it is up.
        static DialogResult ShowDialog(Dialog dialog, Action act)
        {
            // Shown is raised once the modal loop is running, so act runs inside it, and a press
            // that sets DialogResult ends ShowDialog.
            dialog.Shown += (s, e) => act();
            return dialog.ShowDialog();
        }

        static string Confirm(Dialog dialog, Action<Dialog> choose)
        {
            ShowDialog(dialog, () => { choose(dialog); dialog.Press("btnConfirm"); });
            return dialog.sqlFilter;
        }

        static void ChooseNovember(Dialog dialog)
        {
            dialog.Get<RadioButton>("rbtnTimeBetween").Checked = true;
            dialog.Get<DateTimePicker>("dtpikStartTime").Value = new DateTime(2026, 11, 1);
            dialog.Get<DateTimePicker>("dtpikEndTime").Value = new DateTime(2026, 11, 30);
        }

        [Fact]
        public void OpeningListsTheStatesWithAllDataShown()
        {
            Dialog dialog = Open();
            // Shown modelessly so the form loads without blocking; it is closed at the end.
            dialog.Show();
            ComboBox states = dialog.Get<ComboBox>("combxOptState");
            Assert.Equal(new[] { "所有数据", "开始", "取消", "完成", "失败", "操作记录", "登录" }, states.Items.Cast<string>());
            Assert.Equal("所有数据", states.Text);
            dialog.Close();
        }

        [Fact]
        public void UsersDropDownListsAllUsersOnce()
        {
            Dialog dialog = Open();
            Assert.Equal(new[] { "全部用户", "admin", "张三", "李四" }, dialog.DropDown("combxUsers"));
            // Opening the list a second time must not append the users again.
            Assert.Equal(4, dialog.DropDown("combxUsers").Length);
        }

        [Fact]
        public void HostDropDownListsDistinctHostsWithoutBlank()
        {
            Assert.Equal(new[] { "所有主机", "FINANCE-PC", "STORE-01", "STORE-02" }, Open().DropDown("combxHostName"));
        }

        [Fact]
        public void IpDropDownListsDistinctAddressesWithoutBlank()
        {
            Assert.Equal(new[] { "所有IP地址", "192.0.2.11", "192.0.2.23", "192.0.2.24" }, Open().DropDown("combxIpAddr"));
        }

        [Fact]
        public void OkBuildsTheFilterForWhatWasChosen()
        {
            Dialog dialog = Open();
            DialogResult result = ShowDialog(dialog, () =>
            {
                dialog.DropDown("combxUsers");
                dialog.Get<ComboBox>("combxUsers").SelectedItem = "张三";
                dialog.Get<ComboBox>("combxOptState").SelectedItem = "完成";
                dialog.DropDown("combxHostName");
                dialog.Get<ComboBox>("combxHostName").SelectedItem = "STORE-01";
                dialog.DropDown("combxIpAddr");
                dialog.Get<ComboBox>("combxIpAddr").SelectedItem = "192.0.2.23";
                ChooseNovember(dialog);
                dialog.Press("btnConfirm");
            });
            Assert.Equal(DialogResult.OK, result);
            // The expected end bound is the day after the last chosen day, compared with a strict
            // less-than, so the whole last day is included.
            Assert.Equal(" and OperatorGuid='6f1c2a10-0002-4c3e-9a51-1b2f3c4d5e02'  and Statement=2 and MachineName='STORE-01'"
                + " and IPAddress='192.0.2.23' and OptDate>'2026-11-01' and OptDate<'2026-12-01'", dialog.sqlFilter);

            Assert.Equal(" and (Statement=8 or Statement=9)", Confirm(Open(), d => d.Get<ComboBox>("combxOptState").SelectedItem = "登录"));
            // The single quote in the typed host name must come out doubled in the filter.
            Assert.Equal(" and MachineName='O''Brien-PC'", Confirm(Open(), d => d.Get<ComboBox>("combxHostName").Text = "O'Brien-PC"));
            // With "oracle" as DBType the same dates must be wrapped in to_date.
            Assert.Equal(" and OptDate>to_date('2026-11-01','YYYY-MM-DD') and OptDate<to_date('2026-12-01','YYYY-MM-DD')",
                Confirm(Open("oracle"), ChooseNovember));
            Assert.Equal("", Confirm(Open(), d => { }));
        }

        [Fact]
        public void CancelAndClosingGiveCancel()
        {
            Dialog dialog = Open();
            Assert.Equal(DialogResult.Cancel, ShowDialog(dialog, () => dialog.Press("btnCancel")));
            Dialog closed = Open();
            Assert.Equal(DialogResult.Cancel, ShowDialog(closed, () => closed.Close()));
        }

        [Fact]
        public void ServerErrorsAreShownListsStayEmptyAndOkStaysOpen()
        {
            Dialog dialog = Open(facadeURL: "missing.xml");
            Assert.Empty(dialog.DropDown("combxUsers"));
            Assert.Empty(dialog.DropDown("combxHostName"));
            Assert.Empty(dialog.DropDown("combxIpAddr"));
            // Starts as OK, so the later assertion shows that pressing OK left DialogResult at
            // None.
            DialogResult afterOk = DialogResult.OK;
            ShowDialog(dialog, () =>
            {
                dialog.Get<ComboBox>("combxUsers").Text = "张三";
                dialog.Press("btnConfirm");
                afterOk = dialog.DialogResult;
                // OK did not close the dialog, so Cancel is pressed to end the modal loop.
                dialog.Press("btnCancel");
            });
            Assert.Equal(DialogResult.None, afterOk);
            // Four messages are expected, and each must name the missing file.
            Assert.Equal(4, dialog.Messages.Count);
            Assert.All(dialog.Messages, m => Assert.Contains("missing.xml", m));
        }
    }
}
