/*
 * Shows the current user's work plans in a grid and lets the user add, modify, delete, execute and
 * filter them. Every request goes through DoAccesser to the remote facade, with its parameters
 * collected in the shared ht table. frmLoad must run before any button is used, because it creates
 * the accesser and ht, runs the first query and may start a repeating Quartz job that holds this
 * control in its data map. Each write ends with RefreshWorkPlan, which queries again with whatever
 * filters are shown. isBounding suppresses row-change handling while the grid rebinds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Romens.RCP.NET;
using Romens.RCP;
using System.Collections;
using System.Data;
using Romens.Common;
using Romens.Common.Win;
using Romens.Common.Win.Controls;
using C1.Win.C1FlexGrid;
using Quartz;

namespace ERP.Message.Controls.MyWorkPlan
{
    public partial class MyWorkPlanControl : ControlBase
    {
        /// <summary>
        /// Stays null until frmLoad runs, so any request made before that throws, and the handler's
        /// catch reports it.
        /// </summary>
        NetAccesser accesser = null;
        /// <summary>
        /// One table reused by every request. Each caller clears it before filling it, so the
        /// parameters of one request never leak into the next.
        /// </summary>
        Hashtable ht = null;
        /// <summary>
        /// True only while BoundToDataSet runs, so that row changes raised by rebinding do not
        /// update txtContent.
        /// </summary>
        bool isBounding = false;
        /// <summary>
        /// Set at the end of frmLoad. Until then, grid row changes are ignored entirely.
        /// </summary>
        bool isLoaded = false;
        ISchedulerFactory sf = new Quartz.Impl.StdSchedulerFactory();
        /// <summary>
        /// Assigned only when the server returns a nonzero interval. It is otherwise null, which
        /// the Disposed handler checks.
        /// </summary>
        IScheduler sched;

        /// <summary>
        /// Wires every handler but loads no data. Loading waits for an explicit frmLoad call.
        /// </summary>
        public MyWorkPlanControl()
        {
            InitializeComponent();
            this.Load += new EventHandler(MyWorkPlanControl_Load);
            this.rbtnDate.CheckedChanged += new EventHandler(rbtnDate_CheckedChanged);
            this.rbtnNoExecPlan.CheckedChanged += new EventHandler(rbtnNoExecPlan_CheckedChanged);
            this.btnNew.Click += new EventHandler(btnNew_Click);
            this.btnModify.Click += new EventHandler(btnModify_Click);
            this.btnDel.Click += new EventHandler(btnDel_Click);
            this.btnExecWorkPlan.Click+=new EventHandler(btnExecWorkPlan_Click);
            this.btnFind.Click+=new EventHandler(btnFind_Click);
            this.btnRefresh.Click+=new EventHandler(btnRefresh_Click);
            this.browerGridMain.AfterRowColChange += new RangeEventHandler(browerGridMain_AfterRowColChange);
            this.browerGridMain.DataGrid.DoubleClick += new EventHandler(DataGrid_DoubleClick);
            this.Disposed += new EventHandler(MyWorkPlanControl_Disposed);
        }

        void MyWorkPlanControl_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The two view-mode radio buttons share groupBox2, so unchecking rbtnDate also raises this
        /// event. That keeps the date pickers enabled only in date mode, matching their disabled
        /// state in the designer while calendar mode is the default.
        /// </summary>
        void rbtnDate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnDate.Checked)
            {
                this.dtpStartDate.Enabled = true;
                this.dtpEndDate.Enabled = true;
            }
            else
            {
                this.dtpStartDate.Enabled = false;
                this.dtpEndDate.Enabled = false;
            }
        }

        void rbtnNoExecPlan_CheckedChanged(object sender, EventArgs e)
        {
        }
        void btnNew_Click(object sender, EventArgs e)
        {
            NewWorkPlan();
        }
        void browerGridMain_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Forwards row changes only after frmLoad has finished.
            if (this.isLoaded)
                AfterRowColChange(sender, e);
        }
        void btnDel_Click(object sender, EventArgs e)
        {
            DelWorkPlan();
        }
        void btnModify_Click(object sender, EventArgs e)
        {
            ModifyWorkPlan();
        }
        void btnExecWorkPlan_Click(object sender, EventArgs e)
        {
            ExecWorkPlan();
        }
        void btnFind_Click(object sender, EventArgs e)
        {
            FindWorkPlan();
        }
        void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshWorkPlan();
        }
        void DataGrid_DoubleClick(object sender,EventArgs e)
        {
             ModifyWorkPlan();
        }
        /// <summary>
        /// Stops the scheduler so the repeating job does not keep firing after the control is gone.
        /// Any error during shutdown is ignored.
        /// </summary>
        void MyWorkPlanControl_Disposed(object sender, EventArgs e)
        {
            try
            {
                if (sched != null)
                {
                    sched.Shutdown();
                }
            }
            catch { }
        }
        /// <summary>
        /// Must be called once by the host before the control is used. It sets today's date on the
        /// calendar and, only for a logged-in user, loads plans and starts the timer.
        /// </summary>
        public void frmLoad()
        {
            accesser = new NetAccesser(this.FacadeURL, this.LinkType);
            ht = new Hashtable();
            // The value 1 selects not-executed plans, matching rbtnNoExecPlan, which is checked by
            // default.
            int status = 1;
            monthCalendar.TodayDate = DateTime.Now.Date;

            if (!string.IsNullOrEmpty(PublicString.UserGuid))
            {
                // Only SelectionRange.Start is used, so a multi-day calendar selection queries its
                // first day only. That day runs from its first to its last second.
                string startDate = monthCalendar.SelectionRange.Start.ToShortDateString() + " 00:00:00";
                string endDate = monthCalendar.SelectionRange.Start.ToShortDateString() + " 23:59:59";
                ht.Clear();
                // Keys are sent upper-case, for example "STATUS" and "STARTDATE".
                ht.Add("status".ToUpper(), status);
                ht.Add("startDate".ToUpper(), startDate);
                ht.Add("endDate".ToUpper(), endDate);
                DataSet ds = (DataSet)DoAccesser("DsGetMyWorkTask", ht);
                this.isBounding = true;
                this.browerGridMain.BoundToDataSet(ds, "MyWorkTask");
                this.isBounding = false;

                // The interval in seconds comes from the server. A value of 0 turns the periodic
                // refresh off.
                int distanceTime = Convert.ToInt32(DoAccesser("DistanceTime",string.Empty));
                if (distanceTime != 0)
                {
                    string jobKeyName = "MyWorkTaskJob";
                    string triggerName = "MyWorkTaskSimpleTrigger";

                    // Blocks on the asynchronous GetScheduler call to obtain the scheduler
                    // synchronously.
                    sched = sf.GetScheduler().Result;
                    JobKey jobKey = new JobKey(jobKeyName, "Group1");
                    IJobDetail job = JobBuilder.Create<PlanTaskTime>().WithIdentity(jobKey).Build();
                    // The trigger starts now and repeats every distanceTime seconds for as long as
                    // the control lives.
                    ITrigger trigger = TriggerBuilder.Create().WithIdentity(triggerName, "Group1").StartNow()
                        .WithSimpleSchedule(x => x.WithIntervalInSeconds(distanceTime).RepeatForever()).Build();
                    // The job receives this control through its data map under "myWorkPlan", the
                    // key that PlanTaskTime reads.
                    job.JobDataMap.Put("myWorkPlan", this);
                    sched.ScheduleJob(job, trigger);
                    sched.Start();
                }
            }
            this.isLoaded = true;
        }

        /// <summary>
        /// FType 0 marks the save as a new plan, while ModifyWorkPlan sends 1. The grid is
        /// refreshed only when the dialog returns OK.
        /// </summary>
        void NewWorkPlan()
        {
            try
            {
                frmNewPlan frm = new frmNewPlan();
                frm.FacadeURL = this.FacadeURL;
                frm.LinkType = this.LinkType;
                frm.FormStatus = "新增";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ht.Clear();
                    ht.Add("FType".ToUpper(), 0);
                    ht.Add("Code".ToUpper(), frm.WorkPlanCode);
                    ht.Add("Name".ToUpper(), frm.WorkPlanName);
                    ht.Add("PlanInfo".ToUpper(), frm.WorkPlanInfo);
                    ht.Add("StartDate".ToUpper(), frm.StartDate);
                    ht.Add("EndDate".ToUpper(), frm.EndDate);
                    ht.Add("ExecObject".ToUpper(), frm.ExecObject);
                    ht.Add("Notes".ToUpper(), frm.Notes);
                    DoAccesser("SaveWorkPlan", ht);
                    RefreshWorkPlan();
                }
                frm.Dispose();
            }
            catch (Exception err)
            {
                ShowMessage("a" + err.Message);
            }
        }
        /// <summary>
        /// Copies the current row's "计划内容" cell into txtContent. Rebinding is skipped via
        /// isBounding.
        /// </summary>
        void AfterRowColChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (this.isBounding)
                {
                    return;
                }
                BrowerGrid grid = (BrowerGrid)sender;
                if (browerGridMain.DataGrid.Rows.Count > 1 || browerGridMain.DataGrid.Cols.Count > 1)
                {
                    // Row 0 is the grid's header row, so a header position shows nothing.
                    if (grid.DataGrid.Row < 1)
                        return;
                    txtContent.Text = browerGridMain.GetCellValue("计划内容").ToString();
                    this.browerGridMain.DataGrid.Focus();
                }
                if (this.browerGridMain.RowCount() < 2)
                {
                    txtContent.Text = browerGridMain.GetCellValue("计划内容").ToString();
                    this.browerGridMain.DataGrid.Focus();
                }
            }
            catch (Exception err)
            {
                ShowMessage("b" + err.Message);
            }
        }

        /// <summary>
        /// Does nothing unless the grid has more than one row. With no row selected, both the
        /// message and guids stay empty, so even an OK answer sends nothing.
        /// </summary>
        void DelWorkPlan()
        {
            if (browerGridMain.RowCount() > 1)
            {
                string planGuid = string.Empty;
                string message = string.Empty;
                List<String> guids = new List<string>();
                if (this.browerGridMain.SelectedRows().Count == 1)
                {
                    message = "是否要删除编号为'" + this.browerGridMain.GetCellText("计划编号") + "'的记录";
                    // A single selected row sends the cell at column 1 of the current row; several
                    // selected rows send column 1 of each, the GUID. Both lists go under the key
                    // "WorkPlanList".
                    guids.Add(browerGridMain.GetCellText(1));
                }
                else if (this.browerGridMain.SelectedRows().Count > 1)
                {
                    message = "是否要删除选中的记录";

                    foreach (Row row in browerGridMain.DataGrid.Rows)
                    {
                        if (row.Selected)
                        {
                            guids.Add(row[1].ToString());
                        }
                    }
                }
                // The delete request is sent only when the user confirms with OK.
                if (this.ShowMessage(message, emMessageButton.CancelOk, emMessageType.Question) == emMessageResult.OK)
                {
                    try
                    {
                        if (guids.Count > 0)
                        {
                            ht.Clear();
                            ht.Add("WorkPlanList", guids);
                            DoAccesser("DeleteWrokPlan", ht);
                            // Clears the content box because the row it showed may no longer
                            // exist.
                            this.txtContent.Text = string.Empty;
                            RefreshWorkPlan();
                        }
                    }
                    catch (Exception err)
                    {
                        ShowMessage("c" + err.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Also runs on a grid double-click. It fills the dialog from the current row's cells, and
        /// column 1 supplies the GUID.
        /// </summary>
        void ModifyWorkPlan()
        {
            try
            {
                if (this.browerGridMain.RowCount() > 1)
                {
                    frmNewPlan frm = new frmNewPlan();
                    frm.FacadeURL = this.FacadeURL;
                    frm.LinkType = this.LinkType;
                    frm.Text = "修改计划任务";
                    frm.WorkPlanGuid = this.browerGridMain.GetCellText(1).ToString();
                    frm.WorkPlanCode = this.browerGridMain.GetCellText("计划编号").ToString();
                    frm.WorkPlanName = this.browerGridMain.GetCellText("计划名称").ToString();
                    frm.WorkPlanInfo = this.browerGridMain.GetCellText("计划内容").ToString();
                    // DateTime.Parse throws if the cell text is not a date. The outer catch then
                    // reports it and no dialog is shown.
                    frm.StartDate = DateTime.Parse(this.browerGridMain.GetCellText("起始执行日期"));
                    frm.EndDate = DateTime.Parse(browerGridMain.GetCellText("结束执行日期"));
                    frm.ExecObject = this.browerGridMain.GetCellText("执行人").ToString();
                    frm.Notes = this.browerGridMain.GetCellText("备注").ToString();
                    frm.FormStatus = "修改";
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        ht.Clear();
                        // The GUID is read from the current row again after the dialog closes.
                        ht.Add("Guid".ToUpper(), this.browerGridMain.GetCellText(1).ToString());
                        ht.Add("Code".ToUpper(), frm.WorkPlanCode);
                        ht.Add("Name".ToUpper(), frm.WorkPlanName);
                        ht.Add("PlanInfo".ToUpper(), frm.WorkPlanInfo);
                        ht.Add("StartDate".ToUpper(), frm.StartDate);
                        ht.Add("EndDate".ToUpper(), frm.EndDate);
                        ht.Add("ExecObject".ToUpper(), frm.ExecObject);
                        ht.Add("Notes".ToUpper(), frm.Notes);
                        ht.Add("FType".ToUpper(), 1);
                        DoAccesser("SaveWorkPlan", ht);
                        RefreshWorkPlan();
                    }
                    frm.Dispose();
                }
            }
            catch (Exception err)
            {
                ShowMessage("d" + err.Message);
            }
        }
        /// <summary>
        /// Only a plan whose "计划状态" cell equals "待执行" is executed. Any other state does nothing.
        /// The GUID column text is sent through the string overload.
        /// </summary>
        void ExecWorkPlan()
        {
            try
            {
                if (browerGridMain.RowCount() > 1)
                {
                    if (this.browerGridMain.GetCellText("计划状态").ToString() == "待执行")
                    {
                        DoAccesser("ExecPlan", this.browerGridMain.GetCellText("GUID").ToString());
                        RefreshWorkPlan();
                    }
                }
            }
            catch (Exception err)
            {
                ShowMessage("e" + err.Message);
            }
        }
        /// <summary>
        /// Status comes from the radio buttons: not executed gives 1, executed gives 2 and all
        /// gives 0. Dates come from the calendar day or from the two pickers, stretched to 00:00:00
        /// and 23:59:59.
        /// </summary>
        void FindWorkPlan()
        {
            try
            {
                int status = 0;
                if (this.rbtnNoExecPlan.Checked)
                {
                    status = 1;
                }
                else
                {
                    if (this.rbtnExecPlan.Checked)
                    {
                        status = 2;
                    }
                    else
                    {
                        status = 0;
                    }
                }
                string startDate = string.Empty;
                string endDate=string.Empty;
                if (this.rbtnCalendar.Checked)
                {
                    startDate = monthCalendar.SelectionRange.Start.ToShortDateString() + " 00:00:00";
                    endDate = monthCalendar.SelectionRange.Start.ToShortDateString() + " 23:59:59";
                }
                else
                {
                    startDate = this.dtpStartDate.Value.ToShortDateString() + " 00:00:00";
                    endDate = this.dtpEndDate.Value.ToShortDateString() + " 23:59:59";
                }
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                ht.Clear();
                ht.Add("status".ToUpper(), status);
                ht.Add("startDate".ToUpper(), startDate);
                ht.Add("endDate".ToUpper(), endDate);
                DataSet ds = (DataSet)DoAccesser("DsGetMyWorkTask", ht);
                this.isBounding = true;
                this.browerGridMain.BoundToDataSet(ds, "MyWorkTask");
                this.isBounding = false;
            }
            catch (Exception err)
            {
                ShowMessage("f" + err.Message);
            }
        }
        /// <summary>
        /// Reuses the filters currently shown, not the ones frmLoad started with.
        /// </summary>
        void RefreshWorkPlan()
        {
           FindWorkPlan();
        }

        /// <summary>
        /// Builds the same query as FindWorkPlan from the current radio buttons and dates. It also
        /// shares the ht table and the grid with the button handlers, so it runs on their thread.
        /// </summary>
        public void SchedulerJob()
        {
            // Quartz calls this on a worker thread; the work is posted to the control's own thread.
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the call and returns at once, so the worker thread does not
                // wait for the query. The re-entered call then runs on the UI thread, where
                // InvokeRequired is false.
                this.BeginInvoke(new MethodInvoker(SchedulerJob));
                return;
            }
            try
            {
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                int status = 0;
                if (this.rbtnNoExecPlan.Checked)
                {
                    status = 1;
                }
                else
                {
                    if (this.rbtnExecPlan.Checked)
                    {
                        status = 2;
                    }
                    else
                    {
                        status = 0;
                    }
                }
                string startDate = string.Empty;
                string endDate = string.Empty;
                if (this.rbtnCalendar.Checked)
                {
                    startDate = monthCalendar.SelectionRange.Start.ToShortDateString() + " 00:00:00";
                    endDate = monthCalendar.SelectionRange.Start.ToShortDateString() + " 23:59:59";
                }
                else
                {
                    startDate = this.dtpStartDate.Value.ToShortDateString() + " 00:00:00";
                    endDate = this.dtpEndDate.Value.ToShortDateString() + " 23:59:59";
                }
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                ht.Clear();
                ht.Add("status".ToUpper(), status);
                ht.Add("startDate".ToUpper(), startDate);
                ht.Add("endDate".ToUpper(), endDate);
                DataSet ds = (DataSet)DoAccesser("DsGetMyWorkTask", ht);
                this.isBounding = true;
                this.browerGridMain.BoundToDataSet(ds, "MyWorkTask");
                this.isBounding = false;
            }
            catch (Exception err)
            {
                 ShowMessage("a" + err.Message);
            }
        }

        /// <summary>
        /// Posts to the facade "MyWorkTable_WorkPlan" under the current user's GUID. If the
        /// accesser reports an error, its Error is thrown, which sends control to the caller's
        /// catch and skips the refresh.
        /// </summary>
        object DoAccesser(string methodName, string param)
        {
            object retObj = accesser.DoPostBack("MyWorkTable_WorkPlan", PublicString.UserGuid, methodName, param);
            if (accesser.HasError)
            {
                throw accesser.Error;
            }
            return retObj;
        }
        /// <summary>
        /// Identical to the string overload except that it takes a Hashtable of parameters. Callers
        /// cast the returned object themselves, for example to a DataSet.
        /// </summary>
        object DoAccesser(string methodName, Hashtable param)
        {
            object retObj = accesser.DoPostBack("MyWorkTable_WorkPlan", PublicString.UserGuid, methodName, param);
            if (accesser.HasError)
            {
                throw accesser.Error;
            }
            return retObj;
        }
    }
}
