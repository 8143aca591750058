using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ERP.Message.Controls.MyWorkPlan;
using Quartz;
using Quartz.Impl;
using Romens.Common.Win.Controls;
using Xunit;
using static MyWorkPlan.Tests.Harness;

namespace MyWorkPlan.Tests
{
    public class WorkPlanTests
    {
        /// <summary>
        /// Read once when the class loads; AddPlan places each plan from 9:00 to 10:00 on a given
        /// day, so today's plans are those on this value.
        /// </summary>
        static readonly DateTime Today = DateTime.Today;

        /// <summary>
        /// Searches the form's whole control tree by name; indexing [0] throws
        /// IndexOutOfRangeException when no control has that name, which fails the test at once.
        /// </summary>
        static T Part<T>(Form form, string name) where T : System.Windows.Forms.Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Sets the RmText's Text directly, with no focus change or key events.
        /// </summary>
        static void Type(Form dialog, string box, string text)
        {
            Part<RmText>(dialog, box).Text = text;
        }

        static void Ok(Form dialog)
        {
            Part<Button>(dialog, "btnOK").PerformClick();
        }

        [Fact]
        public void DateModeEnablesTheDatePickers()
        {
            // Needs no server: the control is shown but never loaded, and only the radio buttons'
            // effect on the two pickers is checked.
            using (Form form = new Form())
            {
                MyWorkPlanControl control = new MyWorkPlanControl();
                form.Controls.Add(control);
                form.Show();
                DateTimePicker start = Part<DateTimePicker>(form, "dtpStartDate");
                DateTimePicker end = Part<DateTimePicker>(form, "dtpEndDate");
                Part<RadioButton>(form, "rbtnDate").PerformClick();
                Assert.True(start.Enabled && end.Enabled);
                Part<RadioButton>(form, "rbtnCalendar").PerformClick();
                Assert.False(start.Enabled || end.Enabled);
            }
        }

        [Fact]
        public void LoadListsTodaysWaitingPlans()
        {
            using (Harness h = new Harness())
            {
                // Of the three plans only T1 is both today's and still waiting; the yesterday plan
                // and the executed one must be left out of the first listing.
                h.AddPlan("T1", Today);
                h.AddPlan("Y1", Today.AddDays(-1));
                h.AddPlan("E1", Today, executed: true);
                h.Control.frmLoad();
                Assert.Equal(new[] { "T1" }, h.Codes());
            }
        }

        [Fact]
        public void FindFiltersByStatusAndDateRange()
        {
            using (Harness h = new Harness())
            {
                h.AddPlan("T1", Today);
                h.AddPlan("E1", Today, executed: true);
                h.AddPlan("Y1", Today.AddDays(-1));
                h.Control.frmLoad();
                // Each click reads the radio buttons and pickers as they are then: executed only,
                // then all statuses (T1 and E1, in the order they were saved), then a span from
                // three days ago to yesterday, which lists only Y1.
                h.Find<RadioButton>("rbtnExecPlan").PerformClick();
                h.Click("btnFind");
                Assert.Equal(new[] { "E1" }, h.Codes());
                h.Find<RadioButton>("rbtnAllPlan").PerformClick();
                h.Click("btnRefresh");
                Assert.Equal(new[] { "T1", "E1" }, h.Codes());
                h.Find<RadioButton>("rbtnDate").PerformClick();
                h.Find<DateTimePicker>("dtpStartDate").Value = Today.AddDays(-3);
                h.Find<DateTimePicker>("dtpEndDate").Value = Today.AddDays(-1);
                h.Click("btnFind");
                Assert.Equal(new[] { "Y1" }, h.Codes());
            }
        }

        [Fact]
        public void NewPlanIsSavedAndListed()
        {
            using (Harness h = new Harness())
            {
                h.Control.frmLoad();
                // The lambda answers the dialog that btnNew opens; the combo's items are
                // DataRowViews whose Name column holds the operators passed to the server, 张三 then
                // 李四.
                h.Click("btnNew", dialog =>
                {
                    ComboBox operators = Part<ComboBox>(dialog, "cmbExecObject");
                    Assert.Equal(new[] { "张三", "李四" }, operators.Items.Cast<DataRowView>().Select(row => (string)row["Name"]));
                    Type(dialog, "rmtxtCode", "N1");
                    Type(dialog, "rmtxtName", "New plan");
                    // Index 1 picks 李四, so the saved 执行人 shows that the selection, not a default,
                    // reaches the server.
                    operators.SelectedIndex = 1;
                    Ok(dialog);
                });
                Assert.Equal(new[] { "N1" }, h.Codes());
                DataRow saved = h.Plans().Single();
                Assert.Equal("李四", saved["执行人"]);
                // A new plan is saved as waiting even though the dialog sets no status.
                Assert.Equal("待执行", saved["计划状态"]);
            }
        }

