namespace ERP.Message.Controls.MyWorkPlan
{
    partial class frmNewPlan
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.rmtxtCode = new Romens.Common.Win.Controls.RmText();
            this.rmtxtName = new Romens.Common.Win.Controls.RmText();
            this.rmPlanInfo = new Romens.Common.Win.Controls.RmText();
            this.rmdtStart = new Romens.Common.Win.Controls.RmDateTime();
            this.rmdtEnd = new Romens.Common.Win.Controls.RmDateTime();
            this.rmtxtNote = new Romens.Common.Win.Controls.RmText();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbExecObject = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rmtxtCode
            // 
            this.rmtxtCode.AimField = "";
            this.rmtxtCode.AttachInfo = "";
            this.rmtxtCode.AutoTab = true;
            this.rmtxtCode.Caption = "计划编号:";
            this.rmtxtCode.CaptionWidth = 60;
            this.rmtxtCode.Code = "";
            this.rmtxtCode.CtrlObject = null;
            this.rmtxtCode.DataSelectType = "";
            this.rmtxtCode.DefaultValue = "";
            this.rmtxtCode.FacadeURL = "";
            this.rmtxtCode.FieldName = "";
            this.rmtxtCode.GUID = "";
            this.rmtxtCode.HideCols = "";
            this.rmtxtCode.IsMust = false;
            this.rmtxtCode.IsSpaceAllSelect = false;
            this.rmtxtCode.LinkType = Romens.RCP.NET.emLinkType.HTTP;
            this.rmtxtCode.Location = new System.Drawing.Point(5, 5);
            this.rmtxtCode.MaxLength = 32767;
            this.rmtxtCode.Multiline = false;
            this.rmtxtCode.Name = "rmtxtCode";
            this.rmtxtCode.NetInfo = "";
            this.rmtxtCode.OriGuid = "";
            this.rmtxtCode.OriValue = "";
            this.rmtxtCode.QuoteColumns = "";
            this.rmtxtCode.QuoteValues = "";
            this.rmtxtCode.RefreshType = Romens.Common.Win.Controls.emRefreshType.ValueChanged;
            this.rmtxtCode.Relation = "";
            this.rmtxtCode.SelectCode = "";
            this.rmtxtCode.SelectGuid = "";
            this.rmtxtCode.SelectName = "";
            this.rmtxtCode.SelectOther = "";
            this.rmtxtCode.SelectValueOther = "";
            this.rmtxtCode.Size = new System.Drawing.Size(309, 21);
            this.rmtxtCode.SysDate = new System.DateTime(((long)(0)));
            this.rmtxtCode.TabIndex = 0;
            this.rmtxtCode.TextBoxEnabled = true;
            this.rmtxtCode.Type = Romens.Common.Win.Controls.emTextBoxType.Normal;
            this.rmtxtCode.Value = "";
            // 
            // rmtxtName
            // 
            this.rmtxtName.AimField = "";
            this.rmtxtName.AttachInfo = "";
            this.rmtxtName.AutoTab = true;
            this.rmtxtName.Caption = "计划名称:";
            this.rmtxtName.CaptionWidth = 60;
            this.rmtxtName.Code = "";
            this.rmtxtName.CtrlObject = null;
            this.rmtxtName.DataSelectType = "";
            this.rmtxtName.DefaultValue = "";
            this.rmtxtName.FacadeURL = "";
            this.rmtxtName.FieldName = "";
            this.rmtxtName.GUID = "";
            this.rmtxtName.HideCols = "";
            this.rmtxtName.IsMust = false;
            this.rmtxtName.IsSpaceAllSelect = false;
            this.rmtxtName.LinkType = Romens.RCP.NET.emLinkType.HTTP;
            this.rmtxtName.Location = new System.Drawing.Point(5, 32);
            this.rmtxtName.MaxLength = 32767;
            this.rmtxtName.Multiline = false;
            this.rmtxtName.Name = "rmtxtName";
            this.rmtxtName.NetInfo = "";
            this.rmtxtName.OriGuid = "";
            this.rmtxtName.OriValue = "";
            this.rmtxtName.QuoteColumns = "";
            this.rmtxtName.QuoteValues = "";
            this.rmtxtName.RefreshType = Romens.Common.Win.Controls.emRefreshType.ValueChanged;
            this.rmtxtName.Relation = "";
            this.rmtxtName.SelectCode = "";
            this.rmtxtName.SelectGuid = "";
            this.rmtxtName.SelectName = "";
            this.rmtxtName.SelectOther = "";
            this.rmtxtName.SelectValueOther = "";
            this.rmtxtName.Size = new System.Drawing.Size(309, 21);
            this.rmtxtName.SysDate = new System.DateTime(((long)(0)));
            this.rmtxtName.TabIndex = 1;
            this.rmtxtName.TextBoxEnabled = true;
            this.rmtxtName.Type = Romens.Common.Win.Controls.emTextBoxType.Normal;
            this.rmtxtName.Value = "";
            // 
            // rmPlanInfo
            // 
            this.rmPlanInfo.AimField = "";
            this.rmPlanInfo.AttachInfo = "";
            this.rmPlanInfo.AutoTab = true;
            this.rmPlanInfo.Caption = "计划内容:";
            this.rmPlanInfo.CaptionWidth = 60;
            this.rmPlanInfo.Code = "";
            this.rmPlanInfo.CtrlObject = null;
            this.rmPlanInfo.DataSelectType = "";
            this.rmPlanInfo.DefaultValue = "";
            this.rmPlanInfo.FacadeURL = "";
            this.rmPlanInfo.FieldName = "";
            this.rmPlanInfo.GUID = "";
            this.rmPlanInfo.HideCols = "";
            this.rmPlanInfo.IsMust = false;
            this.rmPlanInfo.IsSpaceAllSelect = false;
            this.rmPlanInfo.LinkType = Romens.RCP.NET.emLinkType.HTTP;
            this.rmPlanInfo.Location = new System.Drawing.Point(5, 58);
            this.rmPlanInfo.MaxLength = 32767;
            this.rmPlanInfo.Multiline = true;
            this.rmPlanInfo.Name = "rmPlanInfo";
            this.rmPlanInfo.NetInfo = "";
            this.rmPlanInfo.OriGuid = "";
            this.rmPlanInfo.OriValue = "";
            this.rmPlanInfo.QuoteColumns = "";
            this.rmPlanInfo.QuoteValues = "";
            this.rmPlanInfo.RefreshType = Romens.Common.Win.Controls.emRefreshType.ValueChanged;
            this.rmPlanInfo.Relation = "";
            this.rmPlanInfo.SelectCode = "";
            this.rmPlanInfo.SelectGuid = "";
            this.rmPlanInfo.SelectName = "";
            this.rmPlanInfo.SelectOther = "";
            this.rmPlanInfo.SelectValueOther = "";
            this.rmPlanInfo.Size = new System.Drawing.Size(309, 66);
            this.rmPlanInfo.SysDate = new System.DateTime(((long)(0)));
            this.rmPlanInfo.TabIndex = 2;
            this.rmPlanInfo.TextBoxEnabled = true;
            this.rmPlanInfo.Type = Romens.Common.Win.Controls.emTextBoxType.Normal;
            this.rmPlanInfo.Value = "";
            // 
            // rmdtStart
            // 
            this.rmdtStart.AimField = "";
            this.rmdtStart.Caption = "起始日期:";
            this.rmdtStart.CaptionWidth = 60;
            this.rmdtStart.CtrlObject = null;
            this.rmdtStart.DefaultValue = "";
            this.rmdtStart.FacadeURL = "";
            this.rmdtStart.FieldName = "";
            this.rmdtStart.IsMust = false;
            this.rmdtStart.LinkType = Romens.RCP.NET.emLinkType.HTTP;
            this.rmdtStart.Location = new System.Drawing.Point(5, 129);
            this.rmdtStart.MaxValue = "";
            this.rmdtStart.MinValue = "";
            this.rmdtStart.Name = "rmdtStart";
            this.rmdtStart.NetInfo = "";
            this.rmdtStart.Relation = "";
            this.rmdtStart.Size = new System.Drawing.Size(309, 21);
            this.rmdtStart.SysDate = new System.DateTime(((long)(0)));
            this.rmdtStart.TabIndex = 3;
            this.rmdtStart.TextBoxEnabled = true;
            this.rmdtStart.Value = new System.DateTime(2007, 9, 17, 0, 0, 0, 0);
            // 
            // rmdtEnd
            // 
            this.rmdtEnd.AimField = "";
            this.rmdtEnd.Caption = "结束日期:";
            this.rmdtEnd.CaptionWidth = 60;
            this.rmdtEnd.CtrlObject = null;
            this.rmdtEnd.DefaultValue = "";
            this.rmdtEnd.FacadeURL = "";
            this.rmdtEnd.FieldName = "";
            this.rmdtEnd.IsMust = false;
            this.rmdtEnd.LinkType = Romens.RCP.NET.emLinkType.HTTP;
            this.rmdtEnd.Location = new System.Drawing.Point(5, 155);
            this.rmdtEnd.MaxValue = "";
            this.rmdtEnd.MinValue = "";
            this.rmdtEnd.Name = "rmdtEnd";
            this.rmdtEnd.NetInfo = "";
            this.rmdtEnd.Relation = "";
            this.rmdtEnd.Size = new System.Drawing.Size(309, 21);
            this.rmdtEnd.SysDate = new System.DateTime(((long)(0)));
            this.rmdtEnd.TabIndex = 4;
            this.rmdtEnd.TextBoxEnabled = true;
            this.rmdtEnd.Value = new System.DateTime(2007, 9, 17, 0, 0, 0, 0);
            // 
            // rmtxtNote
            // 
            this.rmtxtNote.AimField = "";
            this.rmtxtNote.AttachInfo = "";
            this.rmtxtNote.AutoTab = true;
            this.rmtxtNote.Caption = "备注:";
            this.rmtxtNote.CaptionWidth = 60;
            this.rmtxtNote.Code = "";
            this.rmtxtNote.CtrlObject = null;
            this.rmtxtNote.DataSelectType = "";
            this.rmtxtNote.DefaultValue = "";
            this.rmtxtNote.FacadeURL = "";
            this.rmtxtNote.FieldName = "";
            this.rmtxtNote.GUID = "";
            this.rmtxtNote.HideCols = "";
            this.rmtxtNote.IsMust = false;
            this.rmtxtNote.IsSpaceAllSelect = false;
            this.rmtxtNote.LinkType = Romens.RCP.NET.emLinkType.HTTP;
            this.rmtxtNote.Location = new System.Drawing.Point(5, 207);
            this.rmtxtNote.MaxLength = 32767;
            this.rmtxtNote.Multiline = true;
            this.rmtxtNote.Name = "rmtxtNote";
            this.rmtxtNote.NetInfo = "";
            this.rmtxtNote.OriGuid = "";
            this.rmtxtNote.OriValue = "";
            this.rmtxtNote.QuoteColumns = "";
            this.rmtxtNote.QuoteValues = "";
            this.rmtxtNote.RefreshType = Romens.Common.Win.Controls.emRefreshType.ValueChanged;
            this.rmtxtNote.Relation = "";
            this.rmtxtNote.SelectCode = "";
            this.rmtxtNote.SelectGuid = "";
            this.rmtxtNote.SelectName = "";
            this.rmtxtNote.SelectOther = "";
            this.rmtxtNote.SelectValueOther = "";
            this.rmtxtNote.Size = new System.Drawing.Size(309, 84);
            this.rmtxtNote.SysDate = new System.DateTime(((long)(0)));
            this.rmtxtNote.TabIndex = 6;
            this.rmtxtNote.TextBoxEnabled = true;
            this.rmtxtNote.Type = Romens.Common.Win.Controls.emTextBoxType.Normal;
            this.rmtxtNote.Value = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 187);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "执行人:";
            // 
            // cmbExecObject
            // 
            this.cmbExecObject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExecObject.FormattingEnabled = true;
            this.cmbExecObject.Location = new System.Drawing.Point(65, 181);
            this.cmbExecObject.Name = "cmbExecObject";
            this.cmbExecObject.Size = new System.Drawing.Size(249, 20);
            this.cmbExecObject.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(158, 303);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(239, 303);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 8;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = true;
            // 
            // frmNewPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 338);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbExecObject);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rmtxtNote);
            this.Controls.Add(this.rmdtEnd);
            this.Controls.Add(this.rmdtStart);
            this.Controls.Add(this.rmPlanInfo);
            this.Controls.Add(this.rmtxtName);
            this.Controls.Add(this.rmtxtCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmNewPlan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增计划任务";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Romens.Common.Win.Controls.RmText rmtxtCode;
        private Romens.Common.Win.Controls.RmText rmtxtName;
        private Romens.Common.Win.Controls.RmText rmPlanInfo;
        private Romens.Common.Win.Controls.RmDateTime rmdtStart;
        private Romens.Common.Win.Controls.RmDateTime rmdtEnd;
        private Romens.Common.Win.Controls.RmText rmtxtNote;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbExecObject;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancle;

    }
}
