// Stand-in for the client framework's captioned text box, Romens.Common.Win.Controls.RmText: a caption and a
// text box. The properties that only the designer sets are plain properties here.
using System.Windows.Forms;

namespace Romens.Common.Win.Controls
{
    public enum emRefreshType
    {
        ValueChanged
    }

    public enum emTextBoxType
    {
        Normal
    }

    public class RmText : CaptionedControl
    {
        private readonly TextBox box;

        public RmText() : this(new TextBox())
        {
        }

        private RmText(TextBox box) : base(box)
        {
            this.box = box;
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public bool Multiline
        {
            get { return box.Multiline; }
            set { box.Multiline = value; }
        }

        public int MaxLength
        {
            get { return box.MaxLength; }
            set { box.MaxLength = value; }
        }

        public string AttachInfo { get; set; }
        public bool AutoTab { get; set; }
        public string Code { get; set; }
        public string DataSelectType { get; set; }
        public string GUID { get; set; }
        public string HideCols { get; set; }
        public bool IsSpaceAllSelect { get; set; }
        public string OriGuid { get; set; }
        public string OriValue { get; set; }
        public string QuoteColumns { get; set; }
        public string QuoteValues { get; set; }
        public emRefreshType RefreshType { get; set; }
        public string SelectCode { get; set; }
        public string SelectGuid { get; set; }
        public string SelectName { get; set; }
        public string SelectOther { get; set; }
        public string SelectValueOther { get; set; }
        public emTextBoxType Type { get; set; }
        public string Value { get; set; }
    }
}
