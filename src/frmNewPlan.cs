/*
 * Dialog for adding or editing one work plan. The caller sets FormStatus and, for an edit, the
 * plan properties, then shows the form. On load it opens a service connection, fills the executor
 * combo box from the service, and copies the properties into the fields. OK runs ValidateInput,
 * which checks code uniqueness on the service, date order and required fields. Only if that passes
 * are the field values copied back into the properties for the caller to read.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Romens.Common.Win;
using Romens.Common.Win.Controls;
using C1.Win.C1FlexGrid;

namespace ERP.Message.Controls.MyWorkPlan
{
    public partial class frmNewPlan : FormBase
    {
        /// <summary>
        /// Created in the Load handler from the form's FacadeURL and LinkType. Until then it is
        /// null, so any DoAccesser call made before Load throws a NullReferenceException.
        /// </summary>
        private Romens.RCP.NET.NetAccesser accesser = null;
        /// <summary>
        /// Reused parameter table for UpdateCheckSameCode. ValidateInput clears it before each use,
        /// because Hashtable.Add throws on a key that is already present.
        /// </summary>
        private System.Collections.Hashtable ht = null;

        private string workPlanGuid;
        /// <summary>
        /// Compared only with the literals "修改" (edit) and "新增" (add). Any other value skips both
        /// the prefill branch in Load and the duplicate-code check.
        /// </summary>
        private string formStatus;
        private string workPlanCode;
        private string workPlanName;
        private string workPlanInfo;
        private DateTime startDate;
        private DateTime endDate;
        private string execObject;
        private string notes;


        public string WorkPlanGuid
        {
            get { return workPlanGuid; }
            set { workPlanGuid = value; }
        }
        public string FormStatus
        {
            get { return formStatus; }
            set { formStatus = value; }
        }
        public string WorkPlanCode
        {
            get { return workPlanCode; }
            set { workPlanCode = value; }
        }
        public string WorkPlanName
        {
            get { return workPlanName; }
            set { workPlanName = value; }
        }
        public string WorkPlanInfo
        {
            get { return workPlanInfo; }
            set { workPlanInfo = value; }
        }
        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }
        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        public string ExecObject
        {
            get { return execObject; }
            set { execObject = value; }
        }
        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        public frmNewPlan()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmNewPlan_Load);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancle.Click += new EventHandler(btnCancle_Click);
        }

        void frmNewPlan_Load(object sender, EventArgs e)
        {
            accesser = new Romens.RCP.NET.NetAccesser(this.FacadeURL, this.LinkType);
            ht = new System.Collections.Hashtable();
            // The result is cast to DataTable, so any other return type throws here. The table
            // must have a "Name" column, because that column is the combo box's DisplayMember.
            DataTable dt = (DataTable)DoAccesser("DsGetOperatorName", string.Empty);
            cmbExecObject.DataSource = dt;
            cmbExecObject.DisplayMember = "Name";
            // The data source is bound first, so the executor text set below is applied to a list
            // that already holds the loaded operator names.
            if (FormStatus == "修改")
            {
                rmtxtCode.Text = WorkPlanCode;
                rmtxtName.Text = WorkPlanName;
                rmPlanInfo.Text = WorkPlanInfo;
                rmdtStart.Value = StartDate;
                rmdtEnd.Value = EndDate;
                cmbExecObject.Text = ExecObject;
                rmtxtNote.Text = Notes;
            }
            else if (formStatus == "新增")
            {
                // A new plan starts with both dates set to the current time, replacing the fixed
                // designer value.
                rmdtStart.Value = DateTime.Now;
                rmdtEnd.Value = DateTime.Now;
            }
            rmtxtCode.Focus();
            rmtxtCode.Select();
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // If validation fails, DialogResult stays unset and the form remains open. The
                // properties also keep their earlier values.
                if (ValidateInput())
                {
                    workPlanCode = rmtxtCode.Text;
                    workPlanName = rmtxtName.Text;
                    WorkPlanInfo = rmPlanInfo.Text;
                    startDate = rmdtStart.Value;
                    endDate = rmdtEnd.Value;
                    execObject = cmbExecObject.Text;
                    notes = rmtxtNote.Text;
                    // Setting DialogResult closes the form when it was shown with ShowDialog, and
                    // the caller then reads the updated properties.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Service errors rethrown by DoAccesser end up here and are shown as a message;
                // the dialog stays open.
                this.ShowMessage(ex.Message);
            }
        }
        /// <summary>                          
        /// 验证输入数据的正确性                   
        /// </summary>                          
        private bool ValidateInput()
        {
            // The duplicate check runs before the empty-code check, so an empty or blank code is
            // still sent to the service first.
            if (formStatus == "新增")
            {
                // The service result is read as a boolean; true is treated as "a plan with this
                // code already exists".
                Boolean boolResult = Convert.ToBoolean(DoAccesser("NewCheckSameCode", rmtxtCode.Text));
                if (boolResult)
                {
                    this.ShowMessage("已经存在相同代码");
                    rmtxtCode.Focus();
                    rmtxtCode.Select();
                    return false;
                }
            }
            else if (formStatus == "修改")
            {
                ht.Clear();
                // Keys are upper-cased, so the service receives "CODE" and "WORKPLANGUID". The
                // current plan's guid is sent along with the code.
                ht.Add("Code".ToUpper(), rmtxtCode.Text);
                ht.Add("workPlanGuid".ToUpper(), workPlanGuid);
                Boolean boolResult = Convert.ToBoolean(DoAccesser("UpdateCheckSameCode", ht));
                if (boolResult)
                {
                    this.ShowMessage("已经存在相同代码");
                    rmtxtCode.Focus();
                    rmtxtCode.Select();
                    return false;
                }
            }
            // The comparison is strict, so equal dates pass. For example, a start and end both set
            // to the same moment are accepted.
            if (rmdtStart.Value > rmdtEnd.Value)
            {
                this.ShowMessage("开始日期必须小于结束日期!");
                rmdtStart.Focus();
                rmdtStart.Select();
                return false;
            }
            else if (rmtxtCode.Text.Trim() == string.Empty)
            {
                this.ShowMessage("计划编号不能为空!");
                rmtxtCode.Focus();
                rmtxtCode.Select();
                return false;
            }
            else if (rmtxtName.Text.Trim() == string.Empty)
            {
                this.ShowMessage("计划名称不能为空!");
                rmtxtName.Focus();
                rmtxtName.Select();
                return false;
            }
            return true;
        }

        void btnCancle_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message);
            }
        }
        //获取数据
        private object DoAccesser(string methodName, string param)
        {
            // Posts to "MyWorkTable_WorkPlan" with the current user's guid. The accesser's error
            // flag is checked after the call, and its stored exception is rethrown so the button
            // handlers' catch blocks report it.
            object retObj = accesser.DoPostBack("MyWorkTable_WorkPlan", Romens.Common.PublicString.UserGuid, methodName, param);
            if (accesser.HasError == true)
            {
                //调用服务失败
                throw accesser.Error;
            }
            return retObj;
        }
        /// <summary>
        /// Same call for methods that take several named parameters, passed as a Hashtable.
        /// </summary>
        private object DoAccesser(string methodName, System.Collections.Hashtable param)
        {
            object retObj = accesser.DoPostBack("MyWorkTable_WorkPlan", Romens.Common.PublicString.UserGuid, methodName, param);
            if (accesser.HasError == true)
            {
                //调用服务失败
                throw accesser.Error;
            }
            return retObj;
        }
    }
}