        [Fact]
        public void NewPlanRefusesUsedCodeBadDatesAndBlanks()
        {
            using (Harness h = new Harness())
            {
                h.AddPlan("T1", Today);
                h.Control.frmLoad();
                // One dialog takes every step: each refused OK shows a message box and leaves the
                // dialog open, so the next step edits the same dialog. The refusals come in this
                // order: duplicate code, start after end, a code of one space counted as blank,
                // blank name; Cancel then closes without saving.
                h.Click("btnNew",
                    dialog => { Type(dialog, "rmtxtCode", "T1"); Type(dialog, "rmtxtName", "x"); Ok(dialog); },
                    Message("已经存在相同代码"),
                    dialog => { Type(dialog, "rmtxtCode", "N1"); Part<RmDateTime>(dialog, "rmdtStart").Value = Today.AddDays(1); Ok(dialog); },
                    Message("开始日期必须小于结束日期!"),
                    dialog => { Part<RmDateTime>(dialog, "rmdtStart").Value = Today; Type(dialog, "rmtxtCode", " "); Ok(dialog); },
                    Message("计划编号不能为空!"),
                    dialog => { Type(dialog, "rmtxtCode", "N1"); Type(dialog, "rmtxtName", ""); Ok(dialog); },
                    Message("计划名称不能为空!"),
                    dialog => Part<Button>(dialog, "btnCancle").PerformClick());
                // Only the seeded plan remains, so neither the refused attempts nor the cancel
                // saved anything.
                Assert.Equal(new[] { "T1" }, h.Plans().Select(row => (string)row["计划编号"]));
            }
        }

        [Fact]
        public void ModifyShowsTheRowAndSavesTheChange()
        {
            using (Harness h = new Harness())
            {
                h.AddPlan("T1", Today);
                h.Control.frmLoad();
                // The dialog is filled from the one listed plan, hours included: AddPlan's 9:00
                // and 10:00 come back in the date pickers.
                h.Click("btnModify", dialog =>
                {
                    Assert.Equal(new[] { "T1", "T1 name", "T1 info", "T1 notes" },
                        new[] { "rmtxtCode", "rmtxtName", "rmPlanInfo", "rmtxtNote" }.Select(box => Part<RmText>(dialog, box).Text));
                    Assert.Equal(Today.AddHours(9), Part<RmDateTime>(dialog, "rmdtStart").Value);
                    Assert.Equal(Today.AddHours(10), Part<RmDateTime>(dialog, "rmdtEnd").Value);
                    Assert.Equal("张三", Part<ComboBox>(dialog, "cmbExecObject").Text);
                    Type(dialog, "rmtxtName", "Renamed");
                    Ok(dialog);
                });
                // The grid shows the new name right after OK, with no further Find.
                Assert.Equal("Renamed", h.Grid.Rows[0].Cells["计划名称"].Value);
            }
        }

