namespace ERP.Message.Controls.MyWorkPlan
{
    partial class MyWorkPlanControl
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MonthCalendar monthCalendar;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Romens.Common.Win.Controls.BrowerGrid browerGridMain;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnExecWorkPlan;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbtnDate;
        private System.Windows.Forms.RadioButton rbtnCalendar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtnAllPlan;
        private System.Windows.Forms.RadioButton rbtnExecPlan;
        private System.Windows.Forms.RadioButton rbtnNoExecPlan;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.browerGridMain = new Romens.Common.Win.Controls.BrowerGrid();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnExecWorkPlan = new System.Windows.Forms.Button();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnDate = new System.Windows.Forms.RadioButton();
            this.rbtnCalendar = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnAllPlan = new System.Windows.Forms.RadioButton();
            this.rbtnExecPlan = new System.Windows.Forms.RadioButton();
            this.rbtnNoExecPlan = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnExecWorkPlan);
            this.panel1.Controls.Add(this.btnFind);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.btnDel);
            this.panel1.Controls.Add(this.btnModify);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(650, 176);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.monthCalendar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(213, 176);
            this.panel2.TabIndex = 15;
            // 
            // monthCalendar
            // 
            this.monthCalendar.Location = new System.Drawing.Point(3, 10);
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.TabIndex = 14;
            this.monthCalendar.TodayDate = new System.DateTime(2007, 9, 17, 0, 0, 0, 0);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 176);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.browerGridMain);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.txtContent);
            this.splitContainer1.Size = new System.Drawing.Size(650, 284);
            this.splitContainer1.SplitterDistance = 206;
            this.splitContainer1.TabIndex = 1;
            // 
            // browerGridMain
            // 
            this.browerGridMain.CtrlObject = null;
            this.browerGridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browerGridMain.FacadeURL = "";
            this.browerGridMain.KeyField = "";
            this.browerGridMain.LinkType = Romens.RCP.NET.emLinkType.HTTP;
            this.browerGridMain.Location = new System.Drawing.Point(0, 0);
            this.browerGridMain.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.browerGridMain.Name = "browerGridMain";
            this.browerGridMain.NetInfo = "";
            this.browerGridMain.Size = new System.Drawing.Size(650, 206);
            this.browerGridMain.SysDate = new System.DateTime(((long)(0)));
            this.browerGridMain.TabIndex = 0;
            this.browerGridMain.TipCaption = "";
            // 
            // txtContent
            // 
            this.txtContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContent.Location = new System.Drawing.Point(0, 0);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(650, 74);
            this.txtContent.TabIndex = 1;
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNew.Location = new System.Drawing.Point(221, 145);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(62, 23);
            this.btnNew.TabIndex = 26;
            this.btnNew.Text = "新增";
            this.btnNew.UseVisualStyleBackColor = true;
            // 
            // btnExecWorkPlan
            // 
            this.btnExecWorkPlan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExecWorkPlan.Location = new System.Drawing.Point(434, 145);
            this.btnExecWorkPlan.Name = "btnExecWorkPlan";
            this.btnExecWorkPlan.Size = new System.Drawing.Size(62, 23);
            this.btnExecWorkPlan.TabIndex = 31;
            this.btnExecWorkPlan.Text = "执行";
            this.btnExecWorkPlan.UseVisualStyleBackColor = true;
            // 
            // btnFind
            // 
            this.btnFind.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFind.Location = new System.Drawing.Point(505, 145);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(62, 23);
            this.btnFind.TabIndex = 30;
            this.btnFind.Text = "查询";
            this.btnFind.UseVisualStyleBackColor = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRefresh.Location = new System.Drawing.Point(576, 145);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(62, 23);
            this.btnRefresh.TabIndex = 29;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDel.Location = new System.Drawing.Point(363, 145);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(62, 23);
            this.btnDel.TabIndex = 28;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            // 
            // btnModify
            // 
            this.btnModify.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnModify.Location = new System.Drawing.Point(292, 145);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(62, 23);
            this.btnModify.TabIndex = 27;
            this.btnModify.Text = "修改";
            this.btnModify.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox3.Controls.Add(this.dtpEndDate);
            this.groupBox3.Controls.Add(this.dtpStartDate);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(347, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(291, 76);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "日期范围";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Enabled = false;
            this.dtpEndDate.Location = new System.Drawing.Point(31, 45);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(186, 21);
            this.dtpEndDate.TabIndex = 3;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Enabled = false;
            this.dtpStartDate.Location = new System.Drawing.Point(31, 15);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(186, 21);
            this.dtpStartDate.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "到";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "从";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox2.Controls.Add(this.rbtnDate);
            this.groupBox2.Controls.Add(this.rbtnCalendar);
            this.groupBox2.Location = new System.Drawing.Point(222, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(116, 76);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查看方式";
            // 
            // rbtnDate
            // 
            this.rbtnDate.AutoSize = true;
            this.rbtnDate.Location = new System.Drawing.Point(7, 50);
            this.rbtnDate.Name = "rbtnDate";
            this.rbtnDate.Size = new System.Drawing.Size(83, 16);
            this.rbtnDate.TabIndex = 1;
            this.rbtnDate.Text = "按日期查看";
            this.rbtnDate.UseVisualStyleBackColor = true;
            // 
            // rbtnCalendar
            // 
            this.rbtnCalendar.AutoSize = true;
            this.rbtnCalendar.Checked = true;
            this.rbtnCalendar.Location = new System.Drawing.Point(7, 21);
            this.rbtnCalendar.Name = "rbtnCalendar";
            this.rbtnCalendar.Size = new System.Drawing.Size(83, 16);
            this.rbtnCalendar.TabIndex = 0;
            this.rbtnCalendar.TabStop = true;
            this.rbtnCalendar.Text = "按日历查看";
            this.rbtnCalendar.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox1.Controls.Add(this.rbtnAllPlan);
            this.groupBox1.Controls.Add(this.rbtnExecPlan);
            this.groupBox1.Controls.Add(this.rbtnNoExecPlan);
            this.groupBox1.Location = new System.Drawing.Point(222, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(416, 56);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "计划状态";
            // 
            // rbtnAllPlan
            // 
            this.rbtnAllPlan.AutoSize = true;
            this.rbtnAllPlan.Location = new System.Drawing.Point(214, 24);
            this.rbtnAllPlan.Name = "rbtnAllPlan";
            this.rbtnAllPlan.Size = new System.Drawing.Size(71, 16);
            this.rbtnAllPlan.TabIndex = 2;
            this.rbtnAllPlan.Text = "全部计划";
            this.rbtnAllPlan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnAllPlan.UseVisualStyleBackColor = true;
            // 
            // rbtnExecPlan
            // 
            this.rbtnExecPlan.AutoSize = true;
            this.rbtnExecPlan.Location = new System.Drawing.Point(110, 24);
            this.rbtnExecPlan.Name = "rbtnExecPlan";
            this.rbtnExecPlan.Size = new System.Drawing.Size(83, 16);
            this.rbtnExecPlan.TabIndex = 1;
            this.rbtnExecPlan.Text = "已执行计划";
            this.rbtnExecPlan.UseVisualStyleBackColor = true;
            // 
            // rbtnNoExecPlan
            // 
            this.rbtnNoExecPlan.AutoSize = true;
            this.rbtnNoExecPlan.Checked = true;
            this.rbtnNoExecPlan.Location = new System.Drawing.Point(6, 24);
            this.rbtnNoExecPlan.Name = "rbtnNoExecPlan";
            this.rbtnNoExecPlan.Size = new System.Drawing.Size(83, 16);
            this.rbtnNoExecPlan.TabIndex = 0;
            this.rbtnNoExecPlan.TabStop = true;
            this.rbtnNoExecPlan.Text = "未执行计划";
            this.rbtnNoExecPlan.UseVisualStyleBackColor = true;
            // 
            // MyWorkPlanControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "MyWorkPlanControl";
            this.Size = new System.Drawing.Size(650, 460);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
