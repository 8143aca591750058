// Stand-in for what the client framework's captioned controls (RmText, RmDateTime) share: a caption label
// left of the control. The properties that only the designer sets are plain properties here.
using System;
using System.Windows.Forms;
using Romens.RCP.NET;

namespace Romens.Common.Win.Controls
{
    public abstract class CaptionedControl : UserControl
    {
        private readonly Label label = new Label();

        protected CaptionedControl(System.Windows.Forms.Control box)
        {
            box.Dock = DockStyle.Fill;
            label.Dock = DockStyle.Left;
            Controls.Add(box);
            Controls.Add(label);
        }

        public string Caption
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public int CaptionWidth
        {
            get { return label.Width; }
            set { label.Width = value; }
        }

        public string AimField { get; set; }
        public object CtrlObject { get; set; }
        public string DefaultValue { get; set; }
        public string FacadeURL { get; set; }
        public string FieldName { get; set; }
        public bool IsMust { get; set; }
        public emLinkType LinkType { get; set; }
        public string NetInfo { get; set; }
        public string Relation { get; set; }
        public DateTime SysDate { get; set; }
        public bool TextBoxEnabled { get; set; }
    }
}