        [Fact]
        public void ModifyByDoubleClickChecksTheCodeAgainstOtherPlans()
        {
            using (Harness h = new Harness())
            {
                h.AddPlan("T1", Today);
                h.AddPlan("T2", Today);
                h.Control.frmLoad();
                // OnDoubleClick is protected, so reflection raises the grid's DoubleClick as a
                // mouse double click would, with T1 as the current row.
                MethodInfo doubleClick = typeof(System.Windows.Forms.Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // Changing the code to T2 clashes with the other plan and is refused; setting it
                // back to T1 is accepted, so the same-code check on modify skips the plan being
                // edited.
                Answer(() => doubleClick.Invoke(h.Grid, new object[] { EventArgs.Empty }),
                    dialog => { Assert.Equal("T1", Part<RmText>(dialog, "rmtxtCode").Text); Type(dialog, "rmtxtCode", "T2"); Ok(dialog); },
                    Message("已经存在相同代码"),
                    dialog => { Type(dialog, "rmtxtCode", "T1"); Type(dialog, "rmtxtName", "Kept"); Ok(dialog); });
                Assert.Equal(new[] { "Kept", "T2 name" }, h.Plans().Select(row => (string)row["计划名称"]));
            }
        }

        [Fact]
        public void DeleteAsksFirst()
        {
            using (Harness h = new Harness())
            {
                h.AddPlan("T1", Today);
                h.Control.frmLoad();
                // With one row the question names its code; Cancel must leave the plan on the
                // server.
                h.Click("btnDel", Message("是否要删除编号为'T1'的记录", DialogResult.Cancel));
                Assert.Single(h.Plans());
                h.Click("btnDel", Message("是否要删除编号为'T1'的记录"));
                Assert.Empty(h.Plans());
                Assert.Empty(h.Codes());
            }
        }

        [Fact]
        public void DeleteRemovesEverySelectedPlan()
        {
            using (Harness h = new Harness())
            {
                h.AddPlan("T1", Today);
                h.AddPlan("T2", Today);
                h.AddPlan("T3", Today);
                h.Control.frmLoad();
                // Clears whatever selection loading left, so only the first and third rows, T1 and
                // T3, are selected; with several rows the question names no code.
                h.Grid.ClearSelection();
                h.Grid.Rows[0].Selected = true;
                h.Grid.Rows[2].Selected = true;
                h.Click("btnDel", Message("是否要删除选中的记录"));
                Assert.Equal(new[] { "T2" }, h.Plans().Select(row => (string)row["计划编号"]));
                Assert.Equal(new[] { "T2" }, h.Codes());
            }
        }

        [Fact]
        public void ExecuteMarksThePlanExecuted()
        {
            using (Harness h = new Harness())
            {
                h.AddPlan("T1", Today);
                h.Control.frmLoad();
                // Executes the current row; the list still shows only waiting plans, so the
                // executed plan drops out of it.
                h.Click("btnExecWorkPlan");
                Assert.Equal("已执行", h.Plans().Single()["计划状态"]);
                Assert.Empty(h.Codes());
            }
        }

        [Fact]
        public void MovingToARowShowsItsText()
        {
            using (Harness h = new Harness())
            {
                h.AddPlan("T1", Today);
                h.AddPlan("T2", Today);
                h.Control.frmLoad();
                // Moving the current cell raises CurrentCellChanged, which BrowerGrid passes on as
                // AfterRowColChange; the text box then shows row 1's 计划内容, which is T2's.
                h.Grid.CurrentCell = h.Grid.Rows[1].Cells[0];
                Assert.Equal("T2 info", h.Find<TextBox>("txtContent").Text);
            }
        }

        [Fact]
        public void FailedCallIsShownAsAMessage()
        {
            using (Harness h = new Harness())
            {
                h.Control.frmLoad();
                // With the server gone the next call fails, and the failure must surface as a
                // message box that the step answers, not as an exception out of Click.
                h.StopServer();
                h.Click("btnFind", box =>
                {
                    Assert.StartsWith("f", MessageText(box));
                    box.DialogResult = DialogResult.OK;
                });
            }
        }

        [Fact]
        public void BackgroundJobRefreshesTheListUntilDisposed()
        {
            // seconds: 1 is the refresh interval the server answers to DistanceTime.
            using (Harness h = new Harness(seconds: 1))
            {
                // The job rebinds the grid on the control's own thread, never beside the UI thread's calls.
                bool offThread = false;
                // InvokeRequired is true on any thread but the grid's own, so a single rebind off
                // that thread latches the flag.
                h.Grid.DataSourceChanged += delegate { offThread |= h.Grid.InvokeRequired; };
                h.Control.frmLoad();
                // Two plans saved one after the other take two runs of the job.
                foreach (string[] listed in new[] { new[] { "B1" }, new[] { "B1", "B2" } })
                {
                    // Plans are added after loading and nothing is clicked, so only the background
                    // job can list them; the loop pumps messages with DoEvents so a rebind sent to
                    // the UI thread can run, and gives up after ten seconds.
                    h.AddPlan(listed.Last(), Today);
                    Stopwatch waited = Stopwatch.StartNew();
                    while (h.Codes().Length < listed.Length && waited.Elapsed < TimeSpan.FromSeconds(10))
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    Assert.Equal(listed, h.Codes());
                }
                Assert.False(offThread);
                // Fetched before Dispose; with default settings the factory hands back the
                // scheduler already registered under the default name, which Dispose is expected
                // to shut down.
                IScheduler scheduler = new StdSchedulerFactory().GetScheduler().Result;
                h.Control.Dispose();
                // Quartz 3 finishes the shutdown that Dispose starts asynchronously.
                SpinWait.SpinUntil(() => scheduler.IsShutdown, TimeSpan.FromSeconds(10));
                Assert.True(scheduler.IsShutdown);
            }
        }
    }
}
